/*
 * Shows a check box for each name in Constants.room_bits, ticked from the room's current flags,
 * and on Apply rebuilds the room's flag word from those boxes. With no room, every box starts
 * clear and Apply is disabled. After writing, the main window, found as the owner or the owner's
 * owner, redisplays the flags.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// One check box per room flag; Apply writes them into the room.
    /// </summary>
    public partial class Form_Flag : Form
    {
        private RoomData Room;

        public Form_Flag(RoomData room, FlagTypes type)
        {
            InitializeComponent();
            Room = room;
            for (int i = 0; i < Constants.room_bits.Length; i++)
            {
                CheckBox box = new CheckBox();
                box.Text = Constants.room_bits[i];
                box.Checked = room != null && Structs.IS_SET(room.room_flags, Utils.GetBitForRoomFlag(i));
                flowLayoutPanelFlags.Controls.Add(box);
            }
            buttonApply.Enabled = room != null;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            long flags = 0;
            for (int i = 0; i < Constants.room_bits.Length; i++)
            {
                // Boxes are read by position, so the panel must hold only these check boxes, in
                // room_bits order. Flags start at zero, so a bit that has no box is cleared.
                if (((CheckBox)flowLayoutPanelFlags.Controls[i]).Checked)
                    Structs.SET_BIT(ref flags, Utils.GetBitForRoomFlag(i));
            }
            Room.room_flags = flags;

            Form1 main = (Owner as Form1) ?? (Owner != null ? Owner.Owner as Form1 : null);
            if (main != null)
                main.ShowSelectedRoomFlags();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
