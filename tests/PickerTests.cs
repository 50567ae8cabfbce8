/*
 * Exercises the two number pickers on their own, without the main window. NumericPicker is driven
 * through its inner text box and its up and down images. ucIPhoneNumbers is driven through its
 * number property and its ChangedNumber event, and through a paint into an offscreen bitmap whose
 * pixels are then sampled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Amortization.Tests
{
    public class PickerTests
    {
        [Fact]
        public void NumericPicker_ArrowsStepWithinTheBoundsAndDropAStepPastThem()
        {
            using (NumericPicker picker = new NumericPicker { MinValue = 1, MaxValue = 2, StepValue = 0.25 })
            {
                TextBox text = Ui.Find<TextBox>(picker, "txtValue");
                Control up = Ui.Find<PictureBox>(picker, "picUp");
                Control down = Ui.Find<PictureBox>(picker, "picDown");

                Ui.Raise(up, "OnClick", EventArgs.Empty);
                // One step of 0.25 up gives 1.75, so with these bounds the picker starts at 1.5.
                Assert.Equal(1.75, picker.GetValue);
                Ui.Raise(up, "OnClick", EventArgs.Empty);
                Ui.Raise(up, "OnClick", EventArgs.Empty);
                // From 1.75 the second click reaches 2. The third click would give 2.25, so it is
                // dropped and the value stays at the maximum.
                Assert.Equal(2, picker.GetValue);

                text.Text = "1.1";
                Ui.Raise(down, "OnClick", EventArgs.Empty);
                // 1.1 less 0.25 is 0.85, below the minimum of 1, so the step is dropped rather
                // than clamped to 1.
                Assert.Equal(1.1, picker.GetValue);

                text.Text = "abc";
                Ui.Raise(up, "OnClick", EventArgs.Empty);
                // Unparsable text makes the picker invalid, and an arrow click leaves that text
                // untouched.
                Assert.False(picker.IsValid);
                Assert.Equal("abc", text.Text);
            }
        }

        [Theory]
        [InlineData("7", "2")]
        [InlineData("0.5", "1")]
        [InlineData("1.5", "1.5")]
        [InlineData("abc", "abc")]
        public void NumericPicker_TypedTextIsClampedOnKeyRelease(string typed, string shown)
        {
            using (NumericPicker picker = new NumericPicker { MinValue = 1, MaxValue = 2 })
            {
                TextBox text = Ui.Find<TextBox>(picker, "txtValue");
                text.Text = typed;
                Ui.Raise(text, "OnKeyUp", new KeyEventArgs(Keys.D7));
                // 7 is cut to the maximum 2, and 0.5 is raised to the minimum 1. The expectation
                // goes through double parsing and ToString in the current culture, so it matches
                // the number the picker writes back; abc does not parse and must stay as typed.
                Assert.Equal(double.TryParse(shown, out double value) ? value.ToString() : shown, text.Text);
            }
        }

        [Fact]
        public void IPhoneNumbers_ClampsTheNumberAndReportsTheClampedValue()
        {
            using (ucIPhoneNumbers picker = new ucIPhoneNumbers { iMaxValue = 30 })
            {
                List<double> reported = new List<double>();
                // Each report is added in order, so the list holds every value the event carried.
                picker.ChangedNumber += reported.Add;

                picker.iCurrentNumber = 45;
                picker.iCurrentNumber = -5;
                picker.iCurrentNumber = 12;

                // 45 is cut to the maximum 30, and -5 is raised to 1, the minimum the picker has
                // when none is set. The event reports the clamped values, not the requested ones.
                Assert.Equal(new double[] { 30, 1, 12 }, reported);
                Assert.Equal(12, picker.iCurrentNumber);
            }
        }

        [Theory]
        [InlineData(1, 25, 0.25, 1.5, "XXXXX")]
        [InlineData(100, 200, 1, 100, "__XXX")]
        [InlineData(1, 10, 5, 7, "_XX__")]
        public void IPhoneNumbers_DrawsOnlyTheRowsWithinItsBounds(double min, double max, double interval, double current, string rows)
        {
            // The five rows are the current number and two intervals on either side, and a row is
            // drawn only if its value lies within the bounds. For 1 to 10 by 5 around 7, the rows
            // are -3, 2, 7, 12 and 17, so only 2 and 7 are drawn (_XX__). Around 100 with a step
            // of 1, the rows 98 and 99 fall below the minimum of 100.
            using (ucIPhoneNumbers picker = new ucIPhoneNumbers { iMinValue = min, iMaxValue = max, NumericInterval = interval, iCurrentNumber = current })
            using (Bitmap screen = new Bitmap(picker.Width, picker.Height))
            using (Graphics g = Graphics.FromImage(screen))
            {
                // Painting through OnPaint straight into the bitmap needs no window. Each row's
                // square is then scanned as 900 pixels, p mod 30 across and p div 30 down, and any
                // pixel with red below 128 counts as ink.
                Ui.Raise(picker, "OnPaint", new PaintEventArgs(g, picker.ClientRectangle));

                // On the 240x320 screen the five rows are 30 pixels square from 13,10 down; a drawn row has ink.
                string drawn = string.Concat(Enumerable.Range(0, 5).Select(row =>
                    Enumerable.Range(0, 900).Any(p => screen.GetPixel(13 + p % 30, 10 + 30 * row + p / 30).R < 128) ? "X" : "_"));
                Assert.Equal(rows, drawn);
            }
        }
    }
}
