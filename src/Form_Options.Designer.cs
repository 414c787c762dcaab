namespace Worldmancer2
{
    partial class Form_Options
    {
        private System.Windows.Forms.CheckBox checkBoxAutoLoad;
        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Label labelScale;
        private System.Windows.Forms.TextBox textBoxScale;
        private System.Windows.Forms.Label labelSpacing;
        private System.Windows.Forms.TextBox textBoxSpacing;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;

        private void InitializeComponent()
        {
            this.checkBoxAutoLoad = new System.Windows.Forms.CheckBox();
            this.labelFolder = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.labelScale = new System.Windows.Forms.Label();
            this.textBoxScale = new System.Windows.Forms.TextBox();
            this.labelSpacing = new System.Windows.Forms.Label();
            this.textBoxSpacing = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxAutoLoad
            // 
            this.checkBoxAutoLoad.Location = new System.Drawing.Point(12, 12);
            this.checkBoxAutoLoad.Name = "checkBoxAutoLoad";
            this.checkBoxAutoLoad.Size = new System.Drawing.Size(300, 20);
            this.checkBoxAutoLoad.Text = "Load the last zone file opened at start";
            // 
            // labelFolder
            // 
            this.labelFolder.Location = new System.Drawing.Point(12, 40);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(90, 20);
            this.labelFolder.Text = "World folder:";
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Location = new System.Drawing.Point(110, 40);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(230, 20);
            // 
            // labelScale
            // 
            this.labelScale.Location = new System.Drawing.Point(12, 66);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(90, 20);
            this.labelScale.Text = "Scale factor:";
            // 
            // textBoxScale
            // 
            this.textBoxScale.Location = new System.Drawing.Point(110, 66);
            this.textBoxScale.Name = "textBoxScale";
            this.textBoxScale.Size = new System.Drawing.Size(120, 20);
            // 
            // labelSpacing
            // 
            this.labelSpacing.Location = new System.Drawing.Point(12, 92);
            this.labelSpacing.Name = "labelSpacing";
            this.labelSpacing.Size = new System.Drawing.Size(90, 20);
            this.labelSpacing.Text = "Room spacing:";
            // 
            // textBoxSpacing
            // 
            this.textBoxSpacing.Location = new System.Drawing.Point(110, 92);
            this.textBoxSpacing.Name = "textBoxSpacing";
            this.textBoxSpacing.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(184, 120);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(265, 120);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 150);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(330, 20);
            this.labelMessage.Text = "";
            // 
            // Form_Options
            // 
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.checkBoxAutoLoad);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.labelScale);
            this.Controls.Add(this.textBoxScale);
            this.Controls.Add(this.labelSpacing);
            this.Controls.Add(this.textBoxSpacing);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Options";
            this.Text = "Options";
            this.ResumeLayout(false);
        }
    }
}
