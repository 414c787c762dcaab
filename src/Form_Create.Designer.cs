namespace Worldmancer2
{
    partial class Form_Create
    {
        private System.Windows.Forms.Label labelVnum;
        private System.Windows.Forms.TextBox textBoxVnum;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.labelVnum = new System.Windows.Forms.Label();
            this.textBoxVnum = new System.Windows.Forms.TextBox();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelVnum
            // 
            this.labelVnum.Location = new System.Drawing.Point(12, 12);
            this.labelVnum.Name = "labelVnum";
            this.labelVnum.Size = new System.Drawing.Size(90, 20);
            this.labelVnum.Text = "Vnum:";
            // 
            // textBoxVnum
            // 
            this.textBoxVnum.Location = new System.Drawing.Point(110, 12);
            this.textBoxVnum.Name = "textBoxVnum";
            this.textBoxVnum.Size = new System.Drawing.Size(120, 20);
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
            this.labelMessage.Size = new System.Drawing.Size(270, 40);
            this.labelMessage.Text = "";
            // 
            // Form_Create
            // 
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.labelVnum);
            this.Controls.Add(this.textBoxVnum);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Create";
            this.Text = "New";
            this.ResumeLayout(false);
        }
    }
}
