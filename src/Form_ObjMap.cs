using System;
using System.Drawing;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// The objects pane: every loaded object as a square with its vnum, in rows; a click selects
    /// one in the main window.
    /// </summary>
    public partial class Form_ObjMap : Form
    {
        private Form1 MainForm;

        // Nothing docks the pane into the main window, so it always floats.
        public bool Docked = false;

        public Form_ObjMap(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
        }

        public void UpdateFromMain()
        {
            selectablePictureBoxObjs.Invalidate();
        }

        private int ObjSizeX { get { return (int)(Settings.fBaseObjSizeX * Settings.fObjScaleFactor); } }
        private int ObjSizeY { get { return (int)(Settings.fBaseObjSizeY * Settings.fObjScaleFactor); } }
        private int Spacing { get { return Settings.nBaseSpaceBetweenRooms; } }

        // The square of the object at this place in ObjList
        private Rectangle GetObjRect(int index)
        {
            int perRow = Math.Max(1, (selectablePictureBoxObjs.Width - Spacing) / (ObjSizeX + Spacing));
            return new Rectangle(Spacing + (index % perRow) * (ObjSizeX + Spacing),
                Spacing + (index / perRow) * (ObjSizeY + Spacing), ObjSizeX, ObjSizeY);
        }

        private void selectablePictureBoxObjs_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < MainForm.ObjList.Count; i++)
            {
                ObjData obj = MainForm.ObjList[i];
                Rectangle rect = GetObjRect(i);
                e.Graphics.FillRectangle(Brushes.LightGray, rect);
                ControlPaint.DrawBorder(e.Graphics, rect, Color.Gray, ButtonBorderStyle.Solid);
                e.Graphics.DrawString(obj.item_number.ToString(), Settings.NumberFont, Settings.NumberBrush, rect.X, rect.Y + 4);
                if (obj == MainForm.SelectedObj)
                {
                    rect.Inflate(2, 2);
                    ControlPaint.DrawBorder(e.Graphics, rect, Color.Red, ButtonBorderStyle.Dashed);
                }
            }
        }

        private void selectablePictureBoxObjs_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < MainForm.ObjList.Count; i++)
            {
                if (GetObjRect(i).Contains(e.Location))
                {
                    MainForm.Select(MainForm.ObjList[i]);
                    break;
                }
            }
            selectablePictureBoxObjs.Focus();
        }

        // The main window keeps this one pane, so closing only hides it.
        private void Form_ObjMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
