using System;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// The About dialog: the program's name and what it does.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
