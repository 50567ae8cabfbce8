using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Amortization.Tests
{
    /// <summary>Drives the program's forms the way the user's clicks, keys and pointer do.</summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a control's own event method, such as OnClick, as a user's input does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static void Focus(Control control)
        {
            control.Focus();
            Application.DoEvents();
        }

        /// <summary>A message box's text, or any other window's title.</summary>
        public static string Describe(Form window)
        {
            FieldInfo text = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(window) : window.Text;
        }

        /// <summary>
        /// Runs open, closing each window that it opens as soon as it shows, and returns what read
        /// (by default Describe) takes from each.
        /// </summary>
        public static List<string> CloseEachWindow(Action open, Func<Form, string> read = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<string> seen = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                    if (window == null)
                        return;
                    before.Add(window);
                    seen.Add((read ?? Describe)(window));
                    window.Close();
                };
                timer.Start();
                open();
            }
            return seen;
        }
    }
}
