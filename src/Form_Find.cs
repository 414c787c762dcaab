/*
 * Finds a room or, for any other AreaDataType, an object, and hands it to the main window to
 * select. Input that parses as a whole number is taken only as a vnum. Any other text is matched
 * case-insensitively as a substring of the plain name or short description, and the first match in
 * list order wins. The dialog stays open with a message when nothing is found and closes after a
 * selection.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Selects the room or object with the vnum given, or the first whose plain name holds the
    /// text given.
    /// </summary>
    public partial class Form_Find : Form
    {
        private Form1 MainForm;
        private AreaDataType Type;

        public Form_Find(Form1 mainForm, AreaDataType type)
        {
            InitializeComponent();
            MainForm = mainForm;
            Type = type;
            Text = "Find " + type.ToString();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            string strFind = textBoxFind.Text.Trim();
            if (strFind == "")
            {
                labelMessage.Text = "Enter a vnum or some text to find.";
                return;
            }

            int nVnum;
            // A numeric entry never falls back to a name search, so "3001" finds vnum 3001 or
            // nothing, even if some name contains "3001".
            bool bVnum = int.TryParse(strFind, out nVnum);
            Selectable found = null;
            if (Type == AreaDataType.Room)
            {
                if (bVnum)
                    found = MainForm.GetRoomForVnum(nVnum);
                else
                    found = MainForm.RoomList.Find(room => room.strNoColorName.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            else
            {
                // Mobs are looked up through the object lookup, as in the trees.
                if (bVnum)
                    found = MainForm.GetObjForVnum(nVnum);
                else
                    found = MainForm.ObjList.Find(obj => obj.strNoColorShortDescription.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            // A miss from either vnum lookup or from List.Find leaves found as null.
            if (found == null)
            {
                labelMessage.Text = "Nothing found for '" + strFind + "'.";
                return;
            }
            MainForm.Select(found);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
