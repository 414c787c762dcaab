namespace Worldmancer2
{
    partial class Form_Mine
    {
        private System.Windows.Forms.Label labelOreType;
        private System.Windows.Forms.ComboBox comboBoxOreType;
        private System.Windows.Forms.Label labelOreKind;
        private System.Windows.Forms.ComboBox comboBoxOreKind;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.Label labelReset;
        private System.Windows.Forms.TextBox textBoxReset;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.labelOreType = new System.Windows.Forms.Label();
            this.comboBoxOreType = new System.Windows.Forms.ComboBox();
            this.labelOreKind = new System.Windows.Forms.Label();
            this.comboBoxOreKind = new System.Windows.Forms.ComboBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.labelReset = new System.Windows.Forms.Label();
            this.textBoxReset = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelOreType
            // 
            this.labelOreType.Location = new System.Drawing.Point(12, 12);
            this.labelOreType.Name = "labelOreType";
            this.labelOreType.Size = new System.Drawing.Size(90, 20);
            this.labelOreType.Text = "Ore:";
            // 
            // comboBoxOreType
            // 
            this.comboBoxOreType.Location = new System.Drawing.Point(110, 12);
            this.comboBoxOreType.Name = "comboBoxOreType";
            this.comboBoxOreType.Size = new System.Drawing.Size(170, 21);
            this.comboBoxOreType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOreType.SelectedIndexChanged += new System.EventHandler(this.comboBoxOreType_SelectedIndexChanged);
            // 
            // labelOreKind
            // 
            this.labelOreKind.Location = new System.Drawing.Point(12, 38);
            this.labelOreKind.Name = "labelOreKind";
            this.labelOreKind.Size = new System.Drawing.Size(90, 20);
            this.labelOreKind.Text = "Kind:";
            // 
            // comboBoxOreKind
            // 
            this.comboBoxOreKind.Location = new System.Drawing.Point(110, 38);
            this.comboBoxOreKind.Name = "comboBoxOreKind";
            this.comboBoxOreKind.Size = new System.Drawing.Size(170, 21);
            this.comboBoxOreKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(12, 64);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(90, 20);
            this.labelAmount.Text = "Starting amount:";
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.Location = new System.Drawing.Point(110, 64);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(120, 20);
            // 
            // labelReset
            // 
            this.labelReset.Location = new System.Drawing.Point(12, 90);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(90, 20);
            this.labelReset.Text = "Reset:";
            // 
            // textBoxReset
            // 
            this.textBoxReset.Location = new System.Drawing.Point(110, 90);
            this.textBoxReset.Name = "textBoxReset";
            this.textBoxReset.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(124, 118);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(205, 118);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 146);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(270, 20);
            this.labelMessage.Text = "";
            // 
            // Form_Mine
            // 
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.labelOreType);
            this.Controls.Add(this.comboBoxOreType);
            this.Controls.Add(this.labelOreKind);
            this.Controls.Add(this.comboBoxOreKind);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.textBoxAmount);
            this.Controls.Add(this.labelReset);
            this.Controls.Add(this.textBoxReset);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Mine";
            this.Text = "Mine";
            this.ResumeLayout(false);
        }
    }
}
