/*
 * Drives the main editor window through its handlers and checks the world state that results: room
 * selection, floor changes and panning, building rooms, exits and fly or fall links, colour codes
 * in titles and descriptions, the room value lists, highlights, a stored setting and zone removal.
 * Each test builds its own Editor in a using block, reaches private fields and handlers by name
 * through Priv, and checks rooms by vnum. Rooms 3400 to 3405 are the loaded zone 34, and 3406 and
 * 3407 are the next vnums the editor hands out. UpdateTests.Answer takes a callback for the
 * message forms a click raises, so a test can read or answer them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void RoomsAreSelectedByClickAndByTreeItem()
        {
            // Several tests below act on the selection without choosing a room, so they expect
            // Editor.Loaded to leave 3400 selected.
            using (Editor ed = Editor.Loaded())
            {
                ed.Mouse("MouseDown", ed.At(ed.Room(3402), MouseButtons.Left, 1));
                Assert.Same(ed.Room(3402), ed.Main.SelectedRoom);

                // Nodes[0].Nodes[1] is the second room under the first zone node, which the next
                // assertion expects to be 3401; the handler gets that node directly instead of a
                // click in the tree.
                TreeNode node = Priv.Get<CustomTreeView>(ed.Main, "customTreeViewRooms").Nodes[0].Nodes[1];
                Priv.Call(ed.Main, "treeView_AfterSelectRooms", null, new TreeViewEventArgs(node));
                Assert.Same(ed.Room(3401), ed.Main.SelectedRoom);
            }
        }

        [Fact]
        public void KeysOnTheMapMoveTheSelectionAndTheFloor()
        {
            using (Editor ed = Editor.Loaded())
            {
                // Up leads from 3400 to 3401 through its exit, U from 3401 to 3404, and Add and
                // Subtract step between 3404 and 3405 and back.
                ed.Press(Keys.Up);
                Assert.Same(ed.Room(3401), ed.Main.SelectedRoom);
                ed.Press(Keys.U);
                Assert.Same(ed.Room(3404), ed.Main.SelectedRoom);
                ed.Press(Keys.Add);
                Assert.Same(ed.Room(3405), ed.Main.SelectedRoom);
                ed.Press(Keys.Subtract);
                Assert.Same(ed.Room(3404), ed.Main.SelectedRoom);
                // PageUp and PageDown change only the shown floor, not the selection; the checks
                // imply the floor had followed the selection to 1, so PageUp shows 2 and PageDown
                // returns to 1.
                ed.Press(Keys.PageUp);
                Assert.Equal(2, Priv.Get<int>(ed.Main, "nCurrentFloor"));
                ed.Press(Keys.PageDown);
                Assert.Equal(1, Priv.Get<int>(ed.Main, "nCurrentFloor"));
            }
        }

        [Fact]
        public void TheWheelChangesFloorDraggingPansAndRestingByAnExitShowsIt()
        {
            using (Editor ed = Editor.Loaded())
            {
                // A wheel delta of 120 raises the shown floor from 0 to 1, and -120 lowers it back
                // to 0.
                ed.Mouse("MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                Assert.Equal(1, Priv.Get<int>(ed.Main, "nCurrentFloor"));
                ed.Mouse("MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
                Assert.Equal(0, Priv.Get<int>(ed.Main, "nCurrentFloor"));

                int x = Priv.Get<int>(ed.Main, "ViewingX");
                // A left drag from x 5 to x 45 moves the pointer 40 pixels right, and ViewingX is
                // expected to fall by the same 40.
                ed.Mouse("MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                ed.Mouse("MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 45, 5, 0));
                ed.Mouse("MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 45, 5, 0));
                Assert.Equal(x - 40, Priv.Get<int>(ed.Main, "ViewingX"));

                // The test expects the offset 5, -3 given to At to rest by 3400's north side, so
                // the hover reports that room and NORTH.
                ed.Mouse("MouseMove", ed.At(ed.Room(3400), MouseButtons.None, 0, 5, -3));
                // The hover handler is called directly instead of waiting for its timer.
                Priv.Call(ed.Main, "OnTimedMouseHover", null, null);
                Assert.Same(ed.Room(3400), ed.Main.HoverRoom);
                Assert.Equal(Dirs.NORTH, ed.Main.HoverDir);
            }
        }

        [Fact]
        public void RightClickingBesideARoomBuildsARoomWithAnExitBothWays()
        {
            using (Editor ed = Editor.Loaded())
            {
                // 3403 is selected first so the right click beside it builds from 3403; the new
                // room takes 3406, the first vnum after the six loaded rooms, becomes the
                // selection and is linked east and west.
                ed.Main.Select(ed.Room(3403));
                ed.Mouse("MouseDown", ed.At(ed.Room(3403), MouseButtons.Right, 1, 30, 5));

                RoomData made = ed.Main.SelectedRoom;
                Assert.Equal(3406, made.number);
                Assert.Equal(3406, ed.Room(3403).dir_option[(int)Dirs.EAST].to_room);
                Assert.Equal(3403, made.dir_option[(int)Dirs.WEST].to_room);
            }
        }

        [Fact]
        public void CtrlArrowsAndTheCreateMenuBuildRoomsOrMoveToThem()
        {
            using (Editor ed = Editor.Loaded())
            {
                // 3400 already has an exit north to 3401, so Ctrl+Up moves there instead of
                // building.
                ed.Press(Keys.Control | Keys.Up);
                Assert.Same(ed.Room(3401), ed.Main.SelectedRoom);
                // 3401 has no west room, so Ctrl+Left builds 3406 and links it from 3401's west
                // side.
                ed.Press(Keys.Control | Keys.Left);
                Assert.Equal(3406, ed.Main.SelectedRoom.number);
                Assert.Equal(3406, ed.Room(3401).dir_option[(int)Dirs.WEST].to_room);

                // 3406 was built on floor 0, so the room made below it gets vnum 3407 and floor
                // -1.
                Priv.Click(ed.Main, "createRoomDownToolStripMenuItem1_Click");
                Assert.Equal(3407, ed.Main.SelectedRoom.number);
                Assert.Equal(-1, ed.Main.SelectedRoom.floor);
                Assert.Equal(3407, ed.Room(3406).dir_option[(int)Dirs.DOWN].to_room);

                // Up from a room under the loft's corner links the two
                ed.Room(3403).X = 1;
                ed.Room(3403).Y = 1;
                ed.Main.Select(ed.Room(3403));
                // 3407 is already taken, so a new room would have been 3408; the exits to 3405
                // both ways show the click linked the existing room above.
                Priv.Click(ed.Main, "createRoomUpToolStripMenuItem1_Click");
                Assert.Equal(3405, ed.Room(3403).dir_option[(int)Dirs.UP].to_room);
                Assert.Equal(3403, ed.Room(3405).dir_option[(int)Dirs.DOWN].to_room);
            }
        }

        [Fact]
        public void ExitsAreMadeByRightClickOrByTheCreateMenuAndDeleted()
        {
            using (Editor ed = Editor.Loaded())
            {
                // 3403 sits east of 3401 once placed beside it
                ed.Room(3403).X = 1;
                ed.Room(3403).Y = 1;
                // With 3401 selected, a right click on the neighbouring 3403 links the two rooms
                // instead of building one, writing the exit on both sides.
                ed.Main.Select(ed.Room(3401));
                ed.Mouse("MouseDown", ed.At(ed.Room(3403), MouseButtons.Right, 1));
                Assert.Equal(3403, ed.Room(3401).dir_option[(int)Dirs.EAST].to_room);
                Assert.Equal(3401, ed.Room(3403).dir_option[(int)Dirs.WEST].to_room);

                // Deleting the selected 3401's east exit also clears 3403's west exit; both slots
                // go back to null.
                Priv.Click(ed.Main, "deleteExitEastToolStripMenuItem_Click");
                Assert.Null(ed.Room(3401).dir_option[(int)Dirs.EAST]);
                Assert.Null(ed.Room(3403).dir_option[(int)Dirs.WEST]);

                ed.Main.Select(ed.Room(3402));
                // The menu item only arms an edit mode; the exit is made by the next left click on
                // the target room, after which the selection stays on 3402 and EditMode returns to
                // None.
                Priv.Click(ed.Main, "createExitNorthToolStripMenuItem_Click");
                ed.Mouse("MouseDown", ed.At(ed.Room(3400), MouseButtons.Left, 1));
                Assert.Same(ed.Room(3402), ed.Main.SelectedRoom);
                Assert.Equal(3400, ed.Room(3402).dir_option[(int)Dirs.NORTH].to_room);
                Assert.Equal(3402, ed.Room(3400).dir_option[(int)Dirs.SOUTH].to_room);
                Assert.Equal(EditModes.None, ed.Main.EditMode);
            }
        }

        [Fact]
        public void FlyAndFallToLinksAreSetByClickAndRemoved()
        {
            using (Editor ed = Editor.Loaded())
            {
                // Each fly or fall item waits for a click on the target and starts from the
                // selected 3400; fly up is written both ways, while fall to sets only ground on
                // 3400.
                Priv.Click(ed.Main, "flyUpToolStripMenuItem_Click");
                ed.Mouse("MouseDown", ed.At(ed.Room(3402), MouseButtons.Left, 1));
                Assert.Equal(3402, ed.Room(3400).fly_up);
                Assert.Equal(3400, ed.Room(3402).fly_down);

                Priv.Click(ed.Main, "fallToToolStripMenuItem_Click");
                ed.Mouse("MouseDown", ed.At(ed.Room(3401), MouseButtons.Left, 1));
                Assert.Equal(3401, ed.Room(3400).ground);

                Priv.Click(ed.Main, "removeFlyUpToolStripMenuItem1_Click");
                Priv.Click(ed.Main, "removeFallToToolStripMenuItem1_Click");
                // -1 is the value each link field holds once removed, and removing fly up clears
                // 3402's fly_down as well.
                Assert.Equal(new[] { -1, -1, -1 }, new[] { ed.Room(3400).fly_up, ed.Room(3402).fly_down, ed.Room(3400).ground });
            }
        }

        [Fact]
        public void AZoneWithNoFreeVnumSaysSo()
        {
            using (Editor ed = Editor.Loaded())
            {
                // Every empty slot of the zone's room array up to Zone.MaxRooms gets a room
                // numbered 3400 plus its index, so no vnum is left for a new room.
                Zone zone = ed.Main.FindZoneForNum(34);
                for (int i = 0; i < Zone.MaxRooms; i++)
                    if (zone.world[i] == null)
                        zone.world[i] = new RoomData { number = 3400 + i, zone = 34 };
                string said = null;
                // The callback acts only on the form mentioning vnums, keeps its text and closes
                // it so the click can return.
                using (UpdateTests.Answer(f => { if (Priv.MessageText(f).Contains("vnums")) { said = Priv.MessageText(f); f.Close(); } }))
                    Priv.Click(ed.Main, "createRoomUpToolStripMenuItem1_Click");

                Assert.Contains("Zone has no more vnums!", said);
                // The failed create leaves the selection where it was, on 3400.
                Assert.Same(ed.Room(3400), ed.Main.SelectedRoom);
            }
        }

        [Fact]
        public void TitleDescriptionAndNotesAreKeptInTheRoomWithTheirColours()
        {
            using (Editor ed = Editor.Loaded())
            {
                CustomRichTextBox desc = ed.Main.richTextBoxDescription;
                ed.Main.richTextBoxTitle.Text = "A muddy road";
                desc.Text = "mud and more mud";
                Priv.Get<CustomRichTextBox>(ed.Main, "richTextBoxNotes").Text = "rain";
                // Selecting the first three characters, mud, and a single click (Clicks 1) on
                // bright red colours just that run.
                desc.Select(0, 3);
                Priv.Call(ed.Main, "buttonBrightRed_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Priv.Click(ed.Main, "buttonSaveDesc_Click");

                RoomData road = ed.Room(3400);
                // Saving wraps the title in &w and &n, marks mud with &R, puts &w where the plain
                // text resumes and &n at the end; strNoColorName keeps the title without codes.
                Assert.Equal("&wA muddy road&n", road.name);
                Assert.Equal("&Rmud&w and more mud&n", road.description);
                Assert.Equal("rain", road.notes);
                Assert.Equal("A muddy road", road.strNoColorName);

                // A double click (Clicks 2) on dark green is expected to recolour the whole
                // description, and moving the selection to 3401 stores it in 3400 without the save
                // button.
                Priv.Call(ed.Main, "buttonDarkGreen_Click", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                ed.Main.Select(ed.Room(3401));
                Assert.Equal("&gmud and more mud&n", road.description);
            }
        }

        [Fact]
        public void ColouredRunsFollowedByPlainTextKeepTheirCodesThroughSelectingAndSaving()
        {
            using (Editor ed = Editor.Loaded())
            {
                ed.Main.Select(ed.Room(3401));
                RoomData road = ed.Room(3400);
                // These strings close runs with &n and leave the last run open; selecting 3400 and
                // then moving away reads them through the rich text box and writes them back
                // before the zone is saved.
                road.name = "A first &Rred&n hall";
                road.description = "The hall has &Gno&n door.\r\nSecond &Yline&n here, and a &Bblue&n end.\r\nThird line &Mpink\r\n";
                ed.Main.Select(road);
                ed.Main.Select(ed.Room(3401));
                Priv.Call(ed.Main, "SaveSelectedZone");

                string xml = System.IO.File.ReadAllText(System.IO.Path.Combine(ed.Dir, "34.wld.xml"));
                // Worked through: "A first &Rred&n hall" gains a leading &w, its &n after red
                // becomes &w because plain text follows, and a closing &n is added.
                Assert.Equal("&wA first &Rred&w hall&n", road.name);
                Assert.Equal("&wThe hall has &Gno&w door.\r\nSecond &Yline&w here, and a &Bblue&w end.\r\nThird line &Mpink\r\n&n", road.description);
                // The XML holds the rewritten codes, with each ampersand escaped as &amp;.
                Assert.Contains("A first &amp;Rred&amp;w hall", xml);
                Assert.Contains("The hall has &amp;Gno&amp;w door.", xml);
            }
        }

        [Fact]
        public void RightClickingTheDescriptionRecoloursTheClickedRunAcrossALineBreak()
        {
            using (Editor ed = Editor.Loaded())
            {
                CustomRichTextBox desc = ed.Main.richTextBoxDescription;
                // The codes make no green, line yellow and the rest grey, as the checks below rely
                // on.
                DescriptionHandler.SetColoredTextOnRichEdit(desc, "The hall has &Gno&n door.\r\nSecond &Yline&n here");
                Priv.Call(ed.Main, "buttonBrightCyan_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                System.Drawing.Point at = desc.GetPositionFromCharIndex(desc.Text.IndexOf("or."));
                // at is the top-left of the second o of door, the first character of or.; one
                // pixel in puts the right click inside it.
                Priv.Call(ed.Main, "richTextBoxDescription_MouseUp", desc, new MouseEventArgs(MouseButtons.Right, 1, at.X + 1, at.Y + 1, 0));

                System.Drawing.Color cyan = DescriptionHandler.GetColorForCode('C'), grey = DescriptionHandler.GetColorForCode('w');
                int dot = desc.Text.IndexOf('.'), second = desc.Text.IndexOf("Second");
                // The recolour starts at the clicked character, not at the start of its run: the
                // first o of door (dot - 3) stays grey, r and the full stop turn cyan, and cyan
                // carries past the line break up to the space at second + 6, stopping before the
                // yellow line at second + 7.
                Assert.Equal(new[] { grey, cyan, cyan, cyan, cyan, DescriptionHandler.GetColorForCode('Y') },
                    new[] { Color(desc, dot - 3), Color(desc, dot - 1), Color(desc, dot), Color(desc, second), Color(desc, second + 6), Color(desc, second + 7) });
            }
        }

        [Fact]
        public void TheDescriptionButtonsFormatClearAbortAndSetTheStartingColour()
        {
            using (Editor ed = Editor.Loaded())
            {
                CustomRichTextBox desc = ed.Main.richTextBoxDescription;
                desc.Text = "a  short  room. it is dark.";
                // Formatting collapses doubled spaces, indents by three spaces, leaves two spaces
                // after a full stop and capitalises the next sentence, while the first letter
                // stays lower case.
                Priv.Click(ed.Main, "buttonFormatDesc_Click");
                Assert.Equal("   a short room.  It is dark.", desc.Text);

                // A single click on dark blue picks the colour, and the colour-start button then
                // applies it from index 3, the first letter after the indent.
                Priv.Call(ed.Main, "buttonDarkBlue_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Priv.Click(ed.Main, "buttonColorStartDesc_Click");
                Assert.Equal(DescriptionHandler.GetColorForCode('b'), Color(desc, 3));

                // Abort brings back the description stored in 3400, which starts with the indented
                // dusty road text.
                Priv.Click(ed.Main, "buttonAbortDesc_Click");
                Assert.StartsWith("   A dusty road runs north", desc.Text);

                Priv.Click(ed.Main, "buttonClearDesc_Click");
                Assert.Equal("", desc.Text);

                // A lone ampersand at the end or start, and an empty phrase
                string text = "a road &";
                Utils.StripMultipleSpaces(ref text);
                Assert.Equal("a road &", text);
                text = "&";
                DescriptionHandler.ChangeStartingColorCode('r', ref text);
                Assert.Equal("&r", text);
                // There is no assertion here; the test only needs an empty phrase to return
                // without throwing.
                DescriptionHandler.HighlightPhrase(desc, "", System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// Reads one character's colour by selecting it, so each call moves the box's selection.
        /// </summary>
        static System.Drawing.Color Color(RichTextBox box, int at)
        {
            box.Select(at, 1);
            return box.SelectionColor;
        }

        [Fact]
        public void TheListsWriteTheRoomAndCopyPasteCarriesValuesAndOre()
        {
            using (Editor ed = Editor.Loaded())
            {
                // The lists write into the selected 3400: indices 5, 2 and 4 are stored as they
                // are, while size index 3 is stored as 2.
                Priv.Get<ComboBox>(ed.Main, "comboBoxSectorType").SelectedIndex = 5;
                Priv.Get<ComboBox>(ed.Main, "comboBoxClimate").SelectedIndex = 2;
                Priv.Get<ComboBox>(ed.Main, "comboBoxNation").SelectedIndex = 4;
                Priv.Get<ComboBox>(ed.Main, "comboBoxSize").SelectedIndex = 3;
                RoomData road = ed.Room(3400);
                Assert.Equal(new[] { 5, 2, 4, 2 }, new[] { road.sector_type, road.climate, road.nation_number, road.size });
                road.ore[0] = 2;
                road.ore_starting_amount = 3;

                // The plain copy leaves ore out, so 3403's ore[0] stays 0 while sector, climate,
                // nation, size and room flags arrive.
                Priv.Click(ed.Main, "copyRoomValuesToolStripMenuItem_Click");
                ed.Main.Select(ed.Room(3403));
                Priv.Click(ed.Main, "pasteRoomValuesToolStripMenuItem_Click");
                RoomData field = ed.Room(3403);
                Assert.Equal(new[] { 5, 2, 4, 2, 0 }, new[] { field.sector_type, field.climate, field.nation_number, field.size, field.ore[0] });
                Assert.Equal(road.room_flags, field.room_flags);

                ed.Main.Select(road);
                // The copy with ore carries ore[0] of 2 and the starting amount of 3 to 3402.
                Priv.Click(ed.Main, "copyRoomValueswithOreToolStripMenuItem_Click");
                ed.Main.Select(ed.Room(3402));
                Priv.Click(ed.Main, "pasteRoomValuesToolStripMenuItem_Click");
                Assert.Equal(new[] { 2, 3, 1 }, new[] { ed.Room(3402).ore[0], ed.Room(3402).ore_starting_amount, ed.Room(3402).sector_type });
            }
        }

        [Fact]
        public void RightClickingAListOrTheFlagsHighlightsMatchingRoomsUntilCleared()
        {
            using (Editor ed = Editor.Loaded())
            {
                MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
                // Right-clicking the sector list turns on a sector highlight, which 3401 is
                // expected to match and 3402 not; the panel beside the list turns blue while it is
                // on.
                Priv.Call(ed.Main, "comboBoxSectorType_MouseDown", null, right);
                Assert.Equal(Highlights.Sector, Priv.Get<Highlights>(ed.Main, "Highlight"));
                Assert.True((bool)Priv.Call(ed.Main, "CheckHighlight", ed.Room(3401)));
                Assert.False((bool)Priv.Call(ed.Main, "CheckHighlight", ed.Room(3402)));
                Assert.Equal(System.Drawing.Color.Blue, Priv.Get<Panel>(ed.Main, "panelSectorType").BackColor);

                // The flags highlight replaces it, and the matches flip: 3402 now matches and 3401
                // does not.
                Priv.Call(ed.Main, "richTextBoxFlags_MouseDown", null, right);
                Assert.True((bool)Priv.Call(ed.Main, "CheckHighlight", ed.Room(3402)));
                Assert.False((bool)Priv.Call(ed.Main, "CheckHighlight", ed.Room(3401)));

                // The unfinished descriptions highlight is expected to mark 3405.
                Priv.Click(ed.Main, "unfinishedRoomDescsToolStripMenuItem_Click");
                Assert.True((bool)Priv.Call(ed.Main, "CheckHighlight", ed.Room(3405)));

                // The highlights menu item turns whichever highlight is on back to None.
                Priv.Click(ed.Main, "highlightsToolStripMenuItem_Click");
                Assert.Equal(Highlights.None, Priv.Get<Highlights>(ed.Main, "Highlight"));
            }
        }

        [Fact]
        public void ColouringRoomsBySectorIsKeptInTheSettings()
        {
            using (Editor ed = Editor.Loaded())
            {
                ToolStripMenuItem item = Priv.Get<ToolStripMenuItem>(ed.Main, "colorRoomsBySectorToolStripMenuItem");
                // One click checks the item and turns sector colouring on, after which 3400 is
                // drawn in LightGoldenrodYellow.
                item.PerformClick();
                Assert.True(item.Checked);
                Assert.Equal(System.Drawing.Color.LightGoldenrodYellow, Priv.Call(ed.Main, "GetRoomColor", ed.Room(3400)));

                // Clearing the static flag and loading the settings again gives true back, so the
                // click stored it; the second click then turns it off.
                Settings.ColorRoomsBySector = false;
                Settings.LoadSettings();
                Assert.True(Settings.ColorRoomsBySector);
                item.PerformClick();
                Assert.False(Settings.ColorRoomsBySector);
            }
        }

        [Fact]
        public void RemovingTheSelectedZoneAndAllZones()
        {
            using (Editor ed = new Editor())
            {
                // 34.obj is copied beside 34.wld so that loading the rooms reads zone 34's objects
                // too.
                ed.Copy("34.obj");
                string wld = ed.Copy("34.wld");
                ed.Main.LoadAreaFile(wld);
                // Zone 35 comes from a minimal text file holding the one room 3500.
                ed.Main.LoadAreaFile(ed.Write("35.wld", "#3500\nA lane~\nA lane.\n~\n35 0 1\nS\n$~\n"));
                // The callback answers Yes only to the confirmation naming zone 34, the zone this
                // click removes.
                using (UpdateTests.Answer(f => { if (Priv.MessageText(f).Contains("remove zone 34")) f.DialogResult = DialogResult.Yes; }))
                    Priv.Click(ed.Main, "removeAreaToolStripMenuItem_Click");

                // Only 35 is left, the selection moves to 3500 and the objects go with zone 34,
                // the only zone that had any.
                Assert.Equal(new[] { 35 }, ed.Main.ZoneList.Select(z => z.number));
                Assert.Same(ed.Room(3500), ed.Main.SelectedRoom);
                Assert.Empty(ed.Main.ObjList);

                ed.Main.LoadAreaFile(wld);
                // With 34 loaded again, remove all must empty every list and clear the selection.
                Priv.Click(ed.Main, "removeAllAreasToolStripMenuItem_Click");
                Assert.Empty(ed.Main.ZoneList);
                Assert.Empty(ed.Main.RoomList);
                Assert.Empty(ed.Main.ObjList);
                Assert.Null(ed.Main.SelectedRoom);
            }
        }
    }
}
