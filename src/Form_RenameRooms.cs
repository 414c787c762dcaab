/*
 * Renames rooms in the main form's room list. On a click, each room's color-stripped name is
 * compared with the stripped old name, and every match gets the new name with its colors kept. The
 * selected room's title is then redrawn if it now carries the new name, the room list is rebuilt
 * and the count is reported here and in the main status bar.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Gives every loaded room with the old name the new one.
    /// </summary>
    public partial class Form_RenameRooms : Form
    {
        private Form1 MainForm;

        public Form_RenameRooms(Form1 mainForm, RoomData room)
        {
            InitializeComponent();
            MainForm = mainForm;
            if (room != null)
                textBoxOldName.Text = room.strNoColorName;
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            string strOld = Utils.StripColors(textBoxOldName.Text);
            int nCount = 0;
            foreach (RoomData room in MainForm.RoomList)
            {
                if (room.strNoColorName == strOld)
                {
                    room.name = textBoxNewName.Text;
                    // Runs after each rename, because the title check below compares
                    // strNoColorName with the stripped new name.
                    room.PrepareNoColorDescs();
                    nCount++;
                }
            }

            if (MainForm.SelectedRoom != null && MainForm.SelectedRoom.strNoColorName == Utils.StripColors(textBoxNewName.Text))
                DescriptionHandler.SetColoredTextOnRichEdit(MainForm.richTextBoxTitle, MainForm.SelectedRoom.name);
            MainForm.RebuildRoomList();
            labelMessage.Text = nCount.ToString() + " room(s) renamed.";
            MainForm.UpdateStatus(labelMessage.Text);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
