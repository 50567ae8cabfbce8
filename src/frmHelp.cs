using System;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// Really a crappy way to do this, but this is basically an IDialog that shows some messages about the 
    /// amortization functions
    /// </summary>
    public partial class frmHelp : Form
    {
        public frmHelp()
        {

            InitializeComponent();
            // Lines are split with \r\n pairs because a multi-line TextBox breaks only on a
            // carriage return plus line feed. A bare \n would run the paragraphs together.
            textBox1.Text = "What is up with this table?\r\n\r\nThe first column (Month) shows you the value of the loan at any month.\r\n\r\nThe second column (Payment) shows you the monthly payment for each month.\r\n\r\nThe third column (Interest) shows you the amount of the payment for the month that is applied to the interest in the loan.\r\n\r\nThe fourth column (Principal)  shows you the amount of the payment for the month that is applied to the principal in the loan.\r\n\r\nThe last column (Balance) shows you the balance of your loan after each month.";

        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
