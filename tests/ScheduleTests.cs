/*
 * Builds the schedule window directly from a month count, a yearly rate as a fraction and a loan
 * amount. The tests check its table rows and that its Help window closes from its own menu.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Amortization.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void Schedule_HasARowAMonthAndPaysTheLoanOff()
        {
            using (frmSchedule schedule = new frmSchedule(360, 0.0725, 35000))
            {
                ListView table = Ui.Find<ListView>(schedule, "lvSchedule");
                Assert.Equal(new[] { "Month", "Payment", "Interest", "Principal", "Balance" }, table.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(360, table.Items.Count);
                // For 360 months of 35000 at 7.25%, the first month's interest is 35000 × 0.0725 /
                // 12 = 211.458, rounded to 211.46. The principal is 238.76 − 211.46 = 27.30,
                // leaving a balance of 35000 − 27.30 = 34972.70.
                Assert.Equal(new[] { "1", 238.76.ToString("C"), 211.46.ToString("C"), 27.30.ToString("C"), 34972.70.ToString("C") },
                    table.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // The last row's balance must show as zero currency, so rounding over 360 months
                // leaves nothing owing.
                Assert.Equal(0.0.ToString("C"), table.Items[359].SubItems[4].Text);
            }
        }

        [Fact]
        public void Help_OpensTheHelpAndItsCloseMenuClosesIt()
        {
            using (frmSchedule schedule = new frmSchedule(12, 0.06, 1000))
            {
                schedule.Show();
                var shown = Ui.CloseEachWindow(() => schedule.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Help").PerformClick(),
                    w =>
                    {
                        // The flag changes only if the Help window's own Close menu item raises
                        // FormClosing; otherwise the result reads "left open" and the test fails.
                        string closing = " left open";
                        w.FormClosing += delegate { closing = " closing"; };
                        w.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Close").PerformClick();
                        return w.GetType().Name + closing;
                    });
                Assert.Equal(new[] { "frmHelp closing" }, shown);
            }
        }
    }
}
