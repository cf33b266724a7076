/*
 * Splash form that shows the application's product name, starts its timer when loaded, and closes
 * itself on the first tick.
 */
using System;
using System.Windows.Forms;

namespace TDS
{
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
        }

        private void Loading_Load(object sender, EventArgs e)
        {
            lblProductName.Text = Application.ProductName;
            timer.Start();
        }

        /// <summary>
        /// Stopping the timer first keeps it from ticking again while the form closes.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The splash closes by itself once the interval has passed.
            timer.Stop();
            Close();
        }
    }
}
