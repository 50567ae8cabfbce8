/*
 * Provides a spin-style numeric entry: a textbox filling the control beside a right-docked black
 * panel holding up and down arrow images. Clicking an arrow reads the textbox, moves the value by
 * StepValue only when the result stays within MinValue to MaxValue, and writes it back as text.
 * Typing is clamped into the same range on each key release. The textbox text is the only stored
 * value, so GetValue, IsValid and all three handlers re-parse it each time, and every handler
 * leaves non-numeric text untouched. Defaults are a 0.5 to 100 range, a 0.05 step and a starting
 * text of 1.5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Amortization
{
    public class NumericPicker : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.Panel panel1;

        #region Properties

        /// <summary>Displays the maximum number the picker can increment to</summary>
        private double _max = 100;

        [System.ComponentModel.Description("Displays the maximum number the picker can increment to")]
        public double MaxValue
        {
            get { return _max; }
            set { _max = value; }
        }

        /// <summary>Displays the minimum number that this picker can go down to</summary>
        private double _min = .5;

        [System.ComponentModel.Description("Displays the minimum number that this picker can go down to ")]
        public double MinValue
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>Displays by how many numbers the picker will move with one click of the button</summary>
        private double _step = 0.05;

        [System.ComponentModel.Description("Displays by how many numbers the picker will move with one click of the button")]
        public double StepValue
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>Returns the value in the textbox for this control</summary>
        public double GetValue
        {
            get
            {
                // Throws when the text does not parse as a double, so callers check IsValid first,
                // as each handler here does.
                return Convert.ToDouble(this.txtValue.Text);
            }
        }

        /// <summary>Returns true if the value in the textbox in the control is a double</summary>
        public bool IsValid
        {
            get
            {
                // Validity is tested by attempting the conversion and treating any exception as
                // invalid; the parsed number is discarded.
                try
                {
                    Convert.ToDouble(this.txtValue.Text);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        private Color _backColor = Color.Red;
        public Color BackGroundColor
        {
            get { return _backColor; }
            set 
            {
                _backColor = value;
                // Pushes the stored colour onto the control's BackColor and repaints at once, so
                // the getter and the applied colour stay in step.
                this.BackColor = _backColor;
                this.Refresh(); 
            }
        }
        #endregion

        #region Windows Form Designer Methods
                
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumericPicker));
            this.txtValue = new System.Windows.Forms.TextBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(103, 39);
            this.txtValue.TabIndex = 0;
            this.txtValue.Text = "1.5";
            this.txtValue.WordWrap = false;
            this.txtValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
            // 
            // picUp
            // 
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(1, 1);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(20, 20);
            this.picUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUp.Click += new System.EventHandler(this.picUp_Click);
            // 
            // picDown
            // 
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(1, 20);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(20, 20);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDown.Click += new System.EventHandler(this.picDown_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.picUp);
            this.panel1.Controls.Add(this.picDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(81, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 40);
            // 
            // NumericPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtValue);
            this.Name = "NumericPicker";
            this.Size = new System.Drawing.Size(103, 40);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public NumericPicker()
        {
            InitializeComponent();

            System.Reflection.Assembly thisExe = this.GetType().Assembly;
            // Replaces the arrow images loaded by InitializeComponent with the upArrow and
            // dwnArrow entries from the assembly's Amortization.Properties.Resources, so this must
            // run after InitializeComponent has created the picture boxes.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Amortization.Properties.Resources", thisExe);

            picUp.Image = (System.Drawing.Image)rm.GetObject("upArrow");
            picDown.Image = (System.Drawing.Image)rm.GetObject("dwnArrow");
        }
        
        private void picUp_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            double curVal = this.GetValue;
            double newVal = curVal;

            // A step that would pass MaxValue is dropped rather than clamped: with MaxValue 100
            // and step 0.05, 99.98 stays 99.98 instead of becoming 100.
            if (curVal + this.StepValue <= this.MaxValue)
            {
                newVal = curVal + this.StepValue;
            }

            txtValue.Text = newVal.ToString();
        }

        private void picDown_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;

            double curVal = this.GetValue;
            double newVal = curVal;

            // Mirror of the up case: with MinValue 0.5 and step 0.05, 0.52 stays 0.52 because 0.47
            // would fall below the minimum.
            if (curVal - this.StepValue >= this.MinValue)
            {
                newVal = curVal - this.StepValue;
            }

            txtValue.Text = newVal.ToString();
        }

        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (!IsValid)
                return;

            // Clamps typed values into range on each key release, so typing 150 becomes 100 with
            // the default MaxValue; text that does not parse is left as typed.
            if (GetValue > MaxValue)
            {
                txtValue.Text = MaxValue.ToString();
            }

            if (GetValue < MinValue)
            {
                txtValue.Text = MinValue.ToString();
            }
         
        }
    }
}
