/*
 * Loads zones into a fresh main window, from the copied 34.wld and from small world and ROM area
 * files built by the Room helper. It then checks rooms, exits, flags, map placement, trees and
 * status text. It also covers saving to an .xml file beside the source and loading it back, the
 * save-all key, reloading the last zones, and loading a zone an exit leads into. Files with no
 * rooms, or with rooms outside a zone's hundred, are covered too.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class ZoneTests
    {
        [Fact]
        public void LoadingATextWorldFilePutsRoomsOnTheMapAndInTheTrees()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));

                // RoomList holds all six rooms of zone 34, in vnum order.
                Assert.Equal(new[] { 3400, 3401, 3402, 3403, 3404, 3405 }, ed.Main.RoomList.Select(r => r.number));
                RoomData road = ed.Room(3400);
                Assert.Same(road, ed.Main.SelectedRoom);
                // name keeps the & codes, while strNoColorName has them stripped.
                Assert.Equal("A dusty &Groad&n", road.name);
                Assert.Equal("A dusty road", road.strNoColorName);
                Assert.Equal("3400", Priv.Get<Label>(ed.Main, "labelVnum").Text);
                // Flag names are joined by two spaces in the main window's flag box.
                Assert.Equal("DARK  INDOORS", Priv.Get<RichTextBox>(ed.Main, "richTextBoxFlags").Text);
                Assert.Equal(3401, road.dir_option[(int)Dirs.NORTH].to_room);
                Assert.Equal(3410, road.dir_option[(int)Dirs.EAST].key);
                Assert.Equal("wheat", road.ex_description.keyword);

                // placed from the selected room: north is up, the hayloft a floor above
                Assert.Equal(1, ed.Room(3401).Y);
                // Room 3402, east of the selected 3400, lands one column to the right.
                Assert.Equal(1, ed.Room(3402).X);
                Assert.Equal(1, ed.Room(3404).floor);

                TreeNode rooms = Priv.Get<CustomTreeView>(ed.Main, "customTreeViewRooms").Nodes[0];
                Assert.Equal("Zone 34", rooms.Text);
                // Each room node reads vnum, a dash, the name without & codes, and two trailing
                // spaces.
                Assert.Equal("3400 - A dusty road  ", rooms.Nodes[0].Text);
            }
        }

        [Fact]
        public void SavingAndReloadingAZoneKeepsItsRooms()
        {
            using (Editor ed = new Editor())
            {
                string wld = ed.Copy("34.wld");
                ed.Main.LoadAreaFile(wld);
                RoomData road = ed.Room(3400);
                road.notes = "check the gate";
                road.climate = 2;
                road.nation_number = 3;
                road.size = 4;
                road.ore[0] = 1;
                road.ore[1] = 5;
                road.ore_starting_amount = 7;
                road.fly_up = 3404;
                road.dir_option[(int)Dirs.EAST].lock_quality = 9;
                // The notes box is set to match road.notes, so whatever the save reads from the
                // box agrees with the room field.
                Priv.Get<CustomRichTextBox>(ed.Main, "richTextBoxNotes").Text = "check the gate";

                Priv.Call(ed.Main, "SaveSelectedZone");
                // The save writes beside the source file, appending .xml to its full name, so
                // 34.wld becomes 34.wld.xml.
                string xml = Path.Combine(ed.Dir, "34.wld.xml");
                Assert.True(File.Exists(xml));

                Priv.Click(ed.Main, "removeAllAreasToolStripMenuItem_Click");
                Assert.Empty(ed.Main.RoomList);
                ed.Main.LoadAreaFile(xml);

                Assert.Equal(6, ed.Main.RoomList.Count);
                RoomData back = ed.Room(3400);
                Assert.Equal(road.name, back.name);
                Assert.Equal(road.description, back.description);
                Assert.Equal("check the gate", back.notes);
                Assert.Equal(road.room_flags, back.room_flags);
                // Sector 2 comes from the text file; every other value here was set on road before
                // saving.
                Assert.Equal(new[] { 2, 2, 3, 4, 1, 5, 7, 3404 }, new[] { back.sector_type, back.climate, back.nation_number, back.size, back.ore[0], back.ore[1], back.ore_starting_amount, back.fly_up });
                Structs.room_direction_data gate = back.dir_option[(int)Dirs.EAST];
                // Target, key and exit_info come from the text file, and lock_quality 9 was set
                // above.
                Assert.Equal(new[] { 3402, 3410, 1, 9 }, new[] { gate.to_room, gate.key, gate.exit_info, gate.lock_quality });
                Assert.Equal("gate", gate.keyword);
                // The extra description text comes back with a CRLF line ending.
                Assert.Equal("Golden wheat sways.\r\n", back.ex_description.description);
                Assert.Null(back.dir_option[(int)Dirs.WEST]);
                Assert.Equal(3401, ed.Room(3404).dir_option[(int)Dirs.DOWN].to_room);
            }
        }

        [Fact]
        public void SaveAllKeepsTheTextStillBeingEdited()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                // The title is typed into the box but not committed to the room, so save-all must
                // read it from the box.
                ed.Main.richTextBoxTitle.Text = "A muddy road";

                Priv.Click(ed.Main, "saveAreaToolStripMenuItem_Click");

                Assert.Contains("A muddy road", File.ReadAllText(Path.Combine(ed.Dir, "34.wld.xml")));
            }
        }

        [Fact]
        public void CtrlASavesAllZones()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));

                // Press focuses the map and routes Ctrl+A through ProcessCmdKey, as a real key
                // press would.
                ed.Press(Keys.Control | Keys.A);

                Assert.True(File.Exists(Path.Combine(ed.Dir, "34.wld.xml")));
                Assert.Equal("All files saved.", ed.Status);
            }
        }

        [Fact]
        public void AZoneWhoseRoomsStartAfterItsHundredSelectsItsLowestRoom()
        {
            using (Editor ed = new Editor())
            {
                // Zone 36 has no room 3600, so the lowest loaded room, 3601, is selected.
                ed.Main.LoadAreaFile(ed.Write("36.wld", Room(3601, "0", "") + Room(3602, "0", "")));

                Assert.Same(ed.Room(3601), ed.Main.SelectedRoom);
            }
        }

        [Fact]
        public void ARomAreaFileSplitsIntoAZoneForEachHundred()
        {
            using (Editor ed = new Editor())
            {
                // Rooms 3000 to 3002 and 3100 to 3101 fall into two hundreds, so one file yields
                // zones 30 and 31. The extra lines after 3000, 3002 and 3100 must be read past
                // without ending the room early.
                string are = ed.Write("30.are", "#AREA\nmidgaard.are~\n#ROOMS\n" +
                    Room(3000, "A D", "D0\n~\n~\n0 0 3001\n") + Room(3001, "0", "") + Room(3002, "0", "H 100 M 100\n") +
                    Room(3100, "b", "C guild~\nO owner~\n") + Room(3101, "0", "") + "#0\n\n#RESETS\nS\n#$\n");
                ed.Main.LoadAreaFile(are);

                Assert.Equal(new[] { 30, 31 }, ed.Main.ZoneList.Select(z => z.number));
                Assert.Equal(new[] { 3000, 3001, 3002, 3100, 3101 }, ed.Main.RoomList.Select(r => r.number));
                Assert.Equal(31, ed.Room(3101).zone);
            }
        }

        static string Room(int vnum, string flags, string extra)
        {
            // Builds one room record: the vnum line, the name ended by ~, a description ended by
            // ~, a line with 0, the given flags and 1, then any extra lines, then S.
            return "#" + vnum + "\nRoom " + vnum + "~\nSome room.\n~\n0 " + flags + " 1\n" + extra + "S\n";
        }

        [Fact]
        public void LoadLastZonesBringsBackTheZonesOpenedBefore()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                // A second zone, so reloading has to restore two files in the order they were
                // opened.
                ed.Main.LoadAreaFile(ed.Write("35.wld", Room(3500, "0", "")));
                Priv.Click(ed.Main, "removeAllAreasToolStripMenuItem_Click");

                Priv.Click(ed.Main, "loadLastZoneCtrlLToolStripMenuItem_Click");

                Assert.Equal(new[] { 34, 35 }, ed.Main.ZoneList.Select(z => z.number));
                Assert.Same(ed.Room(3400), ed.Main.SelectedRoom);
            }
        }

        [Fact]
        public void LoadAdjacentZonesLoadsTheZoneAnExitLeadsInto()
        {
            using (Editor ed = new Editor())
            {
                ed.Write("35.wld", Room(3500, "0", "D2\n~\n~\n0 -1 3401\n"));
                string wld = ed.Copy("34.wld");
                ed.Main.LoadAreaFile(wld);
                // Points the last file at 34.wld, so the handler can find 35.wld in the same
                // folder.
                Settings.strLastFileOpened = wld;
                // This added north exit from 3401 into 3500 is what makes zone 35 adjacent.
                ed.Room(3401).dir_option[(int)Dirs.NORTH] = new Structs.room_direction_data { to_room = 3500 };
                ed.Main.Select(ed.Room(3401));

                Priv.Click(ed.Main, "adjacentZonesToolStripMenuItem_Click");

                Assert.NotNull(ed.Main.FindZoneForNum(35));
                // Room 3401 sits at Y 1, so 3500, north of it, must land at Y 2.
                Assert.Equal(2, ed.Room(3500).Y);
            }
        }

        [Fact]
        public void AFileWithNoRoomsSaysTheRoomsFailedToLoadAndCanBeLoadedAgain()
        {
            using (Editor ed = new Editor())
            {
                // A file holding only the end marker loads no rooms and keeps no zone, which is
                // why the same name can be loaded again below.
                ed.Main.LoadAreaFile(ed.Write("36.wld", "$~\n"));

                Assert.Equal("Failed to load rooms for zone 36.", ed.Status);
                Assert.Empty(ed.Main.RoomList);

                ed.Main.LoadAreaFile(ed.Write("36.wld", Room(3600, "0", "")));
                Assert.NotNull(ed.Room(3600));
                // A ROM file whose #ROOMS section is empty leaves no zone 37 behind.
                ed.Main.LoadAreaFile(ed.Write("37.are", "#ROOMS\n#0\n"));
                Assert.Null(ed.Main.FindZoneForNum(37));
            }
        }

        [Fact]
        public void FlagLettersCountFromADifferentEndInWorldAndRomFiles()
        {
            using (Editor ed = new Editor())
            {
                ed.Main.LoadAreaFile(ed.Write("38.wld", Room(3800, "aA", "") + Room(3801, "12", "")));
                ed.Main.LoadAreaFile(ed.Write("39.are", "#ROOMS\n" + Room(3900, "Aa", "") + "#0\n"));

                // Whichever order they are written in, in either format, lower-case a gives bit 0
                // and upper-case A gives bit 26, while digits parse as a plain number, 12.
                Assert.Equal(1L | (1L << 26), ed.Room(3800).room_flags);
                Assert.Equal(12L, ed.Room(3801).room_flags);
                Assert.Equal(1L | (1L << 26), ed.Room(3900).room_flags);
            }
        }

        [Fact]
        public void DoorValuesAndRoomsOutsideTheZone()
        {
            using (Editor ed = new Editor())
            {
                // Only 3700 and 3701 lie in zone 37's hundred; 3650 and 3800 are dropped from the
                // load.
                ed.Main.LoadAreaFile(ed.Write("37.wld", Room(3650, "0", "") + Room(3700, "0", "D0\n~\n~\n2 -1 3701\nD1\n~\n~\n0 -1 3701\n") +
                    Room(3701, "0", "") + Room(3800, "0", "")));

                Assert.Equal(new[] { 3700, 3701 }, ed.Main.RoomList.Select(r => r.number));
                // Door value 2 in the file becomes EX_ISDOOR, and 0 leaves no exit bits set.
                Assert.Equal((int)ExitFlags.EX_ISDOOR, ed.Room(3700).dir_option[(int)Dirs.NORTH].exit_info);
                Assert.Equal(0, ed.Room(3700).dir_option[(int)Dirs.EAST].exit_info);
            }
        }
    }
}
