using System;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// The loan schedule: a row a month with its payment, interest, principal and the balance left.
    /// </summary>
    public partial class frmSchedule : Form
    {
        /// <param name="N">Length of the loan in months</param>
        /// <param name="I">Annual interest rate as a fraction, e.g. 0.0725</param>
        /// <param name="A">Amount of the loan</param>
        public frmSchedule(double N, double I, double A)
        {
            InitializeComponent();

            double R = 1 + (I / 12); // monthly interest
            double Payment = (A * (R - 1)) / (1 - Math.Pow(R, -N));
            double Balance = A;

            lvSchedule.BeginUpdate();
            for (int month = 1; month <= N; month++)
            {
                double Interest = Balance * (R - 1);
                double Principal = Payment - Interest;
                Balance -= Principal;

                ListViewItem row = new ListViewItem(month.ToString());
                row.SubItems.Add(Payment.ToString("C"));
                row.SubItems.Add(Interest.ToString("C"));
                row.SubItems.Add(Principal.ToString("C"));
                row.SubItems.Add(Balance.ToString("C"));
                lvSchedule.Items.Add(row);
            }
            lvSchedule.EndUpdate();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            frmHelp frmHelp = new frmHelp();
            frmHelp.ShowDialog();
        }
    }
}
