/*
 * Holds one zone's rooms and objects in fixed slot arrays and moves rooms between them and disk.
 * Loading picks a reader by file extension: the text reader walks world or ROM #ROOMS records line
 * by line, the XML reader walks room elements, and both pass each vnum through CheckVnumInZone
 * before AddRoom files it into its slot. nLastVnum is passed by reference through every load, so
 * one file holding several zones can be read zone after zone, each load skipping what came before
 * the vnum where the last one stopped. Rooms and objects are saved as XML, to a remembered path or
 * to one chosen in a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Worldmancer2
{
    /// <summary>
    /// A loaded zone: up to MaxRooms rooms and objects, each in slot vnum - number*100, so the
    /// slots run in vnum order.
    /// </summary>
    public class Zone : Structs.zone_data
    {
        /// <summary>
        /// Each zone owns 100 vnums, so both arrays have one slot per vnum from number*100 to
        /// number*100+99.
        /// </summary>
        public const int MaxRooms = 100;
        /// <summary>
        /// Written as the version attribute on the root element of saved room files.
        /// </summary>
        public const string XmlVersion = "1";

        /// <summary>
        /// Indexed by vnum - number*100; a null entry is a free vnum.
        /// </summary>
        public RoomData[] world = new RoomData[MaxRooms];
        public ObjData[] obj_proto = new ObjData[MaxRooms];

        // The files this zone's rooms, objects and mobs came from, or were last saved to
        public string strOriginalWldFileNameWithPath;
        public string strOriginalObjFileNameWithPath;
        public string strOriginalMobFileNameWithPath;

        /// <summary>
        /// The first empty room slot, or -1 when every vnum of the zone is used.
        /// </summary>
        public int NextAvailableRoomSlot
        {
            get
            {
                // Linear scan from slot 0, so the lowest free vnum is returned first.
                for (int i = 0; i < MaxRooms; i++)
                {
                    if (world[i] == null)
                        return i;
                }
                return -1;
            }
        }

        public int VnumForSlot(int slot)
        {
            // Inverse of the slot index in AddRoom: zone 12, slot 5 gives vnum 1205.
            return number * 100 + slot;
        }

        //---- Loading rooms

        /// <summary>
        /// Reads rooms from a text .wld, a ROM .are (its #ROOMS section) or a .wld.xml file. Rooms
        /// below this zone's range or below nLastVnum are skipped; the first room above top stops
        /// the read, is left in nLastVnum and gives NeedAnotherZone.
        /// </summary>
        public LoadCodes LoadWldFile(string strFileNameWithPath, ref int nLastVnum)
        {
            // Loading only fills an empty zone; if any room is present, AlreadyLoaded is returned
            // before the file is opened.
            foreach (RoomData room in world)
            {
                if (room != null)
                    return LoadCodes.AlreadyLoaded;
            }

            int nLoaded = 0;
            LoadCodes ret;
            // Path.GetExtension returns only the last extension, compared exactly as written:
            // "12.wld.xml" goes to the XML reader. Anything else goes to the text reader, in ROM
            // mode when the extension equals Form1.RomExtension.
            if (Path.GetExtension(strFileNameWithPath) == Form1.XmlExtension)
                ret = LoadWldXml(strFileNameWithPath, ref nLastVnum, ref nLoaded);
            else
                ret = LoadWldText(strFileNameWithPath, Path.GetExtension(strFileNameWithPath) == Form1.RomExtension, ref nLastVnum, ref nLoaded);

            // Rooms read before the out-of-range vnum stay in the zone; the count is not checked
            // on this path.
            if (ret == LoadCodes.NeedAnotherZone)
                return ret;
            // A file that parsed but put no room into this zone reports Failure.
            return nLoaded > 0 ? LoadCodes.Success : LoadCodes.Failure;
        }

        /// <summary>
        /// Says whether a room of this vnum goes in this zone; Failure stops at it and
        /// NeedAnotherZone means it belongs to a later zone.
        /// </summary>
        private LoadCodes CheckVnumInZone(int vnum, ref int nLastVnum)
        {
            // nLastVnum carries across loads of the same file. For example, zone 12 with top 1299
            // meets vnum 1300, stores it and stops; zone 13 then skips everything below 1300.
            // Rooms below this zone's base are skipped as well.
            if (vnum < number * 100 || vnum < nLastVnum)
                return LoadCodes.Failure;
            if (vnum > top)
            {
                nLastVnum = vnum;
                return LoadCodes.NeedAnotherZone;
            }
            return LoadCodes.Success;
        }

        private void AddRoom(RoomData room)
        {
            room.zone = number;
            room.Setup();
            // The slot is the vnum's offset from the zone base: room 1234 in zone 12 goes to slot
            // 34.
            world[room.number - number * 100] = room;
        }

        private LoadCodes LoadWldText(string strFileNameWithPath, bool bRom, ref int nLastVnum, ref int nLoaded)
        {
            using (StreamReader sr = new StreamReader(strFileNameWithPath))
            {
                string line;
                if (bRom)
                {
                    // ROM files carry other sections first, so lines are skipped until the one
                    // reading #ROOMS. If that line is never found, line ends null and the room
                    // loop below reads nothing.
                    while ((line = sr.ReadLine()) != null && line.Trim() != "#ROOMS")
                    {
                    }
                }

                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    // A line starting with "$", or the line "#0", ends the room list.
                    if (line.StartsWith("$") || line == "#0")
                        break;
                    int vnum;
                    // Only "#" followed by an integer starts a room; any other line between rooms
                    // is passed over.
                    if (!line.StartsWith("#") || !int.TryParse(line.Substring(1), out vnum))
                        continue;

                    // The room body is read before the vnum check so the reader moves past it even
                    // when the room is skipped.
                    RoomData room = ReadTextRoom(sr, vnum, bRom);
                    LoadCodes check = CheckVnumInZone(vnum, ref nLastVnum);
                    if (check == LoadCodes.NeedAnotherZone)
                        return check;
                    if (check == LoadCodes.Success)
                    {
                        AddRoom(room);
                        nLoaded++;
                    }
                }
            }
            // Always Success here; LoadWldFile turns it into Failure when nLoaded stayed 0.
            return LoadCodes.Success;
        }

        private static RoomData ReadTextRoom(StreamReader sr, int vnum, bool bRom)
        {
            RoomData room = new RoomData();
            room.number = vnum;
            room.name = ReadString(sr);
            room.description = ReadString(sr);

            // The line after the two texts holds fields separated by spaces or tabs: the first is
            // not read, the second is the flags and the third is the sector.
            string[] values = SplitLine(sr.ReadLine());
            if (values.Length > 1)
                room.room_flags = ParseFlags(values[1], bRom);
            if (values.Length > 2)
                int.TryParse(values[2], out room.sector_type);

            string line;
            // Reads exits and extra descriptions until the S line or the end of the file; any
            // other line is ignored.
            while ((line = sr.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "S")
                    break;
                if (line.Length > 1 && line[0] == 'D' && char.IsDigit(line[1]))
                {
                    // Only the single digit after D is used, so "D3" gives direction 3.
                    int dir = line[1] - '0';
                    Structs.room_direction_data exit = new Structs.room_direction_data();
                    exit.general_description = ReadString(sr);
                    exit.keyword = ReadString(sr);
                    // The exit data line holds the door value, key vnum and target room; missing
                    // fields keep the defaults set here.
                    string[] exitValues = SplitLine(sr.ReadLine());
                    int door = 0;
                    if (exitValues.Length > 0)
                        int.TryParse(exitValues[0], out door);
                    // Any door value of 1 or more marks the exit as a door; 0 or an unparsable
                    // value leaves it plain.
                    if (door >= 1)
                        Structs.SET_BIT(ref exit.exit_info, (int)ExitFlags.EX_ISDOOR);
                    exit.key = -1;
                    if (exitValues.Length > 1)
                        int.TryParse(exitValues[1], out exit.key);
                    if (exitValues.Length > 2)
                        int.TryParse(exitValues[2], out exit.to_room);
                    // A direction beyond dir_option's length is read but dropped.
                    if (dir < room.dir_option.Length)
                        room.dir_option[dir] = exit;
                }
                else if (line == "E")
                {
                    Structs.extra_descr_data ex = new Structs.extra_descr_data();
                    ex.keyword = ReadString(sr);
                    ex.description = ReadString(sr);
                    // Extra descriptions keep their file order because each one is appended at the
                    // tail of the list.
                    room.ex_description = AppendExDesc(room.ex_description, ex);
                }
            }
            return room;
        }

        //---- Text file helpers, shared with ObjLoader

        /// <summary>
        /// Reads a string ended by '~', over as many lines as it takes; the lines keep "\r\n".
        /// </summary>
        public static string ReadString(StreamReader sr)
        {
            StringBuilder sb = new StringBuilder();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                // Any text after the tilde on its line is dropped.
                int nTilde = line.IndexOf('~');
                if (nTilde >= 0)
                {
                    sb.Append(line.Substring(0, nTilde));
                    break;
                }
                // Example: the lines "A dark" and "hall~" yield "A dark\r\nhall". Reaching the end
                // of the file without a tilde returns whatever was read.
                sb.Append(line).Append("\r\n");
            }
            return sb.ToString();
        }

        public static string[] SplitLine(string line)
        {
            // A missing line (end of file) gives an empty array, so the callers' Length checks
            // skip every field.
            if (line == null)
                return new string[0];
            return line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Reads a flag field, numeric or letters; in world files a-z are bits 0-25 and A-Z bits
        /// 26-51, in ROM files A-Z are bits 0-25 and a-z bits 26-51.
        /// </summary>
        public static long ParseFlags(string text, bool bRom)
        {
            long flags;
            // A plain number is taken as the bit mask itself, so "10" gives 10.
            if (long.TryParse(text, out flags))
                return flags;

            flags = 0;
            // Otherwise each letter sets one bit and other characters are ignored: "abA" sets bits
            // 0, 1 and 26 in a world file, but bits 26, 27 and 0 in a ROM file.
            foreach (char c in text)
            {
                int bit = FlagLetterBit(c, bRom);
                if (bit >= 0)
                    Structs.SET_BIT(ref flags, 1L << bit);
            }
            return flags;
        }

        public static int FlagLetterBit(char c, bool bRom)
        {
            // The letter 'c' gives bit 2 in a world file and bit 28 in a ROM file. The highest
            // result, 51, still fits the long shift in ParseFlags.
            if (c >= 'a' && c <= 'z')
                return (c - 'a') + (bRom ? 26 : 0);
            if (c >= 'A' && c <= 'Z')
                return (c - 'A') + (bRom ? 0 : 26);
            return -1;
        }

        public static Structs.extra_descr_data AppendExDesc(Structs.extra_descr_data list, Structs.extra_descr_data ex)
        {
            // An empty list takes ex as its head; otherwise the head is kept and ex becomes the
            // new tail.
            if (list == null)
                return ex;
            Structs.extra_descr_data last = list;
            while (last.next != null)
                last = last.next;
            last.next = ex;
            return list;
        }

        //---- XML helpers, shared with ObjLoader

        public static int XmlInt(XElement parent, string key, int nDefault)
        {
            int value;
            XElement e = parent == null ? null : parent.Element(key);
            // A missing parent, a missing element or unparsable text all give nDefault. The
            // null-parent case lets callers pass an optional group element straight in.
            if (e == null || !int.TryParse(e.Value, out value))
                return nDefault;
            return value;
        }

        public static long XmlLong(XElement parent, string key)
        {
            long value;
            XElement e = parent == null ? null : parent.Element(key);
            if (e == null || !long.TryParse(e.Value, out value))
                return 0;
            return value;
        }

        public static string XmlString(XElement parent, string key)
        {
            XElement e = parent.Element(key);
            // Unlike XmlInt, this needs a non-null parent. A missing element gives null, while an
            // empty one gives "".
            return e == null ? null : e.Value;
        }

        public static XElement ExDescsToXml(Structs.extra_descr_data list)
        {
            XElement exDescs = new XElement(Structs.KEY_EXDESCS);
            for (Structs.extra_descr_data ex = list; ex != null; ex = ex.next)
            {
                // Null texts are written as empty elements, so they read back as "" rather than
                // null.
                exDescs.Add(new XElement(Structs.KEY_EXDESC,
                    new XElement(Structs.KEY_KEYWORD, ex.keyword ?? ""),
                    new XElement(Structs.KEY_DESC, ex.description ?? "")));
            }
            return exDescs;
        }

        public static Structs.extra_descr_data ExDescsFromXml(XElement parent)
        {
            Structs.extra_descr_data list = null;
            foreach (XElement e in parent.Elements(Structs.KEY_EXDESCS).Elements(Structs.KEY_EXDESC))
            {
                Structs.extra_descr_data ex = new Structs.extra_descr_data();
                ex.keyword = XmlString(e, Structs.KEY_KEYWORD);
                ex.description = XmlString(e, Structs.KEY_DESC);
                list = AppendExDesc(list, ex);
            }
            return list;
        }

        public static void TrigsToXml(XElement parent, int[] trigger_vnums)
        {
            foreach (int vnum in trigger_vnums)
            {
                // Zero entries are not written, so the list is packed: {5, 0, 7} is saved as 5
                // then 7.
                if (vnum != 0)
                    parent.Add(new XElement(Structs.KEY_TRIG, vnum));
            }
        }

        public static void TrigsFromXml(XElement parent, int[] trigger_vnums)
        {
            int i = 0;
            foreach (XElement e in parent.Elements(Structs.KEY_TRIG))
            {
                // Fills from index 0 in element order and ignores elements past the array's
                // length. i advances even when a value fails to parse, which leaves 0 in that
                // entry.
                if (i < trigger_vnums.Length)
                    int.TryParse(e.Value, out trigger_vnums[i++]);
            }
        }

        private LoadCodes LoadWldXml(string strFileNameWithPath, ref int nLastVnum, ref int nLoaded)
        {
            XElement rooms = XDocument.Load(strFileNameWithPath).Root;
            foreach (XElement e in rooms.Elements(Structs.RKEY_ROOM))
            {
                int vnum;
                // Room elements without a parsable vnum attribute are skipped.
                if (!int.TryParse((string)e.Attribute(Structs.KEY_ATTR_VNUM), out vnum))
                    continue;
                // Unlike in the text reader, each element stands alone, so the vnum is checked
                // before the room is built.
                LoadCodes check = CheckVnumInZone(vnum, ref nLastVnum);
                if (check == LoadCodes.NeedAnotherZone)
                    return check;
                if (check != LoadCodes.Success)
                    continue;

                RoomData room = new RoomData();
                room.number = vnum;
                // A missing name or description keeps the value RoomData starts with.
                room.name = XmlString(e, Structs.KEY_NAME) ?? room.name;
                room.description = XmlString(e, Structs.KEY_DESC) ?? room.description;
                room.notes = XmlString(e, Structs.RKEY_NOTES);
                room.windowlist = XmlString(e, Structs.RKEY_WINDOWLIST);
                room.room_flags = XmlLong(e, Structs.RKEY_FLAGS);
                room.sector_type = XmlInt(e, Structs.RKEY_SECTOR, 0);
                room.climate = XmlInt(e, Structs.RKEY_CLIMATE, 0);
                room.nation_number = XmlInt(e, Structs.RKEY_NATION, 0);
                // Defaults for missing elements are size -1, shown by Form_Room as the first size
                // item, -1 for fly_up, fly_down and ground, and 0 for height.
                room.size = XmlInt(e, Structs.RKEY_SIZE, -1);
                room.water_type = XmlInt(e, Structs.RKEY_WATER, 0);

                // ore and fly are null when their group element is missing; XmlInt then returns
                // each field's default.
                XElement ore = e.Element(Structs.RKEY_ORE);
                room.ore[0] = XmlInt(ore, Structs.RKEY_ORE_VAL0, 0);
                room.ore[1] = XmlInt(ore, Structs.RKEY_ORE_VAL1, 0);
                room.ore_starting_amount = XmlInt(ore, Structs.RKEY_ORE_START, 0);
                room.ore_reset = XmlInt(ore, Structs.RKEY_ORE_RESET, 0);

                XElement fly = e.Element(Structs.RKEY_FLY);
                room.fly_up = XmlInt(fly, Structs.RKEY_FLY_UP, -1);
                room.fly_down = XmlInt(fly, Structs.RKEY_FLY_DOWN, -1);
                room.ground = XmlInt(fly, Structs.RKEY_FLY_GROUND, -1);
                room.height = XmlInt(fly, Structs.RKEY_FLY_HEIGHT, 0);

                foreach (XElement x in e.Elements(Structs.RKEY_EXITS).Elements(Structs.RKEY_EXIT))
                {
                    int dir;
                    // Exits whose direction attribute is missing, unparsable or out of range are
                    // skipped.
                    if (!int.TryParse((string)x.Attribute(Structs.RKEY_ATTR_DIR), out dir) || dir < 0 || dir >= room.dir_option.Length)
                        continue;
                    Structs.room_direction_data exit = new Structs.room_direction_data();
                    exit.general_description = XmlString(x, Structs.KEY_DESC);
                    exit.keyword = XmlString(x, Structs.KEY_KEYWORD);
                    exit.door_description = XmlString(x, Structs.RKEY_DOORDESC);
                    exit.to_room = XmlInt(x, Structs.RKEY_TOROOM, 0);
                    exit.key = XmlInt(x, Structs.RKEY_KEY_VNUM, -1);
                    exit.exit_info = XmlInt(x, Structs.RKEY_DOORFLAG, 0);
                    exit.lock_quality = XmlInt(x, Structs.RKEY_LOCKQUAL, 0);
                    exit.door_strength = XmlInt(x, Structs.RKEY_DOORSTR, 0);
                    room.dir_option[dir] = exit;
                }

                room.ex_description = ExDescsFromXml(e);
                TrigsFromXml(e, room.trigger_vnums);

                AddRoom(room);
                nLoaded++;
            }
            return LoadCodes.Success;
        }

        //---- Saving rooms

        private XDocument RoomsToXml()
        {
            // The root element carries the format version and the zone number.
            XElement rooms = new XElement(Structs.RKEY_ROOMS,
                new XAttribute(Structs.KEY_ATTR_VERSION, XmlVersion),
                new XAttribute(Structs.KEY_ATTR_ZONE, number));

            // Slots run in vnum order, so rooms are written in ascending vnum; empty slots are
            // left out.
            foreach (RoomData room in world)
            {
                if (room == null)
                    continue;

                XElement exits = new XElement(Structs.RKEY_EXITS);
                // Only existing exits are written, each tagged with its direction index to match
                // the dir attribute the reader expects.
                for (int dir = 0; dir < room.dir_option.Length; dir++)
                {
                    Structs.room_direction_data exit = room.dir_option[dir];
                    if (exit == null)
                        continue;
                    exits.Add(new XElement(Structs.RKEY_EXIT, new XAttribute(Structs.RKEY_ATTR_DIR, dir),
                        new XElement(Structs.KEY_DESC, exit.general_description ?? ""),
                        new XElement(Structs.KEY_KEYWORD, exit.keyword ?? ""),
                        new XElement(Structs.RKEY_DOORDESC, exit.door_description ?? ""),
                        new XElement(Structs.RKEY_TOROOM, exit.to_room),
                        new XElement(Structs.RKEY_KEY_VNUM, exit.key),
                        new XElement(Structs.RKEY_DOORFLAG, exit.exit_info),
                        new XElement(Structs.RKEY_LOCKQUAL, exit.lock_quality),
                        new XElement(Structs.RKEY_DOORSTR, exit.door_strength)));
                }

                // Null texts are written as empty elements. The reader finds children by name, so
                // their order here does not matter to it.
                XElement e = new XElement(Structs.RKEY_ROOM, new XAttribute(Structs.KEY_ATTR_VNUM, room.number),
                    new XElement(Structs.KEY_NAME, room.name ?? ""),
                    new XElement(Structs.KEY_DESC, room.description ?? ""),
                    new XElement(Structs.RKEY_NOTES, room.notes ?? ""),
                    new XElement(Structs.RKEY_FLAGS, room.room_flags),
                    new XElement(Structs.RKEY_SECTOR, room.sector_type),
                    new XElement(Structs.RKEY_CLIMATE, room.climate),
                    new XElement(Structs.RKEY_ORE,
                        new XElement(Structs.RKEY_ORE_VAL0, room.ore[0]),
                        new XElement(Structs.RKEY_ORE_VAL1, room.ore[1]),
                        new XElement(Structs.RKEY_ORE_START, room.ore_starting_amount),
                        new XElement(Structs.RKEY_ORE_RESET, room.ore_reset)),
                    new XElement(Structs.RKEY_FLY,
                        new XElement(Structs.RKEY_FLY_UP, room.fly_up),
                        new XElement(Structs.RKEY_FLY_DOWN, room.fly_down),
                        new XElement(Structs.RKEY_FLY_GROUND, room.ground),
                        new XElement(Structs.RKEY_FLY_HEIGHT, room.height)),
                    new XElement(Structs.RKEY_NATION, room.nation_number),
                    new XElement(Structs.RKEY_SIZE, room.size),
                    new XElement(Structs.RKEY_WATER, room.water_type),
                    new XElement(Structs.RKEY_WINDOWLIST, room.windowlist ?? ""),
                    exits,
                    ExDescsToXml(room.ex_description));
                TrigsToXml(e, room.trigger_vnums);
                rooms.Add(e);
            }
            return new XDocument(rooms);
        }

        /// <summary>
        /// The file name a save writes: number + extension, in the folder of the file given.
        /// </summary>
        private string XmlPathBeside(string strFileNameWithPath, string strExtension)
        {
            // The saved name comes from the zone number, not from the given file's name: zone 12
            // loaded from a file in folder F is saved as F\12 followed by strExtension and the XML
            // extension.
            return Path.GetDirectoryName(strFileNameWithPath) + "\\" + number.ToString() + strExtension + Form1.XmlExtension;
        }

        public void SaveRoomsXml()
        {
            // With no file known yet, the user is asked for a path instead.
            if (strOriginalWldFileNameWithPath == null)
            {
                SaveRoomsXmlAs();
                return;
            }
            // The remembered path is replaced by the file actually written, so later saves use it.
            strOriginalWldFileNameWithPath = XmlPathBeside(strOriginalWldFileNameWithPath, Form1.WldExtension);
            SaveXml(RoomsToXml(), strOriginalWldFileNameWithPath);
        }

        public void SaveRoomsXmlAs()
        {
            string path = AskSaveFileName("rooms", Form1.WldExtension, strOriginalWldFileNameWithPath);
            if (path == null)
                return;
            strOriginalWldFileNameWithPath = path;
            SaveXml(RoomsToXml(), path);
        }

        // Line breaks in the texts are written as character references, so "\r\n" reads back whole
        private static void SaveXml(XDocument doc, string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineHandling = NewLineHandling.Entitize;
            using (XmlWriter writer = XmlWriter.Create(path, settings))
                doc.Save(writer);
        }

        /// <summary>
        /// Asks for a file name with a save dialog titled with what is saved; null when cancelled.
        /// </summary>
        private string AskSaveFileName(string strWhat, string strExtension, string strCurrentFile)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Save " + strWhat + " of zone " + number.ToString();
                dialog.FileName = number.ToString() + strExtension + Form1.XmlExtension;
                // The dialog starts in the current file's folder, or else in the default world
                // folder from Settings.
                dialog.InitialDirectory = strCurrentFile != null ? Path.GetDirectoryName(strCurrentFile) : Settings.strDefaultWorldFileBaseFolder;
                dialog.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                // Cancelling or closing the dialog returns null, and the callers then write
                // nothing.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                return dialog.FileName;
            }
        }

        //---- Objects

        public LoadCodes LoadObjFile(string strFileNameWithPath)
        {
            // Object loading is handed to ObjLoader, which is given this zone.
            return new ObjLoader(this).LoadObjFile(strFileNameWithPath);
        }

        public void SaveObjsXml()
        {
            // A zone without objects writes no file and shows no dialog.
            if (Array.TrueForAll(obj_proto, obj => obj == null))
                return;
            if (strOriginalObjFileNameWithPath == null)
            {
                if (strOriginalWldFileNameWithPath == null)
                {
                    SaveObjsXmlAs();
                    return;
                }
                // Without an objects file, the rooms file's folder is used, so objects are saved
                // beside the rooms.
                strOriginalObjFileNameWithPath = strOriginalWldFileNameWithPath;
            }
            strOriginalObjFileNameWithPath = XmlPathBeside(strOriginalObjFileNameWithPath, Form1.ObjExtension);
            SaveXml(ObjLoader.ObjsToXml(this), strOriginalObjFileNameWithPath);
        }

        public void SaveObjsXmlAs()
        {
            if (Array.TrueForAll(obj_proto, obj => obj == null))
                return;
            // The dialog opens in the objects file's folder, or else in the rooms file's folder.
            string path = AskSaveFileName("objects", Form1.ObjExtension, strOriginalObjFileNameWithPath ?? strOriginalWldFileNameWithPath);
            if (path == null)
                return;
            strOriginalObjFileNameWithPath = path;
            SaveXml(ObjLoader.ObjsToXml(this), path);
        }

        //---- Mobs: no mob record is kept, so there is nothing to load or save.

        public LoadCodes LoadMobFile(string strFileNameWithPath)
        {
            // Every mob file reports Failure.
            return LoadCodes.Failure;
        }

        public void SaveMobsXml()
        {
        }

        public void SaveMobsXmlAs()
        {
        }
    }
}
