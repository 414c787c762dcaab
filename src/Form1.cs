/*
 * Runs the main editor window's map: it turns room grid coordinates into panel pixels, finds rooms
 * under or beside the mouse, and selects, walks and links rooms. Mouse positions go through
 * GetRoomAt or GetNearestRoom, which both use the same GetRoomScreenXY mapping, and the chosen
 * room reaches SelectRoom through Select. SelectRoom first passes the room to
 * CheckEditModeOnSelectRoom, so a pending edit mode set by ChangeEditMode is used up on the next
 * room click. Panel offset (ViewingX/Y), the drawn floor (nCurrentFloor), SelectedRoom and
 * EditMode are shared by all of these and must stay consistent for hit-testing to match drawing.
 * Exits are stored as vnums in each room's dir_option array, indexed by the Dirs value, and are
 * resolved back to rooms by scanning every zone's world array.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Windows.Forms;

using NetworkUtils;

namespace Worldmancer2
{
    public partial class Form1 : Form
    {
        //  Public Constants
        public const string WldExtension = ".wld";
        /// <summary>
        /// File extensions are public constants, so load and save code elsewhere can build or match
        /// area file names.
        /// </summary>
        public const string ObjExtension = ".obj";
        public const string MobExtension = ".mob";
        public const string ZonExtension = ".zon";
        public const string XmlExtension = ".xml";
        public const string RomExtension = ".are";

        //----- Form Attributes ----------------------

        // Selectables
        public Selectable Selected;
        /// <summary>
        /// SelectedRoom is the room whose fields fill the edit controls; SelectRoom only replaces
        /// it after saving the old room's description.
        /// </summary>
        public RoomData SelectedRoom;
        public RoomData CopiedRoom;
        public RoomData CopiedRoomOre;
        public RoomData BaseRoom;
        public ObjData SelectedObj;
        public RoomData HoverRoom;

        // Colors/Brushes/Pens/Bitmaps 
        private Bitmap Square1;

        // Editing
        public EditModes EditMode;
        /// <summary>
        /// Last mouse position stored by the form's mouse handling; nothing in these methods reads
        /// it.
        /// </summary>
        private Point lastMouseLocation;

        // Mouse location when right-clicked base room
        private int PanelMouseX;
        /// <summary>
        /// Panel coordinates of the right click on the base room.
        /// </summary>
        private int PanelMouseY;

        // Cordinates that the panel is currently at
        private int ViewingX;
        /// <summary>
        /// ViewingX/Y are pixel offsets subtracted from every room's draw position, so changing
        /// them pans the map without moving rooms.
        /// </summary>
        private int ViewingY;

        // Current floor being drawn
        private int nCurrentFloor;

        //  Dragging?
        private bool bDraggingRoomPanel;

        // Highlighting
        private Highlights Highlight;

		// Form_Room object
        private Form_Room RoomForm;

        // Form_ObjMap object
        private Form_ObjMap ObjMapForm;

		// Form_MobMap object
        private Form_MobMap MobMapForm;

        // Filesend globals
        public long CurrentByteOfFileSend;
        /// <summary>
        /// Progress counters and connection for a file transfer; they are public so code outside
        /// the form can update them.
        /// </summary>
        public long TotalBytesOfFileSend;
        public TcpConnection fileServerConnection;

        //----- Form Attributes - Adjustments ----------

        int AdjustedSpaceBetweenRooms { get { return (int)(Settings.nSpaceBetweenRooms * Settings.fScaleFactor); } } 
        /// <summary>
        /// Scaled room sizes and spacing used for hit-testing; each reads Settings on every access,
        /// so a change to fScaleFactor shows at once without caching.
        /// </summary>
        float AdjustedRoomSizeX { get { return Settings.fBaseRoomSizeX * Settings.fScaleFactor; } } 
        float AdjustedRoomSizeY { get { return Settings.fBaseRoomSizeY * Settings.fScaleFactor; } }

        //  Automatic update
        private UpdateForm updateForm;
        /// <summary>
        /// Update form and the thread it runs on.
        /// </summary>
        private Thread updateThread;

        //----- Form Controls ------------

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadAreaToolStripMenuItem;
        private CustomTreeView treeViewAll;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private StatusStrip statusStrip;
        private TextBox textBoxZoneName;
        private Label label3;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem objectsPanelToolStripMenuItem;
        private ToolStripMenuItem mobsPanelToolStripMenuItem;
        private ToolStripMenuItem saveAreaToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button buttonFormatDesc;
        private Button buttonClearDesc;
        private Button buttonAbortDesc;
        private Button buttonSaveDesc;
        private Button buttonColorStartDesc;
        private TabControl tabControlMain;
        private TabPage tabPageAll;
        private TabPage tabPageRooms;
        private CustomTreeView customTreeViewRooms;
        private TabPage tabPageMobs;
        private TabPage tabPageObjs;
        private CustomTreeView customTreeViewMobs;
        private CustomTreeView customTreeViewObjs;
        private TabPage tabPageShops;
        private TabPage tabPageRecipes;
        private TabPage tabPageInvas;
        private TabPage tabPageTrigs;
        public SelectablePictureBox pictureBoxMainMap;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem editsToolStripMenuItem;
        private ToolStripMenuItem removeAreaToolStripMenuItem;
        private ToolStripMenuItem copyRoomValuesToolStripMenuItem;
        private ToolStripMenuItem copyRoomValueswithOreToolStripMenuItem;
        private ToolStripMenuItem pasteRoomValuesToolStripMenuItem;
        private ToolStripMenuItem saveSelectedZoneToolStripMenuItem;
        private ToolStripMenuItem colorRoomsBySectorToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private Label labelVnum;
        private ComboBox comboBoxSectorType;
        private ComboBox comboBoxClimate;
        private ComboBox comboBoxNation;
        private ComboBox comboBoxSize;
        private Button buttonFlags;
        private RichTextBox richTextBoxFlags;
        private ToolStripMenuItem highlightsToolStripMenuItem;
        private Panel panelSectorType;
        private Panel panelClimate;
        private Panel panelNation;
        private Panel panelSize;
        private Panel panelFlags;
        private ToolStripMenuItem loadAdjacentZoneToolStripMenuItem;
        private ToolStripMenuItem adjacentZonesToolStripMenuItem;
        private ToolStripMenuItem removeAllAreasToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem deleteDelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem mineToolStripMenuItem;
        private ToolStripMenuItem flyUpToolStripMenuItem;
        private ToolStripMenuItem flyDownToolStripMenuItem;
        private ToolStripMenuItem fallToToolStripMenuItem;
        private ToolStripMenuItem selectToolStripMenuItemSelect;
        private ToolStripMenuItem roomToolStripMenuItemSelectRoom;
        private ToolStripMenuItem objToolStripMenuItemSelectObj;
        private ToolStripMenuItem mobToolStripMenuItemSelectMob;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem newZoneToolStripMenuItem;
        private ToolStripMenuItem newRoomToolStripMenuItem;
        private ToolStripMenuItem newObjToolStripMenuItem;
        private ToolStripMenuItem newMobToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem removeFlyUpToolStripMenuItem1;
        private ToolStripMenuItem removeFlyDownToolStripMenuItem1;
        private ToolStripMenuItem removeFallToToolStripMenuItem1;
        private ToolStripMenuItem removeMineToolStripMenuItem1;
        private ToolStripMenuItem createToolStripMenuItem;
        private ToolStripMenuItem createRoomToolStripMenuItem;
        private ToolStripMenuItem createRoomUpToolStripMenuItem1;
        private ToolStripMenuItem createRoomDownToolStripMenuItem1;
        private ToolStripMenuItem deleteRoomToolStripMenuItem;
        private ToolStripMenuItem deleteExitToolStripMenuItem;
        private ToolStripMenuItem deleteExitNorthToolStripMenuItem;
        private ToolStripMenuItem deleteExitSouthToolStripMenuItem;
        private ToolStripMenuItem deleteExitEastToolStripMenuItem;
        private ToolStripMenuItem deleteExitWestToolStripMenuItem;
        private ToolStripMenuItem deleteExitUpToolStripMenuItem;
        private ToolStripMenuItem deleteExitDownToolStripMenuItem;
        public CustomRichTextBox richTextBoxDescription;
        public CustomRichTextBox richTextBoxTitle;
        private SplitContainer splitContainer1;
        public CustomRichTextBox customRichTextBox1;
        public CustomRichTextBox richTextBoxNotes;
        private ToolStripMenuItem unfinishedRoomDescsToolStripMenuItem;
        private ToolStripMenuItem loadLastZoneCtrlLToolStripMenuItem;
        private ToolStripMenuItem checkUpdatesToolStripMenuItem;
        private TabPage tabPageResets;
        private ToolStripMenuItem saveZoneAsToolStripMenuItem;
        private ToolStripMenuItem viewChangelogToolStripMenuItem;
        private DoubleClickButton buttonDarkRed;
        private DoubleClickButton buttonBrightRed;
        private DoubleClickButton buttonDarkYellow;
        private DoubleClickButton buttonBrightYellow;
        private DoubleClickButton buttonDarkGreen;
        private DoubleClickButton buttonBrightGreen;
        private DoubleClickButton buttonDarkCyan;
        private DoubleClickButton buttonBrightCyan;
        private DoubleClickButton buttonDarkMagenta;
        private DoubleClickButton buttonBrightMagenta;
        private DoubleClickButton buttonDarkWhite;
        private DoubleClickButton buttonBrightWhite;
        private DoubleClickButton buttonDarkBlack;
        private DoubleClickButton buttonBrightBlack;
        private DoubleClickButton buttonDarkBlue;
        private DoubleClickButton buttonBrightBlue;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem renumberZoneToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem globalRenameToolStripMenuItem;
        private ToolStripMenuItem roomsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem createExitToolStripMenuItem;
        private ToolStripMenuItem createExitNorthToolStripMenuItem;
        private ToolStripMenuItem createExitSouthToolStripMenuItem;
        private ToolStripMenuItem createExitEastToolStripMenuItem;
        private ToolStripMenuItem createExitWestToolStripMenuItem;
        private ToolStripMenuItem createExitUpToolStripMenuItem;
        private ToolStripMenuItem createExitDownToolStripMenuItem;
        private ToolStripMenuItem editExitToolStripMenuItem;
        private ToolStripMenuItem editNorthExitToolStripMenuItem;
        private ToolStripMenuItem editSouthExitToolStripMenuItem;
        private ToolStripMenuItem editEastExitToolStripMenuItem;
        private ToolStripMenuItem editWestExitToolStripMenuItem;
        private ToolStripMenuItem editUpExitToolStripMenuItem;
        private ToolStripMenuItem editDownExitToolStripMenuItem;


        //----- End Form Attributes ------------

        // Load and stretch an image
        private void LoadImages()
        {
            // Square1 takes the bitmap from the project resources when images load.
            Square1 = Properties.Resources.square1;
        }


        // Reset viewing X,Y to centered on (0,0)
        public void ResetViewingXY()
        {
            // A negative half-width offset places grid origin (0,0) at the panel centre: a
            // 400-pixel-wide panel gives ViewingX = -200, so room X 0 draws at pixel 200.
            ViewingX = pictureBoxMainMap.Width / 2 * -1;
            ViewingY = pictureBoxMainMap.Height / 2 * -1;
            // The view also returns to floor 0, so only rooms on that floor are hit-tested
            // afterwards.
            nCurrentFloor = 0;
        }


        //---- Utility Functions

        // Get X,Y of room draw coordinates
        int GetRoomScreenX(RoomData room)
        {
            // Thin wrapper that keeps only the X part of GetRoomScreenXY; for both values, call
            // GetRoomScreenXY once.
            int DrawX = 0;
            int DrawY = 0;

            GetRoomScreenXY(room, ref DrawX, ref DrawY);

            return DrawX;

        }
        
        /// <summary>
        /// Same as GetRoomScreenX but returns the Y pixel; callers that need both run the full
        /// mapping twice.
        /// </summary>
        int GetRoomScreenY(RoomData room)
        {
            int DrawX = 0;
            int DrawY = 0;

            GetRoomScreenXY(room, ref DrawX, ref DrawY);

            return DrawY;
        }

        /// <summary>
        /// Maps a room's grid position to its top-left panel pixel; GetRoomAt, GetNearestRoom and
        /// AddRoomAndExit all rely on this so hit areas line up with drawn squares.
        /// </summary>
        int GetRoomScreenXY(RoomData room, ref int DrawX, ref int DrawY)
        {
            DrawX = room.X;
            // Grid Y is negated because panel Y grows downward, so a room with a larger Y (north)
            // is drawn higher.
            DrawY = room.Y * -1;

            // Each grid step is room size plus spacing, scaled, with the int cast taken after
            // scaling. With size 20, spacing 10 and scale 1, room X 2 gives 2 * 30 = 60.
            DrawX = DrawX * (int)((Settings.fBaseRoomSizeX + Settings.nSpaceBetweenRooms) * Settings.fScaleFactor);
            DrawY = DrawY * (int)((Settings.fBaseRoomSizeY + Settings.nSpaceBetweenRooms) * Settings.fScaleFactor); 

            // Adjust for different floors
            int DrawFloorX = (int)(AdjustedRoomSizeX / 2.5F * (nCurrentFloor - room.floor));
            int DrawFloorY = (int)(AdjustedRoomSizeY / 2.5F * (nCurrentFloor - room.floor));

            DrawX = DrawX + DrawFloorX;
            DrawY = DrawY + DrawFloorY;

            // Adjust for panel travel
            DrawX = DrawX - ViewingX;
            // Panning comes last: continuing the example with ViewingX = -200, DrawX is 60 + 8 +
            // 200 = 268.
            DrawY = DrawY - ViewingY;

            // Returns X as well as filling both ref values; callers only use the ref results.
            return DrawX;
        }


        // get nearest room to an X, Y coordinate
        RoomData GetNearestRoom(ref Dirs dir, int X, int Y)
        {
            // dir is reset first so a null return always comes with Dirs.NONE.
            dir = Dirs.NONE;

            // A point inside a room is a hit, not a near miss, so it returns null before the gap
            // search.
            if (GetRoomAt(X, Y) != null)
                return null;

            // Rooms are scanned in RoomList order and the first match wins, so a point in a gap
            // shared by two rooms goes to whichever comes first.
            foreach (RoomData room in RoomList)
            {
                // Only rooms on the drawn floor count, matching GetRoomAt.
                if (room.floor != nCurrentFloor)
                    continue;

                int RoomX = GetRoomScreenX(room);
                int RoomY = GetRoomScreenY(room);
                int RoomXE = RoomX + (int)AdjustedRoomSizeX;
                int RoomYE = RoomY + (int)AdjustedRoomSizeY;

                // Inside the room's horizontal span, the point is tested against the gap strip
                // above (north) and below (south) the room.
                if (X >= RoomX && X <= RoomXE)
                {
                    if (Y <= RoomY && Y >= RoomY - AdjustedSpaceBetweenRooms)
                    {
                        dir = Dirs.NORTH;
                        return room;
                    }
                    else if (Y >= RoomYE && Y <= RoomYE + AdjustedSpaceBetweenRooms)
                    {
                        dir = Dirs.SOUTH;
                        return room;
                    }
                }
                else if (Y >= RoomY && Y <= RoomYE)
                {
                    if (X <= RoomX && X >= RoomX - AdjustedSpaceBetweenRooms)
                    {
                        dir = Dirs.WEST;
                        return room;
                    }
                    else if (X >= RoomX && X <= RoomXE + AdjustedSpaceBetweenRooms)
                    {
                        dir = Dirs.EAST;
                        return room;
                    }
                }
            }

            // No room has the point within one spacing of an edge.
            return null;
        }


        // Get room at x,y on the main panel
        RoomData GetRoomAt(int ClickedX, int ClickedY)
        {
            // Linear scan of RoomList on the current floor; the first room whose rectangle holds
            // the point is returned.
            foreach (RoomData room in RoomList)
            {
                if (room.floor != nCurrentFloor)
                    continue;

                int RoomX = GetRoomScreenX(room);
                int RoomY = GetRoomScreenY(room);

                // Bounds are inclusive on both sides, so a click exactly on an edge pixel still
                // counts as a hit.
                if (ClickedX >= RoomX && ClickedX <= (RoomX + AdjustedRoomSizeX) &&
                    ClickedY >= RoomY && ClickedY <= (RoomY + AdjustedRoomSizeY))
                {
                    return room;
                }
            }

            // A click in empty space or on a gap returns null, so SelectRoomAt reports false.
            return null;
        }


        // Get direction between two rooms
        Dirs GetDirTo(RoomData fromRoom, RoomData toRoom)
        {
            // Works only on grid coordinates, not on existing exits; the rooms need not be linked.
            if (fromRoom == null || toRoom == null)
                return Dirs.NONE;

            // Differences are from minus to: a target one step east has X one larger, giving DiffX
            // = -1 and EAST.
            int DiffX = fromRoom.X - toRoom.X;
            int DiffY = fromRoom.Y - toRoom.Y;
            int DiffFloor = fromRoom.floor - toRoom.floor;

            // On the same floor only one unit step along one axis counts. A target one north has
            // DiffY = -1 and gives NORTH; diagonals or gaps of two fall through to NONE.
            if (DiffFloor == 0)
                if (DiffY == 0)
                    if (DiffX == 1) return Dirs.WEST;
                    else if (DiffX == -1) return Dirs.EAST;
                    else { }
                else if (DiffX == 0) 
                    if (DiffY == 1) return Dirs.SOUTH;
                    else if (DiffY == -1) return Dirs.NORTH;
                    else { }
                else { }
            else if (DiffX != 0 || DiffY != 0)
                return Dirs.NONE;
            else if (DiffFloor == 1) return Dirs.DOWN;
            else if (DiffFloor == -1) return Dirs.UP;
            else { }

            return Dirs.NONE;
        }


        // Check to see if we are in editmode (for an exit) when a newroom gets selected
        bool CheckEditModeOnSelectRoom(RoomData room)
        {
            // Returns true when a pending edit mode used the clicked room, so SelectRoom stops
            // before changing the selection; SelectedRoom is still the room the mode was started
            // from.
            switch (EditMode)
            {
                // Fall-to is one way: only the source room's ground field is set.
                case EditModes.SelectFallToRoom:
                    SelectedRoom.ground = room.number;
                    ChangeEditMode(EditModes.None);
                    break;
                // Fly links are set both ways, so each room points back at the other.
                case EditModes.SelectFlyDownRoom:  //both ways
                    SelectedRoom.fly_down = room.number;
                    room.fly_up = SelectedRoom.number;
                    break;
                case EditModes.SelectFlyUpRoom:  //both ways
                    SelectedRoom.fly_up = room.number;
                    room.fly_down = SelectedRoom.number;
                    break;
                // Exit modes replace any exit already in that direction on the source room,
                // through CreateExit.
                case EditModes.CreateExitNorth:
                    CreateExit(SelectedRoom, room, Dirs.NORTH, true);
                    break;
                case EditModes.CreateExitSouth:
                    CreateExit(SelectedRoom, room, Dirs.SOUTH, true);
                    break;
                case EditModes.CreateExitEast:
                    CreateExit(SelectedRoom, room, Dirs.EAST, true);
                    break;
                case EditModes.CreateExitWest:
                    CreateExit(SelectedRoom, room, Dirs.WEST, true);
                    break;
                case EditModes.CreateExitUp:
                    CreateExit(SelectedRoom, room, Dirs.UP, true);
                    break;
                case EditModes.CreateExitDown:
                    CreateExit(SelectedRoom, room, Dirs.DOWN, true);
                    break;
                // With no pending mode, nothing is changed and a normal selection follows.
                default:
                    return false;
            }

            // Coordinates are reassigned from BaseRoom after any new link, since the new exit can
            // move rooms on the grid.
            AssignCoordinates(BaseRoom);
            // The mode always ends after one use; for SelectFallToRoom this second call does
            // nothing because the mode is already None.
            ChangeEditMode(EditModes.None);

            return true;
        }

        //---- Selecting ------------------------------
        // generic select function, mostly for objects at this point
        public void Select(Selectable newSelected)
        {
            // A null choice leaves the selection as it was; SelectNextHigherRoom depends on this
            // when no room is found.
            if (newSelected == null)
                return;

            // Selected is set before the type dispatch, so it changes even if SelectRoom then
            // returns early.
            Selected = newSelected;

            // Exact type comparison: only RoomData and ObjData themselves are routed; any other
            // Selectable only updates Selected.
            if (newSelected.GetType() == typeof(RoomData))
                SelectRoom(newSelected as RoomData);
            else if (newSelected.GetType() == typeof(ObjData))
                SelectObj(newSelected as ObjData);
        }


        // Select the room in the main panel where we clicked
        public bool SelectRoomAt(int ClickedX, int ClickedY)
        {
            // Hit-tests with the same mapping used for drawing; a miss leaves the selection
            // unchanged.
            RoomData room = GetRoomAt(ClickedX, ClickedY);

            if (room != null)
            {
                Select(room);
                return true;
            }

            return false;
        }


        // Select the next lowest room in the world (#number) up from current room
        RoomData FindNextRoomInWorld(RoomData room)
        {
            // The current zone is checked first; other zones are searched only when it has nothing
            // higher.
            RoomData NextRoom = FindNextRoomInZone(room);

            if (NextRoom != null)
                return NextRoom;

            // search the other zones
            Zone ThisZone = this.FindZoneForNum(this.SelectedRoom.zone);
            // Across the other zones, keeps the smallest vnum that is still greater than the
            // room's. With vnums 105 and 102 above 100, 102 wins.
            foreach (Zone zone in ZoneList)
            {
                if (zone == ThisZone)
                    continue;
                
                for (int iRoom = 0; iRoom < zone.world.Length; iRoom++)
                {
                    if (zone.world[iRoom] != null && zone.world[iRoom].number > room.number)
                    {
                        if (NextRoom == null)
                            NextRoom = zone.world[iRoom];
                        else if (zone.world[iRoom].number < NextRoom.number)
                            NextRoom = zone.world[iRoom];
                    }
                }
            }

            // Null when no loaded room has a higher vnum.
            return NextRoom;
        }


        // Select the next highest room in the world (#number) down from current room
        RoomData FindPreviousRoomInWorld(RoomData room)
        {
            // Mirror of FindNextRoomInWorld: checks the current zone first, then keeps the largest
            // vnum below the room's in the other zones.
            RoomData NextRoom = FindPreviousRoomInZone(room);

            if (NextRoom != null)
                return NextRoom;

            // search the other zones
            Zone ThisZone = this.FindZoneForNum(this.SelectedRoom.zone);
            foreach (Zone zone in ZoneList)
            {
                if (zone == ThisZone)
                    continue;
                
                for (int iRoom = zone.world.Length - 1; iRoom >= 0 ; iRoom--)
                {
                    if (zone.world[iRoom] != null && zone.world[iRoom].number < room.number)
                    {
                        if (NextRoom == null)
                            NextRoom = zone.world[iRoom];
                        else if (zone.world[iRoom].number > NextRoom.number)
                            NextRoom = zone.world[iRoom];
                    }
                }
            }

            // Null when no loaded room has a lower vnum.
            return NextRoom;
        }


        /// <summary>
        /// Scans the zone's slots from the end and returns the first room with a lower vnum, so the
        /// result depends on slot order in world.
        /// </summary>
        RoomData FindPreviousRoomInZone(RoomData room)
        {
            // Null when SelectedRoom's zone is not in ZoneList.
            Zone ThisZone = this.FindZoneForNum(this.SelectedRoom.zone);

            if (ThisZone == null)
                return null;
            for (int iRoom = ThisZone.world.Length - 1; iRoom >= 0; iRoom--)
            {
                if (ThisZone.world[iRoom] != null && ThisZone.world[iRoom].number < room.number)
                {
                    return ThisZone.world[iRoom];
                }
            }
            return null;
        }


        /// <summary>
        /// Scans slots from the start and returns the first room with a higher vnum; empty slots
        /// are skipped.
        /// </summary>
        RoomData FindNextRoomInZone(RoomData room)
        {
            Zone ThisZone = this.FindZoneForNum(this.SelectedRoom.zone);
            if (ThisZone == null)
                return null;
            for (int iRoom = 0; iRoom < ThisZone.world.Length; iRoom++)
            {
                if (ThisZone.world[iRoom] != null && ThisZone.world[iRoom].number > room.number)
                {
                    return ThisZone.world[iRoom];
                }
            }
            return null;
        }


        // Select the next highest room in the world (#number)
        void SelectNextHigherRoom()
        {
            // Needs a current room as the starting point; with none, the keystroke does nothing.
            if (SelectedRoom == null)
                return;

            // Goes through Select, so pending edit modes and description saving apply as with a
            // click.
            Select(FindNextRoomInWorld(SelectedRoom));
        }


        // Select the next lowest room in the world (#number)
        void SelectNextLowerRoom()
        {
            // Same guard as SelectNextHigherRoom.
            if (SelectedRoom == null)
                return;

            Select(FindPreviousRoomInWorld(SelectedRoom));
        }


        // Bring the room into focus in the display
        private void SelectRoom(RoomData room)
        {
            // Picking the room already selected does nothing, so its fields are not reloaded over
            // unsaved edits.
            if (room == null  || SelectedRoom == room)
                return;

            // check edit modes for creating exits and such
            if (CheckEditModeOnSelectRoom(room))
                return;

            // Saves edits before SelectedRoom changes, so the text goes to the room being left.
            SaveSelectedRoomDesc();

            // The view jumps to the new room's floor so hit-testing works on it.
            nCurrentFloor = room.floor;

            SelectedRoom = room;

            UpdateStatus("Room " + room.number.ToString() + " selected.");

            // Title and description go through DescriptionHandler to show color codes in the
            // boxes.
            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxTitle, SelectedRoom.name);

			DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxDescription, SelectedRoom.description);

            richTextBoxNotes.Text = SelectedRoom.notes;

            labelVnum.Text = room.number.ToString();

            // Sector, climate and nation values are used directly as combo indices, so they must
            // be in range of the combo items.
            comboBoxSectorType.SelectedIndex = SelectedRoom.sector_type;
            comboBoxClimate.SelectedIndex = SelectedRoom.climate;
            comboBoxNation.SelectedIndex = SelectedRoom.nation_number;
            Utils.PrintRoomFlagsToRichTextBox(richTextBoxFlags, SelectedRoom.room_flags, Constants.room_bits);

            // The size combo is offset by one: size -1 selects index 0 and size 0 selects index 1.
            comboBoxSize.SelectedIndex = SelectedRoom.size + 1;

        
            // The room becomes the base room when none exists or when its X or Y equals -99999.
            if (this.BaseRoom == null || SelectedRoom.X == -99999 || SelectedRoom.Y == -99999)
            {
                SetBaseRoom(SelectedRoom);
            }

            // Keeps an open room editor in step with the main selection.
            if (RoomForm != null && RoomForm.Visible && RoomForm.currentRoom != SelectedRoom)
            {
                RoomForm.SwitchRoom(SelectedRoom);
            }

            // Redraws the map so the new selection and floor show.
            pictureBoxMainMap.Invalidate();
        }

        private void SelectObj(ObjData item)
        {
            // Same guard as SelectRoom: null or re-selection is ignored.
            if (item == null || SelectedObj == item)
                return;

            SelectedObj = item;

            // Only pushes the change to the object map form if it has been created.
            if (ObjMapForm != null)
            {
                ObjMapForm.UpdateFromMain();
            }
        }


        // Move from a room in a direction (select room in a direction)
        void MoveFromRoomInDir(RoomData room, Dirs dir)
        {
            // Follows the exit's vnum, not grid position, so a linked room on a distant square can
            // still be reached.
            RoomData newRoom = GetRoomInDir(room, dir);

            if (newRoom != null)
                Select(newRoom);
        }


        // Move from the currently selected room in a direction (shortcut for MoveFromRoomInDir
        void MoveFromSelectedRoom(Dirs dir)
        {
            // Does nothing when the selected room has no exit that way.
            MoveFromRoomInDir(SelectedRoom, dir);
        }




        // Stop hovering
        void ClearMouseHover()
        {
            // Clears both fields together so the map never draws a hover direction without a room.
            HoverRoom = null;
            HoverDir = Dirs.NONE;
        }


        // Hover the mouse
        void DoMouseHover(int X, int Y)
        {
            // Hovering over a room or open space keeps the previous hover, because a null result
            // returns early.
            Dirs NearestDir = Dirs.NONE;
            RoomData NearestRoom = GetNearestRoom(ref NearestDir, X, Y);

            if (NearestRoom == null)
                return;

            HoverRoom = NearestRoom;
            HoverDir = NearestDir;
        }


        //---------- Direction/room list selecting ----------------

        // Get room in a direction
        // Finds the room in a direction as far as adjacency goes
        // rather than vnum linking
        public RoomData GetRoomInDirByCoordinate(RoomData room, Dirs dir)
        {
            // Finds the room one grid step away, whether or not an exit links them; AddRoomInDir
            // uses it to link rather than stack rooms.
            int X = room.X;
            int Y =  room.Y;
            int floor =  room.floor;

            // NORTH adds 1 to Y, matching GetDirTo and the Y flip in GetRoomScreenXY.
            switch (dir)
            {
                case Dirs.NORTH:
                    Y++;
                    break;
                case Dirs.SOUTH:
                    Y--;
                    break;
                case Dirs.EAST:
                    X++;
                    break;
                case Dirs.WEST:
                    X--;
                    break;
                case Dirs.UP:
                    floor++;
                    break;
                case Dirs.DOWN:
                    floor--;
                    break;
                default:
                    return null;
            }

            // Returns the first room in RoomList at the target square.
            foreach (RoomData adj in RoomList)
            {
                if (adj.X == X && adj.Y == Y && adj.floor == floor)
                {
                    return adj;
                }
            }
            return null;
        }


        // Add a new room somewhere, or Move to it
        public void AddRoomInDirOrMove(RoomData room, Dirs dir)
        {
            // An existing exit means moving; otherwise a room is added or linked.
            if (GetRoomInDir(room, dir) != null)
            {
                MoveFromRoomInDir(room, dir);
                return;
            }

            AddRoomInDir(room, dir);
        }


        // Add a new room somewhere
        // works on adjacency rather than vnums for where you can add a room in a direction
        public void AddRoomInDir(RoomData room, Dirs dir)
        {
            // Dirs.NONE comes from clicks outside any band in AddRoomAndExit and is ignored.
            if (dir == Dirs.NONE)
                return;

            // A room with an exit already that way is left alone.
            if (GetRoomInDir(room, dir) != null)
                return;

            // When a room already sits on the target square, it is linked instead of a new room
            // being made.
            RoomData AdjacentRoom = GetRoomInDirByCoordinate(room, dir);

            if (AdjacentRoom != null)
            {
                // The two-room AddExit works out the direction again from coordinates; it fails
                // without change if either side already has an exit.
                AddExit(room, AdjacentRoom);
                pictureBoxMainMap.Invalidate();
                return;
            }

            int nZone = room.zone;
            Zone thisZone = FindZoneForNum(nZone);

            if (thisZone == null)
            {
                MessageBox.Show("Zone does not exist!  Holy shit, you are in the ether, man!  In the ether!");
                return;
            }
            // A negative slot means the zone has no free vnum.
            int nNewRoom = thisZone.NextAvailableRoomSlot;
            
            if (nNewRoom < 0)
            {
                MessageBox.Show("Zone has no more vnums!");
                return;
            }

            RoomData newRoom = new RoomData();
            // The room is placed in the zone's slot array first, so vnum lookups find it before
            // RoomList is rebuilt.
            thisZone.world[nNewRoom] = newRoom;
            // The vnum comes from the slot index, so slot and vnum stay in step.
            newRoom.number = thisZone.VnumForSlot(nNewRoom);
            newRoom.zone = nZone;
            newRoom.X = room.X;
            newRoom.Y = room.Y;
            newRoom.floor = room.floor;
            // Offsets copy GetRoomInDirByCoordinate, so the new room lands on the square that
            // method checked.
            switch (dir)
            {
                case Dirs.NORTH:
                    newRoom.Y++;
                    break;
                case Dirs.SOUTH:
                    newRoom.Y--;
                    break;
                case Dirs.EAST:
                    newRoom.X++;
                    break;
                case Dirs.WEST:
                    newRoom.X--;
                    break;
                case Dirs.UP:
                    newRoom.floor++;
                    break;
                case Dirs.DOWN:
                    newRoom.floor--;
                    break;
                default:
                    break;
            }

            // Links both ways before Select, so the new room's exits are in place when its fields
            // are shown.
            AddExit(room, newRoom, dir);
            Select(newRoom);

            // RoomList is rebuilt last; until then the new room is missing from hit-testing.
            RebuildRoomList();
        }



        // Create a new room somewhere and create an exit there
        public void AddRoomAndExit(RoomData room, int ClickedX, int ClickedY)
        {
            // Works out a direction from where the click falls next to the room, then uses
            // AddRoomInDir.
            int RoomX = GetRoomScreenX(room);
            int RoomY = GetRoomScreenY(room);
            int RoomXE = RoomX + (int)AdjustedRoomSizeX;
            int RoomYE = RoomY + (int)AdjustedRoomSizeY;

            Dirs dir = Dirs.NONE;

            // Within the room's rows, a click east or west up to one spacing plus one room width
            // away chooses that side. With RoomXE 120, spacing 10 and size 20, X from 121 to 149
            // is EAST.
            if (ClickedY >= RoomY && ClickedY <= RoomYE)
            {
                if (ClickedX > RoomXE && ClickedX < RoomXE + AdjustedSpaceBetweenRooms + AdjustedRoomSizeX) dir = Dirs.EAST;
                else if (ClickedX < RoomX && ClickedX > RoomX - AdjustedSpaceBetweenRooms - AdjustedRoomSizeX) dir = Dirs.WEST;
            }
            else if (ClickedX <= RoomXE && ClickedX >= RoomX)
            {
                if (ClickedY > RoomYE && ClickedY < RoomYE + AdjustedSpaceBetweenRooms + AdjustedRoomSizeY) dir = Dirs.SOUTH;
                else if (ClickedY < RoomY && ClickedY > RoomY - AdjustedSpaceBetweenRooms - AdjustedRoomSizeY) dir = Dirs.NORTH;
            }

            // A click outside both bands leaves dir NONE and AddRoomInDir returns without change.
            AddRoomInDir(room, dir);
        }



        // Add an exit between two adjacent rooms
        public bool AddExit(RoomData fromRoom, RoomData toRoom)
        {
            // Returns false without change when the rooms are not one grid step apart.
            Dirs dir = GetDirTo(fromRoom, toRoom);

            return AddExit(fromRoom, toRoom, dir);
        }


        // add an exit from one room to another
        public bool AddExit(RoomData fromRoom, RoomData toRoom, Dirs dir)
        {
            // Always asks for a two-way exit.
            return AddExit(fromRoom, toRoom, dir, true);
        }


        // add an exit from one room to another, body (all two way)
        public bool AddExit(RoomData fromRoom, RoomData toRoom, Dirs dir, bool bBothWays)
        {
            // Both exits are made or neither; any conflict returns false before anything is
            // written.
            if (dir == Dirs.NONE)
                return false;

            Dirs revDir = Utils.RevDir(dir);

            // One Way exit already exists
            if (fromRoom.dir_option[(int)dir] != null)
                return false;
            // Return way exit already exists
            if (toRoom.dir_option[(int)revDir] != null)
                return false;

            // make the one way exit
            fromRoom.dir_option[(int)dir] = new Structs.room_direction_data();
            // Exits store the target vnum, not a reference, and are resolved through
            // GetRoomForVnum.
            fromRoom.dir_option[(int)dir].to_room = toRoom.number;

            // make the return exit
            toRoom.dir_option[(int)revDir] = new Structs.room_direction_data();
            toRoom.dir_option[(int)revDir].to_room = fromRoom.number;

            return true;
        }


        // delete an exit from a room, and its return exit
        public bool DeleteExit(RoomData room, Dirs dir)
        {
            // dir_option is indexed before dir is compared with NONE, so the array must have a
            // slot for Dirs.NONE.
            if (room.dir_option[(int)dir] == null || dir == Dirs.NONE)
                return false;

            // remove the return link
            RoomData OtherRoom = GetRoomInDir(room, dir);
            room.dir_option[(int)dir] = null;

            if (OtherRoom != null)
            {
                Dirs revDir = Utils.RevDir(dir);
                // The return exit is cleared only if it points back at this room, so a one-way
                // exit from the other room to somewhere else stays.
                if (OtherRoom.dir_option[(int)revDir] != null && 
                    OtherRoom.dir_option[(int)revDir].to_room == room.number)
                    OtherRoom.dir_option[(int)revDir] = null;
            }

            return true;
        }



        // Given a zone num, return a zone in the zone list (or null)
        public Zone FindZoneForNum(int nZoneNum)
        {
            // Linear search; returns the first zone with that number, or null when it is not
            // loaded.
            foreach (Zone zone in ZoneList)
            {
                if (zone.number == nZoneNum)
                    return zone;
            }
            return null;
        }

        //-------------- Rooms/Exits



        // Make a direction/create an exit
        public void CreateExit(RoomData source, RoomData target, Dirs dir, bool two_way)
        {
            // Clears any old exit in that direction, with its matching return, before the new one
            // goes in.
            DeleteExit(source, dir);

            // create the one way
            Structs.room_direction_data one_way = new Structs.room_direction_data();
            one_way.to_room = target.number;
            source.dir_option[(int)dir] = one_way;

            // A one-way request leaves the target untouched.
            if (two_way == true)
            {
                Dirs two_dir = Utils.RevDir(dir);

                // The reverse way already exists, so don't go any further.
                if (GetExit(target, two_dir) != null)
                    return;

                Structs.room_direction_data return_way = new Structs.room_direction_data();
                return_way.to_room = source.number;
                target.dir_option[(int)two_dir] = return_way;
            }
        }


        // Get exit at room/direction
        public Structs.room_direction_data GetExit(RoomData room, Dirs dir)
        {
            // Returns the raw slot, which may be null; the room must not be null.
            return room.dir_option[(int)dir];
        }

        // Get exit going back to a room
        public Structs.room_direction_data GetReturnExit(RoomData room, Dirs dir)
        {           
            // Null when there is no exit or its target vnum is not loaded.
            if (dir == Dirs.NONE || room == null || room.dir_option[(int)dir] == null)
                return null;

            Structs.room_direction_data exit = room.dir_option[(int)dir];

            RoomData revRoom = GetRoomForVnum(exit.to_room);
            if (revRoom == null)
                return null;

            Dirs revDir = Utils.RevDir(dir);

            // Returns the target's reverse slot as is, even if that exit leads to a different
            // room.
            return revRoom.dir_option[(int)revDir];         
        }


        // Get the room that is in a room/direction
        public RoomData GetRoomInDir(RoomData room, Dirs dir)
        {
            // Null for a missing room or exit; a vnum that no loaded zone holds also gives null.
            if (room == null || room.dir_option[(int)dir] == null)
                return null;

            return GetRoomForVnum(room.dir_option[(int)dir].to_room);
        }


        // get a room a in a zone by a vnum
        public RoomData GetRoomForVnum(int vnum)
        {
            // Scans every slot of every zone; zones with a null world are skipped.
            foreach (Zone zone in ZoneList)
            {
                for (int iRoom = 0; zone.world != null && iRoom < zone.world.Length; iRoom++ )
                {
                    if (zone.world[iRoom] != null && zone.world[iRoom].number == vnum)
                        return zone.world[iRoom];
                }
            }
            return null;
        }


        // Get an object in a zone list by vnum
        public ObjData GetObjForVnum(int vnum)
        {
            // Same scan over obj_proto, matching on item_number.
            foreach (Zone zone in ZoneList)
            {
                for (int iObj = 0; zone.obj_proto != null && iObj < zone.obj_proto.Length; iObj++)
                {
                    if (zone.obj_proto[iObj] != null && zone.obj_proto[iObj].item_number == vnum)
                        return zone.obj_proto[iObj];
                }
            }
            return null;
        }


        // change edit mode
        public void ChangeEditMode(EditModes NewMode)
        {
            // Setting the current mode again does nothing, so no redraw happens.
            if (EditMode != NewMode)
            {
                EditMode = NewMode;

                // Change the color of the main map window to indicate a certain type of selection
                switch (EditMode)
                {
                    // The panel background shows the mode: default color for none, powder blue for
                    // fall and fly targets, beige for the rest.
                    case EditModes.None:
                        pictureBoxMainMap.BackColor = SystemColors.ControlLightLight;
                        break;
                    case EditModes.SelectFallToRoom:
                    case EditModes.SelectFlyDownRoom:
                    case EditModes.SelectFlyUpRoom:
                        pictureBoxMainMap.BackColor = Color.PowderBlue;
                        break;
                    default:
                        pictureBoxMainMap.BackColor = Color.Beige;
                        break;
                }
                
                // Redraws so the new background shows at once.
                pictureBoxMainMap.Invalidate();
            }
        }
    }
}
