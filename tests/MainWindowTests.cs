/*
 * Drives the main loan window through its text boxes, menu items and pickers, and checks what it
 * shows. xUnit builds a new class instance for each test, so each test gets a freshly shown form
 * from the constructor and disposes it afterwards. Values are typed straight into the named text
 * boxes and clicks are raised on the controls. Ui.CloseEachWindow collects and closes every window
 * the form opens, message boxes included, so a test can compare what was shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Amortization.Tests
{
    public class MainWindowTests : IDisposable
    {
        // Shown as Program.Main shows it; the screen is Xvfb's 240x320.
        readonly frmAmoritize form = new frmAmoritize();

        public MainWindowTests()
        {
            // Showing the form and processing pending messages lets its load and layout run before
            // the first assertion, which the bounds and focus tests rely on.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        TextBox Box(string name)
        {
            return Ui.Find<TextBox>(form, name);
        }

        /// <summary>
        /// Writes all three inputs directly, so a test sets them in one call; an empty string
        /// leaves that field blank.
        /// </summary>
        void Type(string years, string amount, string rate)
        {
            Box("txtYears").Text = years;
            Box("txtLoanAmount").Text = amount;
            Box("txtInterestRate").Text = rate;
        }

        MenuItem MenuEntry(string text)
        {
            // Searches the top-level entries and their direct children. Single throws if no entry
            // or more than one entry has this text, so a renamed or duplicated menu item fails the
            // test here.
            return form.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => new[] { m }.Concat(m.MenuItems.Cast<MenuItem>())).Single(m => m.Text == text);
        }

        [Fact]
        public void Start_ShowsTheTitledWindowWithItsMenuAndValues()
        {
            Assert.Equal("Pocket Amortization", form.Text);
            Assert.Equal(new[] { "Menu", "About" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal(new[] { "Loan Schedule", "Exit" }, form.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal(new[] { "30", "35000", "7.25" }, new[] { "txtYears", "txtLoanAmount", "txtInterestRate" }.Select(n => Box(n).Text));
            Assert.Equal(ScreenResolution.R240x320, form.GetScreenSize());
        }

        [Fact]
        public void CalcPayment_WritesTheMonthlyPaymentAsCurrency()
        {
            Type("30", "35000", "7.25");
            Ui.Raise(form.gfCalculate, "OnClick", EventArgs.Empty);
            // 35000 at 7.25% a year over 360 months, at 7.25/12 percent a month, gives a payment
            // of 238.76. The expectation uses the current culture's currency format, so it matches
            // whatever the form writes.
            Assert.Equal(238.76.ToString("C"), Box("txtPayment").Text);
        }

        [Theory]
        [InlineData("", "35000", "7.25", "You must type in the years of the loan")]
        [InlineData("30", "", "7.25", "You must type in the amount of the loan")]
        [InlineData("30", "35000", "", "You must type in the interest rate of the loan")]
        [InlineData("30", "abc", "0.5", "The amount of the loan must be numeric.")]
        [InlineData("30", "35000", "abc", "The interest rate of the loan must be numeric.")]
        [InlineData("30", "35000", "0.5", "The interest rate of the loan can not be below 1%")]
        [InlineData("30", "35000", "26", "The interest rate of the loan can not be greater than 25%")]
        [InlineData("x", "35000", "7.25", "The years of the loan must be numeric.")]
        public void InputChecks_ShowOneMessageForTheFirstFailingFieldAndChangeNothing(string years, string amount, string rate, string message)
        {
            Type(years, amount, rate);
            // The marker in the payment box shows that a failed check writes no payment.
            Box("txtPayment").Text = "before";

            var shown = Ui.CloseEachWindow(() => Ui.Raise(form.gfCalculate, "OnClick", EventArgs.Empty));

            // Exactly one message is expected. The row with amount abc and rate 0.5 shows that the
            // amount's numeric check runs before the rate's range check.
            Assert.Equal(new[] { message }, shown);
            // All four boxes must keep their text, so the checks neither clear nor correct the
            // input.
            Assert.Equal(new[] { years, amount, rate, "before" }, new[] { "txtYears", "txtLoanAmount", "txtInterestRate", "txtPayment" }.Select(n => Box(n).Text));
        }

        [Fact]
        public void Clear_SetsTheLoanAmountToZero()
        {
            Ui.Find<Button>(form, "btnClear").PerformClick();
            Assert.Equal("0", Box("txtLoanAmount").Text);
        }

        [Theory]
        [InlineData("txtYears", "iphYear", "iPhoneInterest", 2.0)]
        [InlineData("txtInterestRate", "iPhoneInterest", "iphYear", 1.25)]
        public void Pickers_ShowOnTheirBoxAndWriteEachStepIntoIt(string box, string picker, string other, double stepped)
        {
            // Focusing a box shows only its own picker and keeps the other one hidden.
            Ui.Focus(Box(box));
            Assert.True(Ui.Find<ucIPhoneNumbers>(form, picker).Visible);
            Assert.False(Ui.Find<ucIPhoneNumbers>(form, other).Visible);

            // More than 10 pixels down steps up once; back up steps down again.
            Ui.Raise(Ui.Find<ucIPhoneNumbers>(form, picker), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 20, 0));
            // The expected texts show the picker stepping from 1, not from the box's typed value.
            // One year steps to 2, while an interest of 1 steps by a quarter to 1.25, and moving
            // back writes 1 again.
            Assert.Equal(stepped.ToString(), Box(box).Text);
            Ui.Raise(Ui.Find<ucIPhoneNumbers>(form, picker), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 5, 0));
            Assert.Equal("1", Box(box).Text);
        }

        [Theory]
        [InlineData("txtLoanAmount")]
        [InlineData("txtPayment")]
        [InlineData("gfCalculate")]
        public void Pickers_HideWhenAnotherFieldIsFocused(string field)
        {
            Ui.Focus(Box("txtYears"));
            // Focusing any other field, including the calculate control, must hide both pickers.
            Ui.Focus(Ui.Find<Control>(form, field));
            Assert.False(Ui.Find<ucIPhoneNumbers>(form, "iphYear").Visible);
            Assert.False(Ui.Find<ucIPhoneNumbers>(form, "iPhoneInterest").Visible);
        }

        [Fact]
        public void Layout_FollowsThe240x320Screen()
        {
            // These are exact pixel bounds, so the expectations hold only on the 240x320 screen
            // that the form reports.
            Assert.Equal(new Rectangle(3, 226, 98, 37), form.gfCalculate.Bounds);
            ucIPhoneNumbers picker = Ui.Find<ucIPhoneNumbers>(form, "iphYear");
            Assert.Equal(new Size(52, 160), new Size(picker.ControlWidth, picker.ControlHeight));
        }

        [Fact]
        public void LoanSchedule_OpensTheScheduleOfTheTypedLoan()
        {
            Type("5", "10000", "6");
            // The selector turns the schedule window into its row count and any other window into
            // its description, so a stray message box would also appear in the list.
            var shown = Ui.CloseEachWindow(() => MenuEntry("Loan Schedule").PerformClick(),
                w => w is frmSchedule ? Ui.Find<ListView>(w, "lvSchedule").Items.Count.ToString() : Ui.Describe(w));
            // Five years gives 60 monthly rows, and the schedule is the only window opened.
            Assert.Equal(new[] { "60" }, shown);
            // Opening the schedule also writes the payment: 10000 at 6% over 60 months is 193.33.
            Assert.Equal(193.33.ToString("C"), Box("txtPayment").Text);
        }

        [Fact]
        public void LoanSchedule_WithNoYearsShowsTheMessageAndNoSchedule()
        {
            Type("", "10000", "6");
            var shown = Ui.CloseEachWindow(() => MenuEntry("Loan Schedule").PerformClick());
            // Blank years stops at the same first message that Calculate shows, and no schedule
            // opens.
            Assert.Equal(new[] { "You must type in the years of the loan" }, shown);
        }

        [Fact]
        public void About_OpensTheAboutBox()
        {
            var shown = Ui.CloseEachWindow(() => MenuEntry("About").PerformClick(), w => w.GetType().Name);
            Assert.Equal(new[] { "frmAbout" }, shown);
        }

        [Fact]
        public void Exit_ClosesTheMainWindow()
        {
            MenuEntry("Exit").PerformClick();
            // Exit leaves the form disposed, not merely hidden.
            Assert.True(form.IsDisposed);
        }
    }
}
