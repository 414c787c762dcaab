namespace Worldmancer2
{
    partial class Form_Exit
    {
        private System.Windows.Forms.Label labelToRoom;
        private System.Windows.Forms.TextBox textBoxToRoom;
        private System.Windows.Forms.Label labelKeyword;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox textBoxDesc;
        private System.Windows.Forms.Label labelDoorDesc;
        private System.Windows.Forms.TextBox textBoxDoorDesc;
        private System.Windows.Forms.CheckBox checkBoxDoor;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Label labelLockQual;
        private System.Windows.Forms.TextBox textBoxLockQual;
        private System.Windows.Forms.Label labelDoorStr;
        private System.Windows.Forms.TextBox textBoxDoorStr;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.labelToRoom = new System.Windows.Forms.Label();
            this.textBoxToRoom = new System.Windows.Forms.TextBox();
            this.labelKeyword = new System.Windows.Forms.Label();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.labelDesc = new System.Windows.Forms.Label();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.labelDoorDesc = new System.Windows.Forms.Label();
            this.textBoxDoorDesc = new System.Windows.Forms.TextBox();
            this.checkBoxDoor = new System.Windows.Forms.CheckBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.labelLockQual = new System.Windows.Forms.Label();
            this.textBoxLockQual = new System.Windows.Forms.TextBox();
            this.labelDoorStr = new System.Windows.Forms.Label();
            this.textBoxDoorStr = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelToRoom
            // 
            this.labelToRoom.Location = new System.Drawing.Point(12, 12);
            this.labelToRoom.Name = "labelToRoom";
            this.labelToRoom.Size = new System.Drawing.Size(90, 20);
            this.labelToRoom.Text = "To room:";
            // 
            // textBoxToRoom
            // 
            this.textBoxToRoom.Location = new System.Drawing.Point(110, 12);
            this.textBoxToRoom.Name = "textBoxToRoom";
            this.textBoxToRoom.Size = new System.Drawing.Size(120, 20);
            // 
            // labelKeyword
            // 
            this.labelKeyword.Location = new System.Drawing.Point(12, 38);
            this.labelKeyword.Name = "labelKeyword";
            this.labelKeyword.Size = new System.Drawing.Size(90, 20);
            this.labelKeyword.Text = "Keyword:";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Location = new System.Drawing.Point(110, 38);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(200, 20);
            // 
            // labelDesc
            // 
            this.labelDesc.Location = new System.Drawing.Point(12, 64);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(90, 20);
            this.labelDesc.Text = "Description:";
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Location = new System.Drawing.Point(110, 64);
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.Size = new System.Drawing.Size(200, 60);
            this.textBoxDesc.Multiline = true;
            // 
            // labelDoorDesc
            // 
            this.labelDoorDesc.Location = new System.Drawing.Point(12, 130);
            this.labelDoorDesc.Name = "labelDoorDesc";
            this.labelDoorDesc.Size = new System.Drawing.Size(90, 20);
            this.labelDoorDesc.Text = "Door desc:";
            // 
            // textBoxDoorDesc
            // 
            this.textBoxDoorDesc.Location = new System.Drawing.Point(110, 130);
            this.textBoxDoorDesc.Name = "textBoxDoorDesc";
            this.textBoxDoorDesc.Size = new System.Drawing.Size(200, 20);
            // 
            // checkBoxDoor
            // 
            this.checkBoxDoor.Location = new System.Drawing.Point(12, 156);
            this.checkBoxDoor.Name = "checkBoxDoor";
            this.checkBoxDoor.Size = new System.Drawing.Size(90, 20);
            this.checkBoxDoor.Text = "Door";
            // 
            // labelKey
            // 
            this.labelKey.Location = new System.Drawing.Point(12, 182);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(90, 20);
            this.labelKey.Text = "Key vnum:";
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(110, 182);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(120, 20);
            // 
            // labelLockQual
            // 
            this.labelLockQual.Location = new System.Drawing.Point(12, 208);
            this.labelLockQual.Name = "labelLockQual";
            this.labelLockQual.Size = new System.Drawing.Size(90, 20);
            this.labelLockQual.Text = "Lock quality:";
            // 
            // textBoxLockQual
            // 
            this.textBoxLockQual.Location = new System.Drawing.Point(110, 208);
            this.textBoxLockQual.Name = "textBoxLockQual";
            this.textBoxLockQual.Size = new System.Drawing.Size(120, 20);
            // 
            // labelDoorStr
            // 
            this.labelDoorStr.Location = new System.Drawing.Point(12, 234);
            this.labelDoorStr.Name = "labelDoorStr";
            this.labelDoorStr.Size = new System.Drawing.Size(90, 20);
            this.labelDoorStr.Text = "Door strength:";
            // 
            // textBoxDoorStr
            // 
            this.textBoxDoorStr.Location = new System.Drawing.Point(110, 234);
            this.textBoxDoorStr.Name = "textBoxDoorStr";
            this.textBoxDoorStr.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(110, 262);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 262);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 294);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(300, 20);
            this.labelMessage.Text = "";
            // 
            // Form_Exit
            // 
            this.ClientSize = new System.Drawing.Size(330, 330);
            this.Controls.Add(this.labelToRoom);
            this.Controls.Add(this.textBoxToRoom);
            this.Controls.Add(this.labelKeyword);
            this.Controls.Add(this.textBoxKeyword);
            this.Controls.Add(this.labelDesc);
            this.Controls.Add(this.textBoxDesc);
            this.Controls.Add(this.labelDoorDesc);
            this.Controls.Add(this.textBoxDoorDesc);
            this.Controls.Add(this.checkBoxDoor);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.textBoxKey);
            this.Controls.Add(this.labelLockQual);
            this.Controls.Add(this.textBoxLockQual);
            this.Controls.Add(this.labelDoorStr);
            this.Controls.Add(this.textBoxDoorStr);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Exit";
            this.Text = "Exit";
            this.ResumeLayout(false);
        }
    }
}
