/*
 * Computes the monthly payment of a fixed-rate loan from a loan amount, a term in years and an
 * annual percentage rate typed into three textboxes, and opens a loan schedule from the menu.
 * Every calculation path goes through Calculate, which runs isValid first and stores the parsed
 * term, rate and principal in protected fields that the schedule menu item then passes on. Two
 * ucIPhoneNumbers pickers sit hidden beside the years and rate boxes; focusing one of those boxes
 * shows its picker and hides the other, and each picker's ChangedNumber callback writes the number
 * it reports into its box. The calculate button is a GradientFilledButton built at load time,
 * sized and placed from the screen resolution reported by the base class.
 */
using System;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// Inherits GetScreenSize from BaseClass, which the button layout properties switch on.
    /// </summary>
    public class frmAmoritize : Amortization.BaseClass
    {
        protected double N;
        protected double I;
        protected double A;
        protected double R;
        protected double Payment;
        protected double Balance;


        //*************** BEGIN CODE FROM VS.NET AUTO GENERATED *****************//

        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPayment;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLoanAmount;
        private System.Windows.Forms.TextBox txtYears;
        private ucIPhoneNumbers iphYear;
        private TextBox txtInterestRate;
        private ucIPhoneNumbers iPhoneInterest;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;

        /// <summary>
        /// The Load handler assigns a fresh GradientFilledButton here, and only that instance is
        /// configured, wired to Calculate and added to the form.
        /// </summary>
        public GradientFilledButton gfCalculate = new GradientFilledButton();

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmAmoritize()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The year picker stays hidden until txtYears gains focus; its iMaxValue is set to 30
            // and its callback copies each reported number into txtYears.
            iphYear.Visible = false;
            iphYear.iMaxValue = 30;
            iphYear.ChangedNumber += new ucIPhoneNumbers.CallBack(iphYear_ChangedNumber);

            iPhoneInterest.Visible = false;
            
            // iMaxValue 25 equals the upper rate limit that isValid enforces, and the 0.25
            // interval applies to this picker only.
            iPhoneInterest.iMaxValue = 25;
            iPhoneInterest.NumericInterval = 0.25;
            iPhoneInterest.ChangedNumber += new ucIPhoneNumbers.CallBack(iPhoneInterest_ChangedNumber);
            

        }


        public void gfButton_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void iPhoneInterest_ChangedNumber(double newValue)
        {
            txtInterestRate.Text = newValue.ToString();
        }

        private void iphYear_ChangedNumber(double newValue)
        {
            txtYears.Text = newValue.ToString();
        }

        //************ END Code From VS.NET Auto Generated **********************//

        private void btnPayment_Click(object sender, System.EventArgs e)
        {
            // Hides both pickers before calculating; btnPayment itself starts invisible, so the
            // visible button reaches Calculate through gfButton_Click instead.
            ShowNone();
            Calculate();
        }

        private bool Calculate()
        {
            // isValid shows its own message box on failure, so a false return needs no further
            // reporting; the schedule menu item uses the result to decide whether to open the
            // schedule.
            if (isValid() == true)
            {
                N = double.Parse(txtYears.Text) * 12;
                I = double.Parse(txtInterestRate.Text) / 100;
                A = double.Parse(txtLoanAmount.Text);

                R = 1 + (I / 12); // monthly interest
                // Annuity formula with monthly rate R - 1. For the default 35000 over 30 years at
                // 7.25: N = 360, R ≈ 1.0060417, R^-360 ≈ 0.11436, so Payment ≈ 35000 × 0.0060417 /
                // 0.88564 ≈ 238.76. isValid keeps the rate at 1 or more and the years above 0, so
                // neither R - 1 nor the denominator is zero.
                Payment = (A * (R - 1)) / (1 - Math.Pow(R, -N));
                // Uses the current culture's currency format, so the example above shows as
                // $238.76 under en-US.
                txtPayment.Text = Payment.ToString("C");

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Validate the users input
        /// </summary>
        public bool isValid()
        {
            // Checks run in a fixed order and stop at the first failure, each with a message box:
            // all three boxes non-empty, loan amount numeric, rate numeric and between 1 and 25
            // inclusive, then years numeric and above 0.
            if (String.IsNullOrEmpty(txtYears.Text) == true)
            {
                MessageBox.Show("You must type in the years of the loan", "Missing Loan Length", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (String.IsNullOrEmpty(txtLoanAmount.Text) == true)
            {
                MessageBox.Show("You must type in the amount of the loan", "Missing Loan Amount",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (String.IsNullOrEmpty(txtInterestRate.Text)== true)
            {
                MessageBox.Show("You must type in the interest rate of the loan", "Missing Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Check for interest rate low and high limits
            try
            {
                Convert.ToDouble(txtLoanAmount.Text);
            }
            catch
            {
                MessageBox.Show("The amount of the loan must be numeric.", "Incorrect Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            try
            {
                Convert.ToDouble(txtInterestRate.Text);
            }
            catch
            {
                MessageBox.Show("The interest rate of the loan must be numeric.", "Incorrect Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // The rate is compared in percent, before Calculate divides it by 100: 0.5 is rejected
            // here, 1 and 25 pass, and 25.25 fails the next check.
            if(double.Parse(txtInterestRate.Text) < 1)
            {
                MessageBox.Show("The interest rate of the loan can not be below 1%", "Incorrect Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            if(double.Parse(txtInterestRate.Text) > 25)
            {
                MessageBox.Show("The interest rate of the loan can not be greater than 25%", "Incorrect Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            try
            {
                Convert.ToDouble(txtYears.Text);
            }
            catch
            {
                MessageBox.Show("The years of the loan must be numeric.", "Incorrect Loan Interest Rate",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Zero years would divide by zero in Calculate, and fewer would give a negative payment.
            if (double.Parse(txtYears.Text) <= 0)
            {
                MessageBox.Show("The years of the loan must be greater than 0.", "Incorrect Loan Length",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only one picker is visible at a time: showing the year picker sizes it from its
        /// ControlHeight and ControlWidth and hides the rate picker.
        /// </summary>
        private void ShowIphoneYear()
        {
            iphYear.Visible = true;
            iphYear.Height = iphYear.ControlHeight;
            iphYear.Width = iphYear.ControlWidth;

            iPhoneInterest.Visible = false;
        }

        private void ShowIphoneInterest()
        {
            iPhoneInterest.Visible = true;
            iPhoneInterest.Height = iPhoneInterest.ControlHeight;
            iPhoneInterest.Width = iPhoneInterest.ControlWidth;

            iphYear.Visible = false;
        }

        /// <summary>
        /// Hides both pickers and repaints the form so the area they covered is redrawn; called
        /// whenever focus moves to a box or button that has no picker.
        /// </summary>
        private void ShowNone()
        {
            iPhoneInterest.Visible = false;
            iphYear.Visible = false;
            this.Refresh();
        }

        private void txtYears_GotFocus(object sender, EventArgs e)
        {
            ShowIphoneYear();
        }

        private void txtInterestRate_GotFocus(object sender, EventArgs e)
        {
            ShowIphoneInterest();
        }

        private void txtLoanAmount_GotFocus(object sender, EventArgs e)
        {
            ShowNone();
        }

        private void txtPayment_GotFocus(object sender, EventArgs e)
        {
            ShowNone();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The About dialog is modal and is disposed as soon as it closes.
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Loan Schedule
            ShowNone();
            txtLoanAmount.Focus(); // this will force any pending .LostFocus events

            if (Calculate())
            {
                frmSchedule frmSchedule = new frmSchedule(N, I, A);
                frmSchedule.ShowDialog();
                frmSchedule.Dispose();
            }
        }


        /// <summary>Resets Loan Amount Starting Value to Zero</summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the amount is reset; years, rate and the shown payment keep their values until
            // the next calculation.
            txtLoanAmount.Text = "0";
        }

        private void frmAmoritize_Load(object sender, EventArgs e)
        {
            // Sizes and places the calculate button from the resolution-dependent properties
            // below; its Click runs Calculate and its GotFocus hides both pickers.
            gfCalculate = new GradientFilledButton();
            // 
            // gfCalculate
            // 
            this.gfCalculate.Name = "gfCalculate";
            this.gfCalculate.Size = new System.Drawing.Size(GetButtonWidth, GetButtonHeight);
            this.gfCalculate.TabIndex = 1;
            this.gfCalculate.Text = "Calc Payment";
            this.gfCalculate.Click += new System.EventHandler(this.gfButton_Click);
            this.gfCalculate.GotFocus += new EventHandler(gfCalculate_GotFocus);

            gfCalculate.Location = new System.Drawing.Point(GetButtonX, GetButtonY);
            gfCalculate.StartColor = System.Drawing.Color.Gray;
            gfCalculate.EndColor = System.Drawing.Color.LightBlue;
            gfCalculate.FillDirection = GradientFill.FillDirection.LeftToRight;

            this.Controls.Add(gfCalculate);
        }

        private void gfCalculate_GotFocus(object sender, EventArgs e)
        {
            ShowNone();
        }

        #region Override Cell Phone Size Properties

        /// <summary>
        /// Values for 480-pixel-wide resolutions are exactly double those for 240-pixel-wide ones,
        /// and any other resolution falls back to 50; at 240 wide, X 3 and Y 226 put the button at
        /// btnPayment's designer location.
        /// </summary>
        public int GetButtonX
        {
            get
            {

                switch (base.GetScreenSize())
                {
                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 3;
                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 6;
                    default:
                        return 50;
                }


            }
        }

        public int GetButtonY
        {
            get
            {
                switch (base.GetScreenSize())
                {
                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 226;
                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 452;
                    default:
                        return 50;
                }


            }
        }

        /// <summary>
        /// Width 98 and height 37 at 240 wide, doubled to 196 and 74 at 480 wide; unlisted
        /// resolutions get 50 for every dimension, giving a 50 by 50 button at (50, 50).
        /// </summary>
        public int GetButtonWidth
        {
            get
            {
                switch (base.GetScreenSize())
                {
                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 98;
                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 196;
                    default:
                        return 50;
                }
            }
        }

        public int GetButtonHeight
        {
            get
            {
                switch (base.GetScreenSize())
                {
                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 37;
                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 74;
                    default:
                        return 50;
                }
            }
        }

        #endregion

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClear = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPayment = new System.Windows.Forms.TextBox();
            this.btnPayment = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLoanAmount = new System.Windows.Forms.TextBox();
            this.txtYears = new System.Windows.Forms.TextBox();
            this.txtInterestRate = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.iphYear = new Amortization.ucIPhoneNumbers();
            this.iPhoneInterest = new Amortization.ucIPhoneNumbers();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(224, 35);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(15, 20);
            this.btnClear.TabIndex = 29;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Blue;
            this.label4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(174, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 45);
            this.label4.Text = "%";
            // 
            // txtPayment
            // 
            this.txtPayment.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtPayment.Location = new System.Drawing.Point(103, 226);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(129, 39);
            this.txtPayment.TabIndex = 28;
            this.txtPayment.GotFocus += new System.EventHandler(this.txtPayment_GotFocus);
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(3, 226);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(98, 39);
            this.btnPayment.TabIndex = 27;
            this.btnPayment.Text = "Calc Payment";
            this.btnPayment.Visible = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-8, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 73);
            this.label3.Text = "Interest Rate:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(-8, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 48);
            this.label2.Text = "Years:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-20, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 68);
            this.label1.Text = "Loan Amount:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtLoanAmount.Location = new System.Drawing.Point(102, 24);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Size = new System.Drawing.Size(122, 39);
            this.txtLoanAmount.TabIndex = 26;
            this.txtLoanAmount.Text = "35000";
            this.txtLoanAmount.GotFocus += new System.EventHandler(this.txtLoanAmount_GotFocus);
            // 
            // txtYears
            // 
            this.txtYears.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtYears.Location = new System.Drawing.Point(102, 88);
            this.txtYears.Multiline = true;
            this.txtYears.Name = "txtYears";
            this.txtYears.Size = new System.Drawing.Size(48, 39);
            this.txtYears.TabIndex = 34;
            this.txtYears.Text = "30";
            this.txtYears.GotFocus += new System.EventHandler(this.txtYears_GotFocus);
            // 
            // txtInterestRate
            // 
            this.txtInterestRate.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtInterestRate.Location = new System.Drawing.Point(102, 159);
            this.txtInterestRate.Multiline = true;
            this.txtInterestRate.Name = "txtInterestRate";
            this.txtInterestRate.Size = new System.Drawing.Size(70, 39);
            this.txtInterestRate.TabIndex = 36;
            this.txtInterestRate.Text = "7.25";
            this.txtInterestRate.GotFocus += new System.EventHandler(this.txtInterestRate_GotFocus);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Menu";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Loan Schedule";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Exit";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "About";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // iphYear
            // 
            this.iphYear.BackColor = System.Drawing.Color.Transparent;
            this.iphYear.Location = new System.Drawing.Point(172, 27);
            this.iphYear.Name = "iphYear";
            this.iphYear.Size = new System.Drawing.Size(51, 150);
            this.iphYear.TabIndex = 35;
            // 
            // iPhoneInterest
            // 
            this.iPhoneInterest.BackColor = System.Drawing.Color.Transparent;
            this.iPhoneInterest.Location = new System.Drawing.Point(172, 92);
            this.iPhoneInterest.Name = "iPhoneInterest";
            this.iPhoneInterest.Size = new System.Drawing.Size(52, 150);
            this.iPhoneInterest.TabIndex = 37;
            // 
            // frmAmoritize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtInterestRate);
            this.Controls.Add(this.iphYear);
            this.Controls.Add(this.iPhoneInterest);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPayment);
            this.Controls.Add(this.btnPayment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLoanAmount);
            this.Controls.Add(this.txtYears);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmAmoritize";
            this.Text = "Pocket Amortization";
            this.Load += new System.EventHandler(frmAmoritize_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
