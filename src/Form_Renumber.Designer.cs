namespace Worldmancer2
{
    partial class Form_Renumber
    {
        private System.Windows.Forms.Label labelOldZone;
        private System.Windows.Forms.TextBox textBoxOldZone;
        private System.Windows.Forms.Label labelNewZone;
        private System.Windows.Forms.TextBox textBoxNewZone;
        private System.Windows.Forms.Button buttonRenumber;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.labelOldZone = new System.Windows.Forms.Label();
            this.textBoxOldZone = new System.Windows.Forms.TextBox();
            this.labelNewZone = new System.Windows.Forms.Label();
            this.textBoxNewZone = new System.Windows.Forms.TextBox();
            this.buttonRenumber = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelOldZone
            // 
            this.labelOldZone.Location = new System.Drawing.Point(12, 12);
            this.labelOldZone.Name = "labelOldZone";
            this.labelOldZone.Size = new System.Drawing.Size(90, 20);
            this.labelOldZone.Text = "Zone:";
            // 
            // textBoxOldZone
            // 
            this.textBoxOldZone.Location = new System.Drawing.Point(110, 12);
            this.textBoxOldZone.Name = "textBoxOldZone";
            this.textBoxOldZone.Size = new System.Drawing.Size(120, 20);
            // 
            // labelNewZone
            // 
            this.labelNewZone.Location = new System.Drawing.Point(12, 38);
            this.labelNewZone.Name = "labelNewZone";
            this.labelNewZone.Size = new System.Drawing.Size(90, 20);
            this.labelNewZone.Text = "New number:";
            // 
            // textBoxNewZone
            // 
            this.textBoxNewZone.Location = new System.Drawing.Point(110, 38);
            this.textBoxNewZone.Name = "textBoxNewZone";
            this.textBoxNewZone.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonRenumber
            // 
            this.buttonRenumber.Location = new System.Drawing.Point(124, 66);
            this.buttonRenumber.Name = "buttonRenumber";
            this.buttonRenumber.Size = new System.Drawing.Size(75, 23);
            this.buttonRenumber.Text = "Renumber";
            this.buttonRenumber.Click += new System.EventHandler(this.buttonRenumber_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(205, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Close";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 96);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(270, 20);
            this.labelMessage.Text = "";
            // 
            // Form_Renumber
            // 
            this.ClientSize = new System.Drawing.Size(300, 126);
            this.Controls.Add(this.labelOldZone);
            this.Controls.Add(this.textBoxOldZone);
            this.Controls.Add(this.labelNewZone);
            this.Controls.Add(this.textBoxNewZone);
            this.Controls.Add(this.buttonRenumber);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Renumber";
            this.Text = "Renumber Zone";
            this.ResumeLayout(false);
        }
    }
}
