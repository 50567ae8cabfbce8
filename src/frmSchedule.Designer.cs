namespace Amortization
{
    public partial class frmSchedule : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.ListView lvSchedule;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.lvSchedule = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Close";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Help";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // lvSchedule
            // 
            this.lvSchedule.Columns.Add("Month", 45, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvSchedule.Columns.Add("Payment", 65, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvSchedule.Columns.Add("Interest", 65, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvSchedule.Columns.Add("Principal", 65, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvSchedule.Columns.Add("Balance", 80, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSchedule.FullRowSelect = true;
            this.lvSchedule.Name = "lvSchedule";
            this.lvSchedule.View = System.Windows.Forms.View.Details;
            // 
            // frmSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lvSchedule);
            this.Menu = this.mainMenu1;
            this.Name = "frmSchedule";
            this.Text = "Loan Schedule";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
