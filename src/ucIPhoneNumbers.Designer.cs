 namespace Amortization
{
    partial class ucIPhoneNumbers
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                DisposeBackBuffer();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;



            this.BackColor = System.Drawing.Color.Transparent;

            this.Name = "ucIPhoneNumbers";
            this.Size = new System.Drawing.Size(168, 178);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucIPhoneNumbers_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucIPhoneNumbers_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
