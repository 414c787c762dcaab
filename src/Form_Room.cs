/*
 * Ties the window to one RoomData: SwitchRoom fills every control from the room, and the change
 * handlers copy control values back into it, some also asking the main map to repaint. The
 * bUpdating flag, checked through CanWrite, stops the fill from turning into writes through those
 * same handlers. A null room leaves the controls as they were, with writing blocked. The combo
 * lists are built in the constructor before the first room is shown, because the room's numbers
 * are later used as indices into them.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// The room window: shows a room's vnum, name and description and edits its values, writing
    /// each into the room as it changes.
    /// </summary>
    public partial class Form_Room : Form
    {
        /// <summary>
        /// The main window, read for its selected room at start and asked to repaint its map after
        /// edits.
        /// </summary>
        private Form1 MainForm;
        /// <summary>
        /// The room being edited; null while none is selected, which makes CanWrite false.
        /// </summary>
        public RoomData currentRoom;

        // Set while the controls are filled from a room, so filling writes nothing back
        private bool bUpdating;

        public Form_Room(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
            // Each list is filled before SwitchRoom runs, because stored room values are used
            // directly as indices into these lists.
            Utils.SetupComboBox(comboBoxSector, Constants.sector_types);
            Utils.SetupComboBox(comboBoxClimate, Constants.climate);
            Utils.SetupComboBox(comboBoxNation, Constants.nations);
            Utils.SetupComboBox(comboBoxSize, Constants.sizes);
            Utils.SetupComboBox(comboBoxWater, Enum.GetNames(typeof(WaterTypes)));
            Utils.SetupComboBox(comboBoxOreType, Enum.GetNames(typeof(Ores)));
            // Enum.GetNames lists every member, NUM_ORES included; this drops the item at
            // NUM_ORES's integer value so it cannot be chosen.
            comboBoxOreType.Items.RemoveAt((int)Ores.NUM_ORES);
            SwitchRoom(mainForm.SelectedRoom);
        }

        public void SwitchRoom(RoomData room)
        {
            currentRoom = room;
            // With no room the controls keep showing the last room, but CanWrite stays false so
            // edits to them go nowhere.
            if (room == null)
                return;
            labelVnum.Text = room.number.ToString();
            UpdateRoomName(room.name);
            UpdateRoomDesc(room.description);
            UpdateRoomValues(room);
            UpdateRoomOreValues(room);
            // UpdateRoomValues and UpdateRoomOreValues each clear bUpdating when they finish, so
            // it is set again before the fly and height boxes are filled.
            bUpdating = true;
            textBoxFlyUp.Text = room.fly_up.ToString();
            textBoxFlyDown.Text = room.fly_down.ToString();
            textBoxGround.Text = room.ground.ToString();
            textBoxHeight.Text = room.height.ToString();
            bUpdating = false;
        }

        public void UpdateRoomValues(RoomData room)
        {
            bUpdating = true;
            // Each stored value must be a valid index into its list, since it is used as the index
            // unchanged.
            comboBoxSector.SelectedIndex = room.sector_type;
            comboBoxClimate.SelectedIndex = room.climate;
            comboBoxNation.SelectedIndex = room.nation_number;
            // The size list is shifted by one from the stored range: size -1 shows as item 0 and
            // size 2 as item 3; comboBoxValues_SelectedIndexChanged subtracts the 1 again.
            comboBoxSize.SelectedIndex = room.size + 1;
            comboBoxWater.SelectedIndex = room.water_type;
            Utils.PrintRoomFlagsToRichTextBox(richTextBoxFlags, room.room_flags, Constants.room_bits);
            bUpdating = false;
        }

        public void UpdateRoomOreValues(RoomData room)
        {
            bUpdating = true;
            comboBoxOreType.SelectedIndex = room.ore[0];
            // The kind list depends on the chosen ore type, so it is rebuilt before a kind is
            // selected.
            Utils.PopulateOreSpecificType(comboBoxOreType, comboBoxOreKind);
            // Ore type 0 shows no kind (-1); otherwise ore[1] picks the kind, e.g. ore {3, 2}
            // selects kind item 2.
            comboBoxOreKind.SelectedIndex = room.ore[0] == 0 ? -1 : room.ore[1];
            textBoxOreStart.Text = room.ore_starting_amount.ToString();
            textBoxOreReset.Text = room.ore_reset.ToString();
            bUpdating = false;
        }

        public void UpdateRoomDesc(string text)
        {
            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxDesc, text);
        }

        public void UpdateRoomName(string text)
        {
            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxName, text);
        }

        private bool CanWrite
        {
            get { return !bUpdating && currentRoom != null; }
        }

        /// <summary>
        /// One handler serves all five value combos: whichever one changed, all five are read back,
        /// so the room matches every box.
        /// </summary>
        private void comboBoxValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CanWrite)
                return;
            currentRoom.sector_type = comboBoxSector.SelectedIndex;
            currentRoom.climate = comboBoxClimate.SelectedIndex;
            currentRoom.nation_number = comboBoxNation.SelectedIndex;
            // Undoes the +1 shift of UpdateRoomValues, so item 0 stores size -1.
            currentRoom.size = comboBoxSize.SelectedIndex - 1;
            currentRoom.water_type = comboBoxWater.SelectedIndex;
            MainForm.pictureBoxMainMap.Invalidate();
        }

        private void comboBoxOreType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CanWrite)
                return;
            currentRoom.ore[0] = comboBoxOreType.SelectedIndex;
            // A new ore type makes the old kind meaningless, so the kind resets to 0 and the list
            // is refilled for the new type.
            currentRoom.ore[1] = 0;
            Utils.PopulateOreSpecificType(comboBoxOreType, comboBoxOreKind);
        }

        private void comboBoxOreKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no kind is chosen, as right after the kind list is
            // refilled; that value is not written.
            if (CanWrite && comboBoxOreKind.SelectedIndex >= 0)
                currentRoom.ore[1] = comboBoxOreKind.SelectedIndex;
        }

        /// <summary>
        /// Shared by the six number boxes and reads all of them each time. int.TryParse sets its
        /// out value to 0 when the text does not parse, so an empty or non-numeric box stores 0;
        /// clearing textBoxHeight, for example, sets height to 0.
        /// </summary>
        private void textBoxNumbers_TextChanged(object sender, EventArgs e)
        {
            if (!CanWrite)
                return;
            int.TryParse(textBoxOreStart.Text, out currentRoom.ore_starting_amount);
            int.TryParse(textBoxOreReset.Text, out currentRoom.ore_reset);
            int.TryParse(textBoxFlyUp.Text, out currentRoom.fly_up);
            int.TryParse(textBoxFlyDown.Text, out currentRoom.fly_down);
            int.TryParse(textBoxGround.Text, out currentRoom.ground);
            int.TryParse(textBoxHeight.Text, out currentRoom.height);
            MainForm.pictureBoxMainMap.Invalidate();
        }

        private void buttonFlags_Click(object sender, EventArgs e)
        {
            if (currentRoom == null)
                return;
            Form_Flag f = new Form_Flag(currentRoom, FlagTypes.RoomFlagType);
            // Closing the flag window refreshes the combos and the flags text; the handler reads
            // currentRoom when it runs, so it refreshes whichever room is current at that moment.
            f.FormClosed += (s, args) => UpdateRoomValues(currentRoom);
            f.Show(this);
        }
    }
}
