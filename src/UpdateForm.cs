/*
 * Shows download progress as a percentage and a byte count, and reports completion or a cancel
 * click back to the main window.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Modal progress window for downloading an update from the file server.
    /// </summary>
    public partial class UpdateForm : Form
    {
        private Form1 MainForm;

        public UpdateForm(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
        }

        public void UpdateProgress(long nCurrentBytes, long nTotalBytes)
        {
            // An unknown or zero total is skipped, which also avoids dividing by zero.
            if (nTotalBytes <= 0)
                return;
            // Current is capped at total, so the bar stays within 0-100: 512 of 2048 gives 25, and
            // 3000 of 2000 gives 100.
            progressBarUpdate.Value = (int)(Math.Min(nCurrentBytes, nTotalBytes) * 100 / nTotalBytes);
            labelProgress.Text = nCurrentBytes.ToString() + " of " + nTotalBytes.ToString() + " bytes";
        }

        public void CompleteUpdate()
        {
            Close();
            MainForm.UpdateComplete();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            MainForm.CancelUpdate();
            Close();
        }
    }
}
