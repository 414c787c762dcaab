namespace Worldmancer2
{
    partial class Form_ObjMap
    {
        public SelectablePictureBox selectablePictureBoxObjs;

        private void InitializeComponent()
        {
            this.selectablePictureBoxObjs = new SelectablePictureBox();
            this.SuspendLayout();
            // 
            // selectablePictureBoxObjs
            // 
            this.selectablePictureBoxObjs.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.selectablePictureBoxObjs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectablePictureBoxObjs.Name = "selectablePictureBoxObjs";
            this.selectablePictureBoxObjs.Paint += new System.Windows.Forms.PaintEventHandler(this.selectablePictureBoxObjs_Paint);
            this.selectablePictureBoxObjs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBoxObjs_MouseDown);
            // 
            // Form_ObjMap
            // 
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.selectablePictureBoxObjs);
            this.Name = "Form_ObjMap";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Objects";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ObjMap_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
