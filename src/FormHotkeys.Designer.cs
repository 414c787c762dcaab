namespace Worldmancer2
{
    partial class FormHotkeys
    {
        private System.Windows.Forms.TextBox textBoxHotkeys;

        private void InitializeComponent()
        {
            this.textBoxHotkeys = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxHotkeys
            // 
            this.textBoxHotkeys.Location = new System.Drawing.Point(0, 0);
            this.textBoxHotkeys.Name = "textBoxHotkeys";
            this.textBoxHotkeys.Size = new System.Drawing.Size(420, 420);
            this.textBoxHotkeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHotkeys.Multiline = true;
            this.textBoxHotkeys.ReadOnly = true;
            this.textBoxHotkeys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // FormHotkeys
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.textBoxHotkeys);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormHotkeys";
            this.Text = "Controls and Hotkeys";
            this.ResumeLayout(false);
        }
    }
}
