namespace Worldmancer2
{
    partial class UpdateForm
    {
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 12);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(300, 23);
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(12, 44);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(200, 23);
            this.labelProgress.Text = "Downloading update...";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(237, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // UpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(324, 76);
            this.Controls.Add(this.progressBarUpdate);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Updating Worldmancer";
            this.ResumeLayout(false);
        }
    }
}
