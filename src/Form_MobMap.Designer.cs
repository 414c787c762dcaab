namespace Worldmancer2
{
    partial class Form_MobMap
    {
        private SelectablePictureBox selectablePictureBoxMobs;

        private void InitializeComponent()
        {
            this.selectablePictureBoxMobs = new SelectablePictureBox();
            this.SuspendLayout();
            // 
            // selectablePictureBoxMobs
            // 
            this.selectablePictureBoxMobs.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.selectablePictureBoxMobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectablePictureBoxMobs.Name = "selectablePictureBoxMobs";
            // 
            // Form_MobMap
            // 
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.selectablePictureBoxMobs);
            this.Name = "Form_MobMap";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Mobs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MobMap_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
