namespace Worldmancer2
{
    partial class Form_NewZone
    {
        private System.Windows.Forms.Label labelZone;
        private System.Windows.Forms.TextBox textBoxZone;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.labelZone = new System.Windows.Forms.Label();
            this.textBoxZone = new System.Windows.Forms.TextBox();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelZone
            // 
            this.labelZone.Location = new System.Drawing.Point(12, 12);
            this.labelZone.Name = "labelZone";
            this.labelZone.Size = new System.Drawing.Size(90, 20);
            this.labelZone.Text = "Zone number:";
            // 
            // textBoxZone
            // 
            this.textBoxZone.Location = new System.Drawing.Point(110, 12);
            this.textBoxZone.Name = "textBoxZone";
            this.textBoxZone.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonCreate
            // 
            this.buttonCreate.Location = new System.Drawing.Point(124, 40);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreate.Text = "Create";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(205, 40);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 70);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(270, 20);
            this.labelMessage.Text = "";
            // 
            // Form_NewZone
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.labelZone);
            this.Controls.Add(this.textBoxZone);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_NewZone";
            this.Text = "New Zone";
            this.ResumeLayout(false);
        }
    }
}
