namespace Worldmancer2
{
    partial class Form_Flag
    {
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFlags;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.flowLayoutPanelFlags = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowLayoutPanelFlags
            // 
            this.flowLayoutPanelFlags.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanelFlags.Name = "flowLayoutPanelFlags";
            this.flowLayoutPanelFlags.Size = new System.Drawing.Size(396, 270);
            this.flowLayoutPanelFlags.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(252, 294);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.Text = "Apply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(333, 294);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Form_Flag
            // 
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.flowLayoutPanelFlags);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "Form_Flag";
            this.Text = "Room Flags";
            this.ResumeLayout(false);
        }
    }
}
