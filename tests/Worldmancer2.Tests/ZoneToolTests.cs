/*
 * xUnit tests that drive the zone-editing dialogs through their private controls and handlers. The
 * dialogs cover new zone, new room, object and mob, find, renumber and rename rooms. Each test
 * checks the message label, the tree views and the editor's room and object lists. Every test owns
 * an Editor inside a using block, so it is disposed even when an assertion fails. Dialogs are
 * reached through menu handler names or a key press, filled in and triggered by Run, and then
 * judged by the state they leave behind.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class ZoneToolTests
    {
        /// <summary>
        /// Fills the named text box, fires the handler named by button, and returns labelMessage's
        /// text. Because the form is not closed here, one dialog can be reused for several
        /// attempts, as the refusal tests do.
        /// </summary>
        static string Run(Form form, string box, string text, string button)
        {
            Priv.Get<TextBox>(form, box).Text = text;
            Priv.Click(form, button);
            return Priv.Get<Label>(form, "labelMessage").Text;
        }

        [Fact]
        public void NewZoneThenNewRoomMakesARoomToBuildOn()
        {
            using (Editor ed = new Editor())
            {
                Run(ed.Open<Form_NewZone>("newZoneToolStripMenuItem_Click"), "textBoxZone", "35", "buttonCreate_Click");
                Assert.Equal("Zone 35", Priv.Get<CustomTreeView>(ed.Main, "customTreeViewRooms").Nodes[0].Text);

                // Vnum 3500 belongs to the zone 35 just created, so this creation is expected to
                // succeed and select the new room.
                Run(ed.Open<Form_Create>("newRoomToolStripMenuItem_Click"), "textBoxVnum", "3500", "buttonCreate_Click");
                Assert.Equal(3500, ed.Main.SelectedRoom.number);

                // Building east from room 3500 is expected to make room 3501, select it and link
                // 3500's east exit to it.
                ed.Main.AddRoomInDirOrMove(ed.Main.SelectedRoom, Dirs.EAST);
                Assert.Equal(3501, ed.Main.SelectedRoom.number);
                Assert.Equal(3501, ed.Room(3500).dir_option[(int)Dirs.EAST].to_room);
            }
        }

        [Fact]
        public void NewZoneAndNewRoomRefuseWhatIsTakenOrOutsideEveryZone()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                Form_NewZone zone = ed.Open<Form_NewZone>("newZoneToolStripMenuItem_Click");
                Assert.Equal("Zone 34 is already loaded.", Run(zone, "textBoxZone", "34", "buttonCreate_Click"));
                Assert.Single(ed.Main.ZoneList);

                Form_Create room = ed.Open<Form_Create>("newRoomToolStripMenuItem_Click");
                Assert.Equal("Room 3401 already exists.", Run(room, "textBoxVnum", "3401", "buttonCreate_Click"));
                Assert.Equal("No loaded zone holds vnum 4000.", Run(room, "textBoxVnum", "4000", "buttonCreate_Click"));
                // Six rooms still means neither refused vnum created a room.
                Assert.Equal(6, ed.Main.RoomList.Count);

                Form_Create mob = ed.Open<Form_Create>("newMobToolStripMenuItem_Click");
                // Only the start of the refusal text is fixed by this test.
                Assert.StartsWith("No mob records", Run(mob, "textBoxVnum", "3420", "buttonCreate_Click"));
            }
        }

        [Fact]
        public void NewObjectShowsInTheObjectsTab()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                Run(ed.Open<Form_Create>("newObjToolStripMenuItem_Click"), "textBoxVnum", "3410", "buttonCreate_Click");

                Assert.Equal(3410, ed.Main.SelectedObj.item_number);
                // The expected node text ends in two spaces and must match exactly.
                Assert.Equal("3410 - an unfinished object  ", Priv.Get<CustomTreeView>(ed.Main, "customTreeViewObjs").Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void FindSelectsByVnumOrNameAndSaysWhenNothingIsFound()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                Form_Find find = ed.Open<Form_Find>("roomToolStripMenuItemSelectRoom_Click");
                Run(find, "textBoxFind", "3404", "buttonFind_Click");
                Assert.Same(ed.Room(3404), ed.Main.SelectedRoom);
                // Reads a private field after the find to check the view moved to floor 1.
                Assert.Equal(1, Priv.Get<int>(ed.Main, "nCurrentFloor"));

                ed.Press(Keys.Control | Keys.F);
                // Ctrl+F opens another Form_Find owned by the main form, and Last picks the newest
                // one.
                find = ed.Main.OwnedForms.OfType<Form_Find>().Last();
                Run(find, "textBoxFind", "farmyard", "buttonFind_Click");
                Assert.Same(ed.Room(3402), ed.Main.SelectedRoom);

                find = ed.Open<Form_Find>("roomToolStripMenuItemSelectRoom_Click");
                Assert.Equal("Nothing found for '3499'.", Run(find, "textBoxFind", "3499", "buttonFind_Click"));
                // Whitespace-only input gets a prompt instead of a search.
                Assert.StartsWith("Enter a vnum", Run(find, "textBoxFind", " ", "buttonFind_Click"));
            }
        }

        [Fact]
        public void RenumberMovesRoomsObjectsAndEveryLinkIntoTheZone()
        {
            using (Editor ed = new Editor())
            {
                // 34.obj is copied but never passed to LoadAreaFile, yet the object asserts below
                // expect three objects from it.
                ed.Copy("34.obj");
                string wld = ed.Copy("34.wld");
                ed.Main.LoadAreaFile(wld);
                // Room 3500 has a south exit (D2) with key 3410 to room 3401, both in zone 34.
                // After renumbering it should read key 3610 and target 3601, while 3500 itself
                // stays.
                ed.Main.LoadAreaFile(ed.Write("35.wld", "#3500\nA lane~\nA lane.\n~\n35 0 1\nD2\n~\n~\n0 3410 3401\nS\n$~\n"));
                // Fly and ground links are set by hand so the renumber has to rewrite them as well
                // as exits.
                ed.Room(3400).fly_up = 3404;
                ed.Room(3404).fly_down = 3400;
                ed.Room(3403).ground = 3402;
                // Selecting 3400 makes zone 34 the one the test expects to be renumbered.
                ed.Main.Select(ed.Room(3400));

                Form_Renumber form = ed.Open<Form_Renumber>("renumberZoneToolStripMenuItem_Click");
                Assert.Equal("Zone 35 is already loaded.", Run(form, "textBoxNewZone", "35", "buttonRenumber_Click"));
                Run(form, "textBoxNewZone", "36", "buttonRenumber_Click");

                // The sort key puts zone 35's room last, so the zone 34 rooms must come out as
                // 3600 to 3605 in their old order.
                Assert.Equal(new[] { 3600, 3601, 3602, 3603, 3604, 3605, 3500 }, ed.Main.RoomList.Select(r => r.number).OrderBy(n => n / 100 == 35 ? 1 : 0));
                Assert.Equal(3601, ed.Room(3500).dir_option[(int)Dirs.SOUTH].to_room);
                Assert.Equal(3610, ed.Room(3500).dir_option[(int)Dirs.SOUTH].key);
                Structs.room_direction_data gate = ed.Room(3600).dir_option[(int)Dirs.EAST];
                Assert.Equal(new[] { 3602, 3610 }, new[] { gate.to_room, gate.key });
                // Example: fly_up 3404 becomes 3604, fly_down 3400 becomes 3600 and ground 3402
                // becomes 3602.
                Assert.Equal(new[] { 3604, 3600, 3602 }, new[] { ed.Room(3600).fly_up, ed.Room(3604).fly_down, ed.Room(3603).ground });
                Assert.Equal(new[] { 3610, 3611, 3612 }, ed.Main.ObjList.Select(o => o.item_number));
                Assert.Equal(36, ed.Main.GetObjForVnum(3610).zone);

                string before = File.ReadAllText(wld);
                // Saving is expected to write files under the new zone number 36 and none under
                // 34.
                Priv.Call(ed.Main, "SaveSelectedZone");
                Assert.True(File.Exists(Path.Combine(ed.Dir, "36.wld.xml")));
                Assert.True(File.Exists(Path.Combine(ed.Dir, "36.obj.xml")));
                Assert.False(File.Exists(Path.Combine(ed.Dir, "34.wld.xml")));
                Assert.Equal(before, File.ReadAllText(wld));
            }
        }

        [Fact]
        public void RenameRoomsRenamesEveryRoomOfThatName()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                // Room 3400 carries this name in the file, so giving it to 3403 makes two matches.
                // That is why the expected count is 2.
                ed.Room(3403).name = "A dusty road";
                ed.Room(3403).PrepareNoColorDescs();

                Form_RenameRooms form = ed.Open<Form_RenameRooms>("roomsToolStripMenuItem_Click");
                // The old name is filled in before the test types anything.
                Assert.Equal("A dusty road", Priv.Get<TextBox>(form, "textBoxOldName").Text);
                Assert.Equal("2 room(s) renamed.", Run(form, "textBoxNewName", "The old road", "buttonRename_Click"));

                Assert.Equal("The old road", ed.Room(3403).name);
                // The main form's title box must show the new name too, not only the room object.
                Assert.Equal("The old road", ed.Main.richTextBoxTitle.Text);
                Assert.Equal("3400 - The old road  ", Priv.Get<CustomTreeView>(ed.Main, "customTreeViewRooms").Nodes[0].Nodes[0].Text);
            }
        }
    }
}
