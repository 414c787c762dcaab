/*
 * Dialog that adds an empty room or object prototype to a loaded zone, at a vnum the user types.
 * On Create it parses the vnum and asks the main form for the zone that covers it. It then checks
 * that the matching slot is free and fills it with a new record prepared by that record's Setup
 * call. Finally the main form rebuilds its list and selects the new item, and the dialog closes.
 * Mob creation is refused outright, and every failure leaves the form open with a message.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Makes a new room or object with the vnum given, in the loaded zone that owns that vnum.
    /// </summary>
    public partial class Form_Create : Form
    {
        private Form1 MainForm;
        private AreaDataType Type;

        public Form_Create(Form1 mainForm, AreaDataType type)
        {
            InitializeComponent();
            MainForm = mainForm;
            Type = type;
            Text = "New " + type.ToString();
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Checked before the vnum is parsed, so a mob request never reaches the zone lookup.
            if (Type == AreaDataType.Mob)
            {
                labelMessage.Text = "No mob records are kept, so no mob can be made.";
                return;
            }

            int nVnum;
            if (!int.TryParse(textBoxVnum.Text, out nVnum))
            {
                labelMessage.Text = "The vnum must be a number.";
                return;
            }
            // Zones are found by vnum / 100, and the vnum must also lie between the zone's number
            // * 100 and its top. For vnum 3045 the zone looked up is 30, so the vnum must fall
            // between 3000 and that zone's top.
            Zone zone = MainForm.FindZoneForNum(nVnum / 100);
            if (zone == null || nVnum < zone.number * 100 || nVnum > zone.top)
            {
                labelMessage.Text = "No loaded zone holds vnum " + nVnum.ToString() + ".";
                return;
            }
            // Offset into the zone's world and obj_proto arrays: vnum 3045 in zone 30 gives slot
            // 45.
            int slot = nVnum - zone.number * 100;

            if (Type == AreaDataType.Room)
            {
                if (zone.world[slot] != null)
                {
                    labelMessage.Text = "Room " + nVnum.ToString() + " already exists.";
                    return;
                }
                RoomData room = new RoomData();
                room.number = nVnum;
                room.zone = zone.number;
                room.Setup();
                zone.world[slot] = room;
                MainForm.RebuildRoomList();
                MainForm.Select(room);
            }
            else
            {
                if (zone.obj_proto[slot] != null)
                {
                    labelMessage.Text = "Object " + nVnum.ToString() + " already exists.";
                    return;
                }
                ObjData obj = new ObjData();
                obj.item_number = nVnum;
                obj.zone = zone.number;
                obj.Setup();
                zone.obj_proto[slot] = obj;
                MainForm.RebuildObjList();
                MainForm.Select(obj);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
