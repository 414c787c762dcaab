/*
 * Sets up the main editor window and sends its keyboard, mouse and tree-view input to room
 * editing, navigation and saving. The constructor wires event handlers, fills the hotkey table and
 * tree views, loads settings and optionally the last area, then starts the update check.
 * ProcessCmdKey looks each keystroke up in the table built by SetupHotkeys and acts on it
 * according to which control has focus. The map picture box's mouse handlers share PanelMouseX/Y,
 * bDraggingRoomPanel, lastMouseLocation and HoverTimer to pan, select, link rooms and track hover.
 * Tree nodes carry the number in Text, parsed back on selection, and a name in Tag that the draw
 * handler renders, treating '&' plus the next character as a colour change.
 */
namespace Worldmancer2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;
    using NetworkUtils;
    using System.Net.NetworkInformation;

    using System.Security.Principal;
    using System.Security.AccessControl;
    
    public partial class Form1 : System.Windows.Forms.Form {
        
        public Dirs HoverDir = Dirs.NONE;
        public List<RoomData> RoomList = new List<RoomData>();
        public List<ObjData> ObjList = new List<ObjData>();

        public List<List<RoomData>> FloorList = new List<List<RoomData>>();

        private SolidBrush GraphicsBrush = new SolidBrush(System.Drawing.Color.LightGray);

        
        private System.Text.ASCIIEncoding ASCIIEncoder = new System.Text.ASCIIEncoding();

        private FileReceiving ReceivingFileFromHost = new FileReceiving();

        public List<Zone> ZoneList = new List<Zone>();

        /// <summary>
        /// Maps each AcceleratorKey added by SetupHotkeys to its Accelerators action; ProcessCmdKey
        /// wraps every incoming keyData in a new AcceleratorKey, so a lookup only hits when
        /// AcceleratorKey compares by its wrapped key value.
        /// </summary>
        private Hashtable _accelHash = new Hashtable();
        private System.Timers.Timer HoverTimer = new System.Timers.Timer();
        private System.Drawing.Color HighlightColor = System.Drawing.Color.Blue;

        private System.Drawing.Color currentColor = Color.FromArgb(128,128,128);
        private char currentCC = 'w';

        /// <summary>
        /// Shared brush whose Color is overwritten for each node drawn by treeView_DrawText; only
        /// the last text segment of a node is painted with it.
        /// </summary>
        private SolidBrush TreeBrush = new SolidBrush(System.Drawing.Color.LightGray);

        public Form1() {
            // Order matters: designer controls must exist before handlers and combo boxes are set
            // up, ObjMapForm and MobMapForm must exist before the panel menu checks below can show
            // them, and settings must be loaded before their values reach the menu or drive
            // auto-load.
            this.InitializeComponent();

            // Bind the TCPConnection's ByteCounter event to the server's CountRequiredBytes method
            TcpConnection.CountRequiredBytes += GetRequiredByteCount; 

            CustomTreeView.DrawTextEvent += treeView_DrawText;
            CustomTreeView.DrawHighlightEvent += treeView_DrawHighlight;
            
            // Load our custom font
            Settings.InstallFonts();

            this.SetupHotkeys();
            this.PopulateTreeView();
            this.LoadImages();

            this.ObjMapForm = new Form_ObjMap(this);
            this.MobMapForm = new Form_MobMap(this);

            Utils.SetupComboBox(this.comboBoxSectorType, Constants.sector_types);
            Utils.SetupComboBox(this.comboBoxClimate, Constants.climate);
            Utils.SetupComboBox(this.comboBoxSize, Constants.sizes);
            Utils.SetupComboBox(this.comboBoxNation, Constants.nations);

            this.ResetViewingXY();

            DoubleBuffered = true;

            Settings.LoadSettings();
            this.colorRoomsBySectorToolStripMenuItem.Checked = Settings.ColorRoomsBySector;

            // Auto-load needs both the setting and a remembered path; after loading,
            // AssignCoordinates runs from BaseRoom, the same step OnClickLoad takes after its
            // files.
            if (Settings.AutoLoadLastArea && Settings.strLastFileOpened != null)
            {
                this.LoadLastArea();
                this.AssignCoordinates(this.BaseRoom);
            }

            if (this.objectsPanelToolStripMenuItem.Checked)
            {
                this.ShowObjMapForm();
            }

            if (this.mobsPanelToolStripMenuItem.Checked)
            {
                this.ShowMobMapForm();
            }
            // Hover detection is driven by this timer rather than the control's MouseHover event,
            // whose handler is empty.
            HoverTimer.Elapsed += OnTimedMouseHover;
            HoverTimer.SynchronizingObject = this;

            // The update check's thread hands its menu changes to this window's thread, which
            // needs the window's handle for that (the menu's own handle comes later).
            this.CreateHandle();
            this.CheckForUpdates();
        }

        /// <summary>
        /// Called once from the constructor; Hashtable.Add throws ArgumentException on a key
        /// already present, so a second call or two identical keys would throw.
        /// </summary>
        public void SetupHotkeys()
        {
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.L), Accelerators.Load);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.S), Accelerators.Save);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.A), Accelerators.SaveAll);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.C), Accelerators.Copy);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.V), Accelerators.Paste);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.F), Accelerators.Find);

            // Keys is a flags enum, so Space|LButton|MButton|RButton is 0x20|0x01|0x04|0x02 =
            // 0x27, the value of Keys.Right, making this Ctrl+Right; the next three lines likewise
            // give 0x25 Left, 0x26 Up and 0x28 Down.
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.Space | Keys.LButton | Keys.MButton | Keys.RButton), Accelerators.CreateRoomEast);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.Space | Keys.MButton | Keys.LButton), Accelerators.CreateRoomWest);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.Space | Keys.MButton | Keys.RButton), Accelerators.CreateRoomNorth);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.Space | Keys.Back), Accelerators.CreateRoomSouth);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.U), Accelerators.CreateRoomUp);
            this._accelHash.Add(new AcceleratorKey(Keys.Control | Keys.D), Accelerators.CreateRoomDown);

            // Same arrow values as above but with Shift, so Shift+arrow opens the exit form for
            // that direction while Ctrl+arrow creates a room.
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.Space | Keys.LButton | Keys.MButton | Keys.RButton), Accelerators.ExitEast);
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.Space | Keys.MButton | Keys.LButton), Accelerators.ExitWest);
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.Space | Keys.MButton | Keys.RButton), Accelerators.ExitNorth);
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.Space | Keys.Back), Accelerators.ExitSouth);
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.U), Accelerators.ExitUp);
            this._accelHash.Add(new AcceleratorKey(Keys.Shift | Keys.D), Accelerators.ExitDown);
        }

        // NOTE: For all accelerator keys to work, the Property "ShowShortcutKeys" must be true (default)
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData )
        {
            // keyData includes modifiers, so a plain arrow and Ctrl+arrow are different keys: the
            // plain one misses the table and reaches the map branch below, the other hits the
            // table.
            Accelerators action = Accelerators.Unspecified;
            AcceleratorKey key = new AcceleratorKey(keyData);
            if (this._accelHash.ContainsKey(key))
            {
                action = (Accelerators)this._accelHash[key];
                // Load, Save and SaveAll work whatever control has focus; every other table hotkey
                // is acted on only when the map or a description box has focus, and otherwise
                // falls through to the base handler, so other controls keep Ctrl+C and Ctrl+V.
                if (action == Accelerators.Load)
                {
                    this.LoadLastZonesOpened();
                    return true;
                } else if (action == Accelerators.Save)
                {
                    this.SaveSelectedZone();
                    return true;
                } else if (action == Accelerators.SaveAll)
                {
                    this.SaveAll();
                    return true;
                } else if (this.pictureBoxMainMap.Focused)
                {
                    // Every table hotkey is consumed here when the map has focus, since the switch
                    // is followed by return true.
                    switch (action)
                    {
                        // Mode Room Edit
                        case Accelerators.Copy:
                            // SelectedRoom may be null; CopyRoomValues then does nothing.
                            this.CopyRoomValues(SelectedRoom);
                            break;
                        case Accelerators.Paste:
                            this.PasteRoom();
                            break;
                        case Accelerators.Find:
                            this.DoFind(AreaDataType.Room);
                            break;

                        // Mode Create Exit
                        case Accelerators.ExitEast:
                            this.ShowExitForm(Dirs.EAST);
                            break;
                        case Accelerators.ExitWest:
                            this.ShowExitForm(Dirs.WEST);
                            break;
                        case Accelerators.ExitNorth:
                            this.ShowExitForm(Dirs.NORTH);
                            break;
                        case Accelerators.ExitSouth:
                            this.ShowExitForm(Dirs.SOUTH);
                            break;
                        case Accelerators.ExitUp:
                            this.ShowExitForm(Dirs.UP);
                            break;
                        case Accelerators.ExitDown:
                            this.ShowExitForm(Dirs.DOWN);
                            break;

                        // Mode Create Room Edit
                        case Accelerators.CreateRoomEast:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.EAST);
                            break;
                        case Accelerators.CreateRoomWest:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.WEST);
                            break;
                        case Accelerators.CreateRoomNorth:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.NORTH);
                            break;
                        case Accelerators.CreateRoomSouth:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.SOUTH);
                            break;
                        case Accelerators.CreateRoomUp:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.UP);
                            break;
                        case Accelerators.CreateRoomDown:
                            this.AddRoomInDirOrMove(SelectedRoom, Dirs.DOWN);
                            break;

                        case Accelerators.Unspecified:
                            break;
                        default:
                            MessageBox.Show("Error, hotkey not found!");
                            break;
                    }
                    return true;
                } else if (this.richTextBoxDescription.Focused || this.richTextBoxTitle.Focused)
                {
                    // In the description or title box only Find is handled, reformatting both
                    // boxes and putting the caret at the end of the description; there is no
                    // return, so the key still reaches base.ProcessCmdKey.
                    switch (action)
                    {
                        case Accelerators.Find:
                            DescriptionHandler.FormatMultiLineDesc(this.richTextBoxDescription);
                            DescriptionHandler.FormatSingleLineDesc(this.richTextBoxTitle);
                            richTextBoxDescription.Select(richTextBoxDescription.TextLength, 0);
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (this.pictureBoxMainMap.Focused) {
                // 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so these
                // keys act on presses and key repeats, not on releases.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    // keyData must equal the bare key, so these cases match only with no modifier
                    // held; for PageUp/PageDown that means ProcessMouseWheel normally sees no
                    // Shift or Control and steps the floor.
                    switch (keyData)
                    {
                        case Keys.PageDown:
                            this.ProcessMouseWheel(-1F);
                            return true;
                        case Keys.PageUp:
                            this.ProcessMouseWheel(1F);
                            return true;
                        case Keys.Up:
                            this.MoveFromSelectedRoom(Dirs.NORTH);
                            return true;
                        case Keys.Down:
                            this.MoveFromSelectedRoom(Dirs.SOUTH);
                            return true;
                        case Keys.Left:
                            this.MoveFromSelectedRoom(Dirs.WEST);
                            return true;
                        case Keys.Right:
                            this.MoveFromSelectedRoom(Dirs.EAST);
                            return true;
                        case Keys.D:
                            this.MoveFromSelectedRoom(Dirs.DOWN);
                            return true;
                        case Keys.U:
                            this.MoveFromSelectedRoom(Dirs.UP);
                            return true;

                        // Keys.Add and Keys.Subtract are the numeric keypad plus and minus.
                        case Keys.Add:
                            this.SelectNextHigherRoom();
                            return true;
                        case Keys.Subtract:
                            this.SelectNextLowerRoom();
                            return true;
                    }
                }
            }

            // Keys not handled above, including table hotkeys pressed outside the map, get the
            // form's normal processing, so menu shortcuts still fire.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void DoFind(AreaDataType type)
        {
            // The find form is shown modeless and owned by this window, so the map stays usable
            // while it is open.
            Form_Find find = new Form_Find(this, type);
            Utils.CenterFormOnForm(find, this);
            find.Show(this);
        }

        private void CopyRoomValues(RoomData CopyFrom)
        {
            // Only six room-property fields are copied into a fresh RoomData; clearing
            // CopiedRoomOre keeps a single clipboard, so a later paste applies only this copy.
            if (CopyFrom != null)
            {
                CopiedRoomOre = null;
                this.CopiedRoom = new RoomData();
                this.CopiedRoom.sector_type      = CopyFrom.sector_type;
                this.CopiedRoom.climate          = CopyFrom.climate;
                this.CopiedRoom.room_flags       = CopyFrom.room_flags;
                this.CopiedRoom.nation_number    = CopyFrom.nation_number;
                this.CopiedRoom.water_type       = CopyFrom.water_type;
                this.CopiedRoom.size             = CopyFrom.size;

                this.UpdateStatus("Copied room values from " + CopyFrom.number + ".");
            }
        }

        private void CopyRoomOre(RoomData CopyFrom)
        {
            // Mirror of CopyRoomValues for the two ore slots, starting amount and reset; clearing
            // CopiedRoom means copying ore replaces any copied room values.
            if (CopyFrom != null)
            {
                CopiedRoom = null;
                this.CopiedRoomOre = new RoomData();
                this.CopiedRoomOre.ore[0]           = CopyFrom.ore[0];
                this.CopiedRoomOre.ore[1]           = CopyFrom.ore[1];
                this.CopiedRoomOre.ore_starting_amount = CopyFrom.ore_starting_amount;
                this.CopiedRoomOre.ore_reset        = CopyFrom.ore_reset;

                this.UpdateStatus("Copied ore values from " + CopyFrom.number + ".");
            }
        }

        private void PasteRoom()
        {
            // At most one of CopiedRoom and CopiedRoomOre is set by the copy methods, so only one
            // block below runs; with nothing copied or no room selected, nothing changes.
            if (SelectedRoom == null)
            {
                return;
            }
            if (CopiedRoom != null)
            {
                SelectedRoom.sector_type    = CopiedRoom.sector_type;
                SelectedRoom.climate        = CopiedRoom.climate;
                SelectedRoom.room_flags     = CopiedRoom.room_flags;
                SelectedRoom.nation_number  = CopiedRoom.nation_number;
                SelectedRoom.water_type     = CopiedRoom.water_type;
                SelectedRoom.size           = CopiedRoom.size;

                this.UpdateStatus("Pasted room values to " + SelectedRoom.number + ".");

                if (RoomForm != null && RoomForm.Visible)
                {
                    // The open room form gets the copied values, which now equal the selected
                    // room's, so its fields match without reloading the room.
                    this.RoomForm.UpdateRoomValues(this.CopiedRoom);
                }
                this.pictureBoxMainMap.Invalidate();
            }
            if (CopiedRoomOre != null)
            {
                SelectedRoom.ore[0]                  = CopiedRoomOre.ore[0];
                SelectedRoom.ore[1]                  = CopiedRoomOre.ore[1];
                SelectedRoom.ore_starting_amount     = CopiedRoomOre.ore_starting_amount;
                SelectedRoom.ore_reset               = CopiedRoomOre.ore_reset;

                this.UpdateStatus("Pasted ore values to " + SelectedRoom.number + ".");

                if (RoomForm != null && RoomForm.Visible)
                {
                    this.RoomForm.UpdateRoomOreValues(this.CopiedRoomOre);
                }
                this.pictureBoxMainMap.Invalidate();  
            }
        }

        private void PopulateTreeView()
        {
            // Rebuilds every tree from scratch, so expansion and selection made by the user are
            // lost on each call.
            this.treeViewAll.Nodes.Clear();
            this.customTreeViewRooms.Nodes.Clear();
            this.customTreeViewMobs.Nodes.Clear();
            this.customTreeViewObjs.Nodes.Clear();

            // For each zone the All tree gets a zone node with Rooms, Mobs, Objects, Shops,
            // Recipes, Invasions and Triggers children, and each tab gets its own zone node; only
            // rooms and objects are filled in here.
            foreach (Zone z in this.ZoneList)
            {
                string nodeText = "Zone " + z.number.ToString();
                TreeNode t = this.treeViewAll.Nodes.Add(nodeText);
                t.Expand();

                TreeNode roomTreeNode = t.Nodes.Add("Rooms");
                // z.world may be null or sparse; null slots are skipped. Text holds the number and
                // strNoColorName, which SelectCurrentTreeViewItem parses; Tag holds number and
                // name, which treeView_DrawText renders instead of Text.
                for (int i = 0; z.world != null && i < z.world.Length; i++)
                {
                    if (z.world[i] != null)
                    {
                        nodeText = z.world[i].number.ToString() + " - " + z.world[i].strNoColorName + "  ";
                        TreeNode room = roomTreeNode.Nodes.Add(nodeText);
                        room.Tag = z.world[i].number.ToString() + " - " + z.world[i].name;
                    }
                }

                TreeNode mobTreeNode = t.Nodes.Add("Mobs");

                TreeNode objectTreeNode = t.Nodes.Add("Objects");
                // Same pattern for objects, keyed by item_number and labelled with
                // strNoColorShortDescription.
                for (int i = 0; z.obj_proto != null && i < z.obj_proto.Length; i++)
                {
                    if (z.obj_proto[i] != null)
                    {
                        nodeText = z.obj_proto[i].item_number.ToString() + " - " + z.obj_proto[i].strNoColorShortDescription + "  ";
                        TreeNode obj = objectTreeNode.Nodes.Add(nodeText);
                        obj.Tag = z.obj_proto[i].item_number.ToString() + " - " + z.obj_proto[i].short_description;
                    }
                }

                TreeNode shopsTreeNode = t.Nodes.Add("Shops");								
                TreeNode recipesTreeNode = t.Nodes.Add("Recipes");
                TreeNode invasionsTreeNode = t.Nodes.Add("Invasions");
                TreeNode triggersTreeNode = t.Nodes.Add("Triggers");


                // 
                // Room Tab
                //
                nodeText = "Zone " + z.number.ToString();
                // The Rooms tab repeats the room list with no Rooms label, so room nodes sit
                // directly under the zone node; selection there passes AreaDataType.Room instead
                // of reading the parent's text.
                TreeNode roomZoneTreeNode = this.customTreeViewRooms.Nodes.Add(nodeText);
                roomZoneTreeNode.Expand();
                for (int i = 0; z.world != null && i < z.world.Length; i++)
                {
                    if (z.world[i] != null)
                    {
                        nodeText = z.world[i].number.ToString() + " - " + z.world[i].strNoColorName + "  ";
                        TreeNode room = roomZoneTreeNode.Nodes.Add(nodeText);
                        room.Tag = z.world[i].number.ToString() + " - " + z.world[i].name;
                    }
                }

                nodeText = "Zone " + z.number.ToString();
                // The Mobs tab gets only an expanded, empty zone node.
                TreeNode mobZoneTreeNode = this.customTreeViewMobs.Nodes.Add(nodeText);
                mobZoneTreeNode.Expand();

                //
                // Objs Tab
                //
                nodeText = "Zone " + z.number.ToString();
                TreeNode objZoneTreeNode = this.customTreeViewObjs.Nodes.Add(nodeText);
                objZoneTreeNode.Expand();
                for (int i = 0; z.obj_proto != null && i < z.obj_proto.Length; i++)
                {
                    if (z.obj_proto[i] != null)
                    {
                        nodeText = z.obj_proto[i].item_number.ToString() + " - " + z.obj_proto[i].strNoColorShortDescription + "  ";
                        TreeNode obj = objZoneTreeNode.Nodes.Add(nodeText);
                        obj.Tag = z.obj_proto[i].item_number.ToString() + " - " + z.obj_proto[i].short_description;
                    }
                }
            }
        }

        private void pictureBoxRooms_Paint(object sender, PaintEventArgs e)
        {
            this.DrawRooms(e.Graphics);
        }

        private void BeginEditSelectedRoom() 
        {
            // A new room form is created only when none is visible, so a double-click while the
            // editor is open does not open a second one.
            if (RoomForm == null || !RoomForm.Visible) {
                RoomForm = new Form_Room(this);
                RoomForm.Show(this);
            }
        }

        public RoomData GetClosestRoom(RoomData room)
        {
            // Scans the six exits in index order and returns the first whose to_room resolves
            // through GetRoomForVnum, or null when none do; room itself must not be null. If exit
            // 0 is empty and exit 1 leads to a number with no loaded room, exit 2's target is
            // returned when it resolves.
            RoomData Closest = null;
            for (int i = 0; i < 6; ++i)
            {
                if (room.dir_option[i] != null)
                {
                    Closest = this.GetRoomForVnum(room.dir_option[i].to_room);
                    if (Closest != null) {
                        return Closest;
                    }
                }
            }
            return Closest;
        }

        /// <summary>
        /// The room to select next is found, and the exits removed, while the room is still in its
        /// zone and can be found by number.
        /// </summary>
        private void DeleteRoom(RoomData room) {
            if (room == null)
            {
                return;
            }

            RoomData closest = this.GetClosestRoom(room);
            int j;
            // j runs over the Dirs values 0 to 5, the same indexes dir_option uses.
            for (j = 0; j < 6; j++)
            {
                if (room.dir_option[j] != null)
                {
                    this.DeleteExit(room, (Dirs)j);
                }
            }

            // Remove it from our zone
            Zone zone = this.FindZoneForNum(room.zone);
            if (zone != null) {
                // Every slot holding a room with this number is cleared, not just the first; when
                // no zone is found the world arrays are left untouched.
                for (int i = 0; i < Zone.MaxRooms; i++) {
                    if (zone.world != null && zone.world[i] != null) {
                        if (zone.world[i].number == room.number) {
                            zone.world[i] = null;
                        }
                    }
                }
            }

            // Selection and base references are dropped so neither still points at the removed
            // room before the list is rebuilt.
            if (room == this.SelectedRoom)
            {
                this.SelectedRoom = null;
            }

            if (room == this.BaseRoom) {
                this.BaseRoom = null;
            }

            this.RebuildRoomList();
            // closest was found before the exits were deleted, so it is a former neighbour of the
            // removed room, or null.
            this.Select(closest);
            room = null;
        }

        private void pictureBoxRooms_MouseDown(object sender, MouseEventArgs e)
        {
            // Left button pans and selects, right button edits links, middle button resets
            // settings.
            if (e.Button == MouseButtons.Left)
            {
                // Dragging starts on any left press, on a room or on empty space; MouseMove pans
                // while bDraggingRoomPanel is set, and MouseUp or MouseLeave ends it.
                bDraggingRoomPanel = true;
                PanelMouseX = e.X;
                PanelMouseY = e.Y;

                // A double-click opens the room editor only when SelectRoomAt found a room at the
                // point.
                if (this.SelectRoomAt(e.X, e.Y) && e.Clicks >= 2)
                {
                    this.BeginEditSelectedRoom();
                }

                // Focusing the map is what lets ProcessCmdKey apply its map-only hotkeys and arrow
                // navigation after a click.
                this.pictureBoxMainMap.Focus();
                this.pictureBoxMainMap.Invalidate();
            }
            else if (e.Button == MouseButtons.Right)
            {
                this.ChangeEditMode(EditModes.None);

                RoomData room = GetRoomAt(e.X, e.Y);
                // With nothing selected and a click on empty space, room and SelectedRoom are both
                // null, so the menu shows here and AddRoomAndExit is not reached.
                if (room == SelectedRoom)
                {
                    // Show the context menu for exits only if there is a room present at this point
                    this.contextMenuStrip1.Show(this.pictureBoxMainMap, e.X, e.Y);
                    return;
                }

                if (room != null)
                {
                    // There's a room present at this point, see if we need to add an exit
                    if (!this.AddExit(this.SelectedRoom, room))
                    {
                        // Not adding an exit, then maybe select the room at this point
                        if (this.SelectRoomAt(e.X, e.Y))
                        {
                            this.contextMenuStrip1.Show(this.pictureBoxMainMap, e.X, e.Y);
                            return;
                        }
                    }
                }
                else
                {
                    this.AddRoomAndExit(this.SelectedRoom, e.X, e.Y);
                }
            }
            else if (e.Button == MouseButtons.Middle)
            {
                // This handler only resets Settings; it does not save them or invalidate the map.
                Settings.ResetToDefaults();
            }
        }

        private void pictureBoxRooms_MouseEnter(object sender, EventArgs e)
        {
             
        }

        private void pictureBoxRooms_MouseHover(object sender, EventArgs e)
        {
            
        }

        private void pictureBoxRooms_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the map stops pending hover checks and ends any pan, so a drag does not
            // resume when the pointer returns with the button still down.
            this.HoverTimer.Stop();
            this.bDraggingRoomPanel = false;
        }

        /// <summary>
        /// The timer's SynchronizingObject is this window, so this runs on the UI thread.
        /// </summary>
        private void OnTimedMouseHover(Object source, System.Timers.ElapsedEventArgs e)
        {
            // The hovered room is compared before and after, and the map is redrawn only when it
            // changed; lastMouseLocation is used because the timer event carries no mouse
            // position.
            RoomData hover = this.HoverRoom;
            this.DoMouseHover(this.lastMouseLocation.X, this.lastMouseLocation.Y);
            if (hover != this.HoverRoom)
            {
                this.pictureBoxMainMap.Invalidate();
            }
        }
        
        private void pictureBoxRooms_MouseMove(object sender, MouseEventArgs e)
        {
            // Stored for OnTimedMouseHover, which runs later without mouse arguments.
            lastMouseLocation = e.Location;

            RoomData hover = this.HoverRoom;

            // Hover is cleared on every move and only restored when the timer fires after the
            // pointer rests.
            this.ClearMouseHover();

            if (hover != this.HoverRoom)
            {
                this.pictureBoxMainMap.Invalidate();
            }

            // Setting Interval on a running System.Timers.Timer restarts its count, so continuous
            // movement keeps pushing the hover check back.
            this.HoverTimer.Interval = Settings.nHoverTimerMilliseconds;
            this.HoverTimer.Start();



            if (this.bDraggingRoomPanel)
            {
                // Panning subtracts the pointer delta so the map follows the cursor: moving from x
                // 100 to x 110 lowers ViewingX by 10.
                this.ViewingX -= e.X - this.PanelMouseX;
                this.ViewingY -= e.Y - this.PanelMouseY;

                this.pictureBoxMainMap.Invalidate();
            }

            // Updated on every move, dragging or not, so each delta is measured from the previous
            // event and a drag that starts later does not jump.
            this.PanelMouseX = e.X;
            this.PanelMouseY = e.Y;
        }

        public void ProcessMouseWheel(float fIncrement)
        {
            // Shared by the mouse wheel and PageUp/PageDown. Shift zooms against the wheel
            // direction (one notch up lowers fScaleFactor by 0.2), Control changes room spacing,
            // and no modifier moves the current floor; none of these values are clamped here.
            if ((Control.ModifierKeys & Keys.Shift) != 0)
            {
                Settings.fScaleFactor -= (fIncrement * 0.2F);
            }
            else if ((Control.ModifierKeys & Keys.Control) != 0)
            {
                // The (int) cast truncates, so a fractional step such as 0.5 leaves spacing and
                // floor unchanged while zoom still moves by 0.1.
                Settings.nSpaceBetweenRooms += (int)fIncrement;
            }
            else
            {
                this.nCurrentFloor += (int)fIncrement;
            }
            this.pictureBoxMainMap.Invalidate();
        }

        private void pictureBoxRooms_MouseWheel(object sender, MouseEventArgs e)
        {
            // One standard wheel notch reports Delta 120, giving a step of 1.0; a notch toward the
            // user gives -1.0.
            float fIncrement = e.Delta / 120.0F;
            this.ProcessMouseWheel(fIncrement);
        }

        private void pictureBoxRooms_MouseUp(object sender, MouseEventArgs e)
        {
            this.PanelMouseX = e.X;
            this.PanelMouseY = e.Y;

            this.bDraggingRoomPanel = false;
            this.pictureBoxMainMap.Invalidate();

        }

        private void ShowObjMapForm() {
            // Calling this while the panel is visible does nothing; centering is skipped when
            // docked so a docked panel is not moved, and Show(this) makes it an owned, modeless
            // window.
            if (this.ObjMapForm.Visible) {
                return;
            }
            if (!this.ObjMapForm.Docked) {
                Utils.CenterFormOnForm(ObjMapForm, this);
            }

            this.ObjMapForm.Show(this);
        }

        private void ShowMobMapForm() {
            // Same rules as ShowObjMapForm, for the mob panel.
            if (this.MobMapForm.Visible) {
                return;
            }
            if (!this.MobMapForm.Docked) {
                Utils.CenterFormOnForm(MobMapForm, this);
            }

            this.MobMapForm.Show(this);
        }

        private void objectsPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowObjMapForm();
        }

        private void mobsPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowMobMapForm();
        }

        public void UpdateStatus(string strStatus)
        {
            this.toolStripStatusLabel1.Text = strStatus;
        }

        private void OnClickLoad()
        {
            using (OpenFileDialog fDialog = new OpenFileDialog())
            {
                fDialog.InitialDirectory = Settings.strDefaultWorldFileBaseFolder;
                fDialog.Filter = "All World Files (*.wld; *.xml *.are)|*.wld; *.xml; *.are|Kier World Files (*.wld; *.xml)|*.wld; *.xml|ROM Area Files (*.are)|*.are";
                fDialog.Title = "Browse File";
                fDialog.Multiselect = true;
    
                if (fDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                try
                {
                    // Files load in the order the dialog returns them, and coordinates are
                    // assigned once from BaseRoom after all of them.
                    foreach (string s in fDialog.FileNames)
                    {
                        this.LoadAreaFile(s);
                    }
                    this.AssignCoordinates(this.BaseRoom);
                    // With several files chosen, FileName is the first of them, so only that path
                    // is remembered for auto-load.
                    Settings.strLastFileOpened = fDialog.FileName;
                    this.UpdateCurrentZoneFileNames();
                    Settings.SaveSettings();
                }
                catch (System.Exception)
                {
                    // An exception from any file skips the remaining files and the settings save;
                    // nothing here undoes files already loaded.
                    MessageBox.Show("Error opening file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void loadAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OnClickLoad();
        }


        private void hotkeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHotkeys f = new FormHotkeys();
            f.Show(this);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close and never cancels it; zone file names are recorded before
            // settings are written so they are part of the save.
            this.UpdateCurrentZoneFileNames();
            Settings.SaveSettings();
        }

        private void SelectCurrentTreeViewItem(TreeNode node, AreaDataType DataType)
        {
            // Node text is "number - name"; labels such as "Rooms" or "Zone 12" have no '-' and
            // return here, as does text beginning with '-'.
            int nIndex = node.Text.IndexOf('-');
            if (nIndex <= 0)
            {
                // Skip the 'Rooms', or 'Mob', or 'obj' labels
                return;
            }
            AreaDataType type = DataType;

            // The All tree passes None, so the type comes from the parent's label; any other
            // parent label leaves None and nothing is selected.
            if (type == AreaDataType.None)
            {
                string strType = node.Parent.Text;
                if (strType == "Rooms")
                {
                    type = AreaDataType.Room;
                }
                else if (strType == "Objects")
                {
                    type = AreaDataType.Obj;
                }
                else if (strType == "Mobs")
                {
                    type = AreaDataType.Mob;
                }
            }

            // Convert.ToInt32 allows trailing spaces: "3001 - Temple" gives IndexOf 5, Substring
            // "3001 " and vnum 3001; a non-numeric prefix throws FormatException.
            int vnum = Convert.ToInt32(node.Text.Substring(0, nIndex));
            switch (type)
            {
                case AreaDataType.Room:
                    RoomData room = GetRoomForVnum(vnum);
                    if (room != null) {
                        this.Select(room);
                    }
                    break;

                // Mob nodes are looked up with GetObjForVnum, the same as objects.
                case AreaDataType.Mob:
                case AreaDataType.Obj:
                    ObjData obj = GetObjForVnum(vnum);
                    if (obj != null) {
                        this.Select(obj);
                    }
                    break;

                default:
                    // Not handled
                    break;
            }
        }

        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            CustomTreeView treeView = (CustomTreeView) sender;
            Point hitTestPoint = new Point(e.X, e.Y);
            TreeNode selectedNode = treeView.GetNodeAt(hitTestPoint);

            if (selectedNode == null) {
                return;
            }
            // The clicked node is selected on mouse down for any button, which raises AfterSelect
            // when the node changes and so selects the matching room or object before double-click
            // handling.
            treeView.SelectedNode = selectedNode;

            // A double-click opens the editor for the current tab; the Rooms branch repeats
            // BeginEditSelectedRoom's check so an open room form is reused.
            if (e.Clicks >= 2) {
                if (this.tabControlMain.SelectedTab == this.tabPageRooms)
                {
                    if (RoomForm == null || !RoomForm.Visible)
                    {
                        RoomForm = new Form_Room(this);
                        this.RoomForm.Show(this);
                    }
                }
                else if (this.tabControlMain.SelectedTab == this.tabPageObjs)
                {
                    ShowObjMapForm();
                }
                else if (this.tabControlMain.SelectedTab == this.tabPageMobs)
                {
                    ShowMobMapForm();
                }
            }
        }

        private void treeView_AfterSelectAll(object sender, TreeViewEventArgs e)
        {
            this.SelectCurrentTreeViewItem(e.Node, AreaDataType.None);
        }

        private void treeView_AfterSelectRooms(object sender, TreeViewEventArgs e)
        {
            this.SelectCurrentTreeViewItem(e.Node, AreaDataType.Room);
        }

        private void treeView_AfterSelectMobs(object sender, TreeViewEventArgs e)
        {
            this.SelectCurrentTreeViewItem(e.Node, AreaDataType.Mob);
        }

        private void treeView_AfterSelectObjs(object sender, TreeViewEventArgs e)
        {
            this.SelectCurrentTreeViewItem(e.Node, AreaDataType.Obj);
        }

        private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
        }

        private void treeView_DrawHighlight(CustomTreeView treeView, DrawTreeNodeEventArgs e) {
            // This will highlight the selected item
            if (e.Node == e.Node.TreeView.SelectedNode)
            {
                // The selected node is filled with the tree's own background colour and given a
                // focus rectangle in that colour, shifted one pixel right, painting over the
                // default highlight.
                Color highlightColor = e.Node.TreeView.BackColor;

                using (SolidBrush highlightBrush = new SolidBrush(highlightColor))
                    e.Graphics.FillRectangle(highlightBrush, e.Bounds);

                Rectangle focus = e.Bounds;
                focus.X += 1;
                ControlPaint.DrawFocusRectangle(e.Graphics, focus, highlightColor, highlightColor);
            }
        }

        private int CalcAddSpace(char c) {
            // Extra pixel added after a segment whose last character is r, A, K, i or e, before
            // the next coloured segment; any other ending adds 0, so "Door" advances by its
            // measured width plus 1.
            switch (c)
            {
                case 'r':
                    return 1;
                case 'A':
                    return 1;
                case 'K':
                    return 1;
                case 'i':
                    return 1;
                case 'e':
                    return 1;
            }
            return 0;
        }

        private void treeView_DrawText(CustomTreeView treeView, DrawTreeNodeEventArgs e) {
            // Tag is drawn rather than Text; '&' followed by one character ends the current
            // segment and switches colour through DescriptionHandler.GetColorForCode, starting
            // from the 'w' colour.
            StringBuilder buffer = new StringBuilder(e.Node.Text.Length);
            Color textColor = DescriptionHandler.GetColorForCode('w');

            Font nodeFont = e.Node.NodeFont;
            if (nodeFont == null) {
                nodeFont = e.Node.TreeView.Font;
            }
            Rectangle drawRect = e.Bounds;
            drawRect.X += 3;
            drawRect.Y += 1;
            string strToRender = null;

            StringFormat strFormat = System.Drawing.StringFormat.GenericTypographic;
            strFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            float endX = drawRect.X;
            float endY = drawRect.Y;

            bool bColorCode = false;
            // A node with no Tag falls back to its Text, which is stored in Tag for later paints.
            if (e.Node.Tag == null) {
                e.Node.Tag = e.Node.Text;
            }
            string strTemp = e.Node.Tag.ToString();
            // Example: "10 - &rRed&w hall" draws "10 - " in the 'w' colour, "Red" in the 'r'
            // colour, then " hall" in 'w'. The '&' and code letter are never drawn; because '&' is
            // checked first, "&&x" reads as code x, and a trailing '&' is dropped.
            foreach (char c in strTemp) {
                if (c == '&')
                {
                    bColorCode = true;
                }
                else if (bColorCode)
                {
                    bColorCode = false;

                    strToRender = buffer.ToString();
                    this.TreeBrush.Color = textColor;
                    TextRenderer.DrawText(e.Graphics, strToRender, nodeFont, new Point((int)endX, (int)endY), textColor);
                    // A Tag starting with '&' draws an empty first segment; this check stops
                    // CalcAddSpace from reading index -1.
                    if ((strToRender.Length - 1) >= 0) {
                        endX += CalcAddSpace(strToRender[strToRender.Length - 1]);
                    }
                    // NoPadding keeps the measured width to the text itself so segments sit close
                    // together, with the CalcAddSpace pixel added on top.
                    endX += TextRenderer.MeasureText(e.Graphics, strToRender, nodeFont, Size.Empty, TextFormatFlags.NoPadding).Width;

                    textColor = DescriptionHandler.GetColorForCode(c);
                    buffer.Clear();
                }
                else
                {
                    buffer.Append(c);
                }
            }

            // The last segment has no closing code, so it is drawn after the loop with
            // Graphics.DrawString, TreeBrush and the typographic format set up above.
            if (buffer.Length > 0)
            {
                strToRender = buffer.ToString();
                this.TreeBrush.Color = textColor;
                e.Graphics.DrawString(strToRender, nodeFont, this.TreeBrush, endX, endY, strFormat);
            }
        }

        private void saveAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveAll();
        }

        private void saveSelectedZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveSelectedZone();
        }

        private bool SaveSelectedZone()
        {
            return SaveSelectedZone(false);
        }
            
        private bool SaveSelectedZone(bool bSaveAs)
        {
            // The zone comes from the selected room, or from the selected object when no room is
            // selected; with neither, nothing is saved and false is returned.
            int zone = -1;
            if (SelectedRoom != null) {
                zone = SelectedRoom.zone;
            } else if (SelectedObj != null) {
                zone = SelectedObj.zone;
            }
            if (zone > -1) {
                this.SaveAllInZone(zone, bSaveAs);
                return true;
            }

            return false;
        }

        private void SaveAll() 
        {
            // Rooms, objects and mobs are saved in that order and the status line then reports
            // success; an exception from any save skips the later ones and the message.
            this.SaveAllRooms();
            this.SaveAllObjs();
            this.SaveAllMobs();
            this.UpdateStatus("All files saved.");
        }
    }
}
