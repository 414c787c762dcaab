/*
 * Renumbers a loaded zone once both numbers parse, the old zone is loaded and the new number is
 * not. Every vnum in the old range shifts by the difference times 100. Links in all loaded zones'
 * rooms move first, then the zone's own rooms, objects, top and file names. The main form's lists,
 * selection, object maps and map are then refreshed and the dialog closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Moves a loaded zone to a new, free number: its rooms, objects and files, and every exit,
    /// key and fly or fall-to link that points into it.
    /// </summary>
    public partial class Form_Renumber : Form
    {
        private Form1 MainForm;

        public Form_Renumber(Form1 mainForm, int nZone)
        {
            InitializeComponent();
            MainForm = mainForm;
            textBoxOldZone.Text = nZone.ToString();
        }

        private void buttonRenumber_Click(object sender, EventArgs e)
        {
            int nOld, nNew;
            // Both fields must parse before any lookup; the constructor fills the old number, but
            // that box can still be edited.
            if (!int.TryParse(textBoxOldZone.Text, out nOld) || !int.TryParse(textBoxNewZone.Text, out nNew))
            {
                labelMessage.Text = "Both zone numbers must be numbers.";
                return;
            }
            Zone zone = MainForm.FindZoneForNum(nOld);
            if (zone == null)
            {
                labelMessage.Text = "Zone " + nOld.ToString() + " is not loaded.";
                return;
            }
            // Refusing a target number that is already loaded keeps two zones from sharing one
            // vnum range.
            if (MainForm.FindZoneForNum(nNew) != null)
            {
                labelMessage.Text = "Zone " + nNew.ToString() + " is already loaded.";
                return;
            }

            // Only a vnum within number*100 through top moves. For zone 34 with top 3499
            // renumbered to 36, the offset is 200, so 3412 becomes 3612 while 3512 stays.
            int nBottom = zone.number * 100;
            int nTop = zone.top;
            int nOffset = (nNew - nOld) * 100;
            Func<int, int> Move = vnum => (vnum >= nBottom && vnum <= nTop) ? vnum + nOffset : vnum;

            // Every loaded zone is walked, not just this one, so exits and links elsewhere that
            // point into the moved range follow it.
            foreach (Zone z in MainForm.ZoneList)
            {
                foreach (RoomData room in z.world)
                {
                    if (room == null)
                        continue;
                    foreach (Structs.room_direction_data exit in room.dir_option)
                    {
                        if (exit == null)
                            continue;
                        exit.to_room = Move(exit.to_room);
                        // Key vnums use the same range, since the zone's objects shift by the same
                        // offset below.
                        exit.key = Move(exit.key);
                    }
                    room.fly_up = Move(room.fly_up);
                    room.fly_down = Move(room.fly_down);
                    room.ground = Move(room.ground);
                }
            }
            // The zone's own rooms and objects shift by the plain offset without a range check,
            // keeping them in step with the rewritten links.
            foreach (RoomData room in zone.world)
            {
                if (room == null)
                    continue;
                room.number += nOffset;
                room.zone = nNew;
            }
            foreach (ObjData obj in zone.obj_proto)
            {
                if (obj == null)
                    continue;
                obj.item_number += nOffset;
                obj.zone = nNew;
            }
            zone.number = nNew;
            zone.top = nTop + nOffset;
            // Null paths stay null; the others get the new number as their file name, so a save
            // does not write over the old zone's files.
            zone.strOriginalWldFileNameWithPath = RenumberFileName(zone.strOriginalWldFileNameWithPath, nNew);
            zone.strOriginalObjFileNameWithPath = RenumberFileName(zone.strOriginalObjFileNameWithPath, nNew);
            zone.strOriginalMobFileNameWithPath = RenumberFileName(zone.strOriginalMobFileNameWithPath, nNew);

            MainForm.RebuildRoomList();
            MainForm.RebuildObjList();
            // The selected room is selected again, its pending edits kept, so its new vnum shows
            RoomData selected = MainForm.SelectedRoom;
            MainForm.SaveSelectedRoomDesc();
            MainForm.SelectedRoom = null;
            MainForm.Select(selected);
            foreach (Form_ObjMap objMap in MainForm.OwnedForms.OfType<Form_ObjMap>())
                objMap.UpdateFromMain();
            MainForm.pictureBoxMainMap.Invalidate();
            MainForm.UpdateStatus("Zone " + nOld.ToString() + " renumbered to " + nNew.ToString() + ".");
            Close();
        }

        // "folder\34.wld.xml" becomes "folder\36.wld.xml", so a save does not write over zone 34
        private static string RenumberFileName(string strFileNameWithPath, int nNew)
        {
            if (strFileNameWithPath == null)
                return null;
            string strName = Path.GetFileName(strFileNameWithPath);
            // Everything from the first dot on is kept, so "34.wld.xml" keeps ".wld.xml", and a
            // name with no dot becomes just the number.
            int nDot = strName.IndexOf('.');
            return Path.GetDirectoryName(strFileNameWithPath) + "\\" + nNew.ToString() + (nDot < 0 ? "" : strName.Substring(nDot));
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
