using System;
using System.Drawing;
using System.Windows.Forms;

namespace TDS.Code
{
    /// <summary>
    /// A modal message box that closes by itself after the given time. While it is up, messages are
    /// pumped, so the browser keeps loading behind it.
    /// </summary>
    class AutoClosingMessageBox
    {
        public static void Show(string text, string caption, int timeout)
        {
            using (Form box = new Form())
            using (Timer timer = new Timer())
            {
                box.Name = "AutoClosingMessageBox";
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.ClientSize = new Size(320, 90);
                Label lblText = new Label();
                lblText.Text = text;
                lblText.Dock = DockStyle.Fill;
                lblText.TextAlign = ContentAlignment.MiddleCenter;
                box.Controls.Add(lblText);
                timer.Interval = timeout;
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    box.Close();
                };
                timer.Start();
                box.ShowDialog();
            }
        }
    }
}
