/*
 * Dialog for one exit of one room, opened with the main form, the room and the direction. The
 * constructor copies an existing exit's fields into the boxes, or leaves them blank when there is
 * none, and it disables Save when no room was given. Save keeps the current exit, or replaces it
 * when the to-room vnum changed, and then writes the text fields, the door flag and the numbers
 * back into it. It then recomputes map coordinates from the main form's base room and repaints the
 * map.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Edits the exit of a room in one direction; saving makes the exit when there is none.
    /// </summary>
    public partial class Form_Exit : Form
    {
        private Form1 MainForm;
        private RoomData Room;
        private Dirs Dir;

        public Form_Exit(Form1 mainForm, RoomData room, Dirs dir)
        {
            InitializeComponent();
            MainForm = mainForm;
            Room = room;
            Dir = dir;
            if (room == null)
            {
                buttonSave.Enabled = false;
                return;
            }
            Text = "Exit " + dir.ToString().ToLower() + " from " + room.strNumber;
            Structs.room_direction_data exit = room.dir_option[(int)dir];
            if (exit == null)
                return;
            textBoxToRoom.Text = exit.to_room.ToString();
            textBoxKeyword.Text = exit.keyword;
            textBoxDesc.Text = exit.general_description;
            textBoxDoorDesc.Text = exit.door_description;
            checkBoxDoor.Checked = Structs.IS_SET(exit.exit_info, ExitFlags.EX_ISDOOR);
            textBoxKey.Text = exit.key.ToString();
            textBoxLockQual.Text = exit.lock_quality.ToString();
            textBoxDoorStr.Text = exit.door_strength.ToString();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            int nToRoom;
            if (!int.TryParse(textBoxToRoom.Text, out nToRoom))
            {
                labelMessage.Text = "The to-room must be a vnum.";
                return;
            }

            Structs.room_direction_data exit = Room.dir_option[(int)Dir];
            // A new exit is made only when there is none or its target vnum changed. If the target
            // room is loaded, the main form's CreateExit makes the exit; otherwise a bare exit
            // pointing at the vnum is stored. In both cases the exit is read back from the room,
            // so the fields below go into whatever now sits in that direction.
            if (exit == null || exit.to_room != nToRoom)
            {
                RoomData target = MainForm.GetRoomForVnum(nToRoom);
                if (target != null)
                {
                    MainForm.CreateExit(Room, target, Dir, true);
                }
                else
                {
                    Room.dir_option[(int)Dir] = new Structs.room_direction_data();
                    Room.dir_option[(int)Dir].to_room = nToRoom;
                }
                exit = Room.dir_option[(int)Dir];
            }

            exit.keyword = textBoxKeyword.Text;
            exit.general_description = textBoxDesc.Text;
            exit.door_description = textBoxDoorDesc.Text;
            // Only the EX_ISDOOR bit is set or cleared; the other bits of exit_info are kept as
            // they were.
            if (checkBoxDoor.Checked)
                exit.exit_info |= (int)ExitFlags.EX_ISDOOR;
            else
                exit.exit_info &= ~(int)ExitFlags.EX_ISDOOR;
            Utils.SaveValueFromTextBox(textBoxKey, ref exit.key, -1);
            Utils.SaveValueFromTextBox(textBoxLockQual, ref exit.lock_quality, 0);
            Utils.SaveValueFromTextBox(textBoxDoorStr, ref exit.door_strength, 0);

            // Coordinates are reassigned from the base room so the map follows the edited exit,
            // and Invalidate makes the picture box repaint with them.
            MainForm.AssignCoordinates(MainForm.BaseRoom);
            MainForm.pictureBoxMainMap.Invalidate();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
