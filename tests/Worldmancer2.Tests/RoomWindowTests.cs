/*
 * Drives the room, exit, flag and mine windows through their private controls and handlers, with
 * zone 34 loaded into a fresh main window for each test, and checks that edits land on the room
 * data and in the main window. Each test opens a window by calling its handler and then takes it
 * from the main window's owned forms. It then sets control values and clicks save or apply through
 * reflection. The delete tests check which room ends up selected afterwards, and that opening the
 * delete submenu by itself removes nothing.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class RoomWindowTests
    {
        [Fact]
        public void DoubleClickingARoomOpensTheRoomWindowWhichEditsAndFollowsTheSelection()
        {
            using (Editor ed = Editor.Loaded())
            {
                // A left MouseDown with a click count of 2 is a double click. The point lies a few
                // pixels inside room 3402's square, so the handler resolves it to that room and
                // opens a Form_Room.
                ed.Mouse("MouseDown", ed.At(ed.Room(3402), MouseButtons.Left, 2));
                // Last() takes the newest owned Form_Room, which is the one this double click just
                // opened.
                Form_Room form = ed.Main.OwnedForms.OfType<Form_Room>().Last();
                Assert.Same(ed.Room(3402), form.currentRoom);
                Assert.Equal("3402", Priv.Get<Label>(form, "labelVnum").Text);
                Assert.StartsWith("Chickens everywhere.", Priv.Get<CustomRichTextBox>(form, "richTextBoxDesc").Text);

                // No save is clicked: setting SelectedIndex alone is expected to write through to
                // the room at once, with the enum values serving as combo indexes.
                Priv.Get<ComboBox>(form, "comboBoxSector").SelectedIndex = (int)SectorTypes.SECT_FOREST;
                Priv.Get<ComboBox>(form, "comboBoxWater").SelectedIndex = (int)WaterTypes.WATER_RIVER;
                Assert.Equal((int)SectorTypes.SECT_FOREST, ed.Room(3402).sector_type);
                Assert.Equal((int)WaterTypes.WATER_RIVER, ed.Room(3402).water_type);

                // A single click on another room moves the selection. The room window that is
                // already open must switch to 3400 instead of staying on 3402.
                ed.Mouse("MouseDown", ed.At(ed.Room(3400), MouseButtons.Left, 1));
                Assert.Same(ed.Room(3400), form.currentRoom);

                // Copies 3402's values, which now include the forest sector, and pastes them onto
                // the selected 3400. The open window must then refresh its sector combo to show
                // the pasted value.
                Priv.Call(ed.Main, "CopyRoomValues", ed.Room(3402));
                Priv.Call(ed.Main, "PasteRoom");
                Assert.Equal((int)SectorTypes.SECT_FOREST, Priv.Get<ComboBox>(form, "comboBoxSector").SelectedIndex);
            }
        }

        [Fact]
        public void TheExitWindowEditsAnExitAndMakesAMissingOne()
        {
            using (Editor ed = Editor.Loaded())
            {
                // Room 3400 is selected after the load, so the east exit window opens on its
                // existing exit, which leads to 3402 and has a door.
                Form_Exit form = ed.Open<Form_Exit>("editEastExitToolStripMenuItem_Click");
                Assert.Equal("3402", Priv.Get<TextBox>(form, "textBoxToRoom").Text);
                Assert.True(Priv.Get<CheckBox>(form, "checkBoxDoor").Checked);
                Priv.Get<TextBox>(form, "textBoxKeyword").Text = "gate wooden";
                Priv.Get<TextBox>(form, "textBoxKey").Text = "3411";
                Priv.Click(form, "buttonSave_Click");
                // Save stores the keyword text exactly as typed and parses the key text to an int.
                Structs.room_direction_data gate = ed.Room(3400).dir_option[(int)Dirs.EAST];
                Assert.Equal("gate wooden", gate.keyword);
                Assert.Equal(3411, gate.key);

                // Room 3403 has no south exit, so this window starts empty and saving it creates
                // the exit.
                ed.Main.Select(ed.Room(3403));
                form = ed.Open<Form_Exit>("editSouthExitToolStripMenuItem_Click");
                Priv.Get<TextBox>(form, "textBoxToRoom").Text = "3402";
                Priv.Click(form, "buttonSave_Click");
                Assert.Equal(3402, ed.Room(3403).dir_option[(int)Dirs.SOUTH].to_room);
                Assert.Equal(3403, ed.Room(3402).dir_option[(int)Dirs.NORTH].to_room);
                Assert.Equal(ed.Room(3402).X, ed.Room(3403).X);
            }
        }

        [Fact]
        public void TheExitWindowRefusesAToRoomThatIsNotANumberAndLinksUnloadedRoomsOneWay()
        {
            using (Editor ed = Editor.Loaded())
            {
                Form_Exit form = ed.Open<Form_Exit>("editWestExitToolStripMenuItem_Click");
                // A to-room text that is not a number must leave the west exit null and put a
                // message in labelMessage.
                Priv.Get<TextBox>(form, "textBoxToRoom").Text = "west";
                Priv.Click(form, "buttonSave_Click");
                Assert.Null(ed.Room(3400).dir_option[(int)Dirs.WEST]);
                Assert.NotEqual("", Priv.Get<Label>(form, "labelMessage").Text);

                // Room 9999 is not loaded, so saving still makes the exit from 3400, but there is
                // no room to hold a reverse exit.
                Priv.Get<TextBox>(form, "textBoxToRoom").Text = "9999";
                Priv.Click(form, "buttonSave_Click");
                Assert.Equal(9999, ed.Room(3400).dir_option[(int)Dirs.WEST].to_room);
            }
        }

        [Fact]
        public void TheFlagsWindowSetsAndClearsFlagsAndTheMainWindowShowsThem()
        {
            using (Editor ed = Editor.Loaded())
            {
                Form_Flag form = ed.Open<Form_Flag>("buttonFlags_Click");
                FlowLayoutPanel boxes = Priv.Get<FlowLayoutPanel>(form, "flowLayoutPanelFlags");
                // Room 3400 loads with DARK and INDOORS. Box 0 starts checked; clearing it and
                // checking boxes 4 and 25 must end at INDOORS, PEACEFUL and SEMI_DARK.
                Assert.True(((CheckBox)boxes.Controls[0]).Checked);
                ((CheckBox)boxes.Controls[0]).Checked = false;
                ((CheckBox)boxes.Controls[4]).Checked = true;
                ((CheckBox)boxes.Controls[25]).Checked = true;
                Priv.Click(form, "buttonApply_Click");

                Assert.Equal((long)(RoomFlags.ROOM_INDOORS | RoomFlags.ROOM_PEACEFUL | RoomFlags.ROOM_SEMI_DARK), ed.Room(3400).room_flags);
                // The main window's flag text is rebuilt from the new value, with the names joined
                // by two spaces.
                Assert.Equal("INDOORS  PEACEFUL  SEMI_DARK", Priv.Get<RichTextBox>(ed.Main, "richTextBoxFlags").Text);
            }
        }

        [Fact]
        public void TheMineWindowSetsOreAndRemoveMineClearsIt()
        {
            using (Editor ed = Editor.Loaded())
            {
                Form_Mine form = ed.Open<Form_Mine>("mineToolStripMenuItem_Click");
                // Choosing the metal type refills the kind combo with one entry per
                // Constants.metals item, and that has to happen before a kind index can be set.
                Priv.Get<ComboBox>(form, "comboBoxOreType").SelectedIndex = (int)Ores.ORE_METAL;
                Assert.Equal(Constants.metals.Length, Priv.Get<ComboBox>(form, "comboBoxOreKind").Items.Count);
                Priv.Get<ComboBox>(form, "comboBoxOreKind").SelectedIndex = (int)Metals.METAL_IRON;
                Priv.Get<TextBox>(form, "textBoxAmount").Text = "5";
                Priv.Get<TextBox>(form, "textBoxReset").Text = "2";
                Priv.Click(form, "buttonSave_Click");

                RoomData road = ed.Room(3400);
                // ore[0] holds the chosen type index and ore[1] the kind index, followed by amount
                // 5 and reset 2 parsed from the text boxes.
                Assert.Equal(new[] { 1, 3, 5, 2 }, new[] { road.ore[0], road.ore[1], road.ore_starting_amount, road.ore_reset });

                // The remove handler zeroes all four fields on the same RoomData object, so the
                // reference held in road sees the change.
                Priv.Click(ed.Main, "removeMineToolStripMenuItem1_Click");
                Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { road.ore[0], road.ore[1], road.ore_starting_amount, road.ore_reset });
            }
        }

        [Fact]
        public void OreKindsFollowTheOreType()
        {
            // Bare combo boxes with no window: PopulateOreSpecificType needs only the type combo's
            // selected index to fill the kind combo.
            ComboBox type = new ComboBox();
            ComboBox kind = new ComboBox();
            Utils.SetupComboBox(type, new[] { "none", "metal", "stone", "gem" });
            type.SelectedIndex = (int)Ores.ORE_STONE;
            Assert.True(Utils.PopulateOreSpecificType(type, kind));
            Assert.Equal("granite", kind.Items[0]);
            type.SelectedIndex = (int)Ores.ORE_NONE;
            // The none type returns false and empties the kind list, rather than leaving the stone
            // kinds behind.
            Assert.False(Utils.PopulateOreSpecificType(type, kind));
            Assert.Empty(kind.Items);
        }

        [Fact]
        public void DeletingARoomSelectsANeighbour()
        {
            using (Editor ed = Editor.Loaded())
            {
                // Room 3401 is north of 3400. Deleting it must remove the room, move the selection
                // to 3400, and drop 3400's north exit that led into it.
                ed.Main.Select(ed.Room(3401));
                Priv.Click(ed.Main, "deleteRoomToolStripMenuItem_Click");

                Assert.Null(ed.Room(3401));
                Assert.Same(ed.Room(3400), ed.Main.SelectedRoom);
                Assert.Null(ed.Room(3400).dir_option[(int)Dirs.NORTH]);
            }
        }

        [Fact]
        public void OpeningTheDeleteSubmenuDeletesNothing()
        {
            using (Editor ed = Editor.Loaded())
            {
                // PerformClick on the submenu parent runs only that item's own click, so all six
                // rooms of zone 34 and the selection must stay.
                Priv.Get<ToolStripMenuItem>(ed.Main, "deleteToolStripMenuItem").PerformClick();

                Assert.Equal(6, ed.Main.RoomList.Count);
                Assert.Same(ed.Room(3400), ed.Main.SelectedRoom);
            }
        }
    }
}
