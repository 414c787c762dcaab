/*
 * Loads a zone's object prototypes from either a line-based text format or XML, and writes them
 * back out as XML. Both readers build an ObjData and pass it to AddObj, which maps the vnum to a
 * slot in the zone's obj_proto, stamps the zone and runs Setup. The text reader takes one #vnum
 * block at a time and returns the line that ended it, so the outer loop can carry on from that
 * line. The XML reader and writer share the static key tables, so the element names written are
 * the same ones read back.
 */
using System.IO;
using System.Xml.Linq;

namespace Worldmancer2
{
    // Loader class for object files
    public class ObjLoader
    {
        /// <summary>
        /// Its number fixes the accepted vnum range, and its obj_proto receives each accepted
        /// object.
        /// </summary>
        public Zone LoaderZone;

        /// <summary>
        /// Each table lists element names by index into the matching flag or value array, so each
        /// target array must be at least as long as its table.
        /// </summary>
        private static readonly string[] ExtraKeys = { Structs.OKEY_EXTRA_AR0, Structs.OKEY_EXTRA_AR1, Structs.OKEY_EXTRA_AR2, Structs.OKEY_EXTRA_AR3 };
        private static readonly string[] FlagsKeys = { Structs.OKEY_FLAGS0, Structs.OKEY_FLAGS1, Structs.OKEY_FLAGS2, Structs.OKEY_FLAGS3 };
        private static readonly string[] ValKeys = { Structs.OKEY_VAL0, Structs.OKEY_VAL1, Structs.OKEY_VAL2, Structs.OKEY_VAL3, Structs.OKEY_VAL4, Structs.OKEY_VAL5 };
        private static readonly string[] PoisonKeys = { Structs.OKEY_POISON0, Structs.OKEY_POISON1, Structs.OKEY_POISON2, Structs.OKEY_POISON3 };
        private static readonly string[] MatKeys = { Structs.OKEY_MAT0, Structs.OKEY_MAT1, Structs.OKEY_MAT2, Structs.OKEY_MAT3, Structs.OKEY_MAT4, Structs.OKEY_MAT5 };
        private static readonly string[] QuestKeys = { Structs.OKEY_QUEST0, Structs.OKEY_QUEST1, Structs.OKEY_QUEST2, Structs.OKEY_QUEST3 };
        private static readonly string[] BonusKeys = { Structs.OKEY_BONUS_TYPE, Structs.OKEY_BONUS_ADD, Structs.OKEY_BONUS_REQ };
        private static readonly string[] TrapKeys = { Structs.OKEY_TRAP0, Structs.OKEY_TRAP1, Structs.OKEY_TRAP2, Structs.OKEY_TRAP3, Structs.OKEY_TRAP4, Structs.OKEY_TRAP5, Structs.OKEY_TRAP6, Structs.OKEY_TRAP7 };

        public ObjLoader(Worldmancer2.Zone z)
            : base()
        {
            this.LoaderZone = z;
        }

        /// <summary>
        /// Reads a text .obj file or an .obj.xml file into the zone's obj_proto. Returns Success
        /// only when at least one object was read.
        /// </summary>
        public Worldmancer2.LoadCodes LoadObjFile(string strFileNameWithPath)
        {
            int nLoaded = 0;
            // Only the last extension is checked, and the comparison is case-sensitive:
            // "x.obj.xml" goes to the XML reader, while "x.obj" or "x.XML" goes to the text
            // reader.
            if (System.IO.Path.GetExtension(strFileNameWithPath) != ".xml")
            {
                using (StreamReader sr = new StreamReader(strFileNameWithPath))
                {
                    string line = sr.ReadLine();
                    // A line starting with $ ends the input, as does the end of the stream.
                    while (line != null && !line.StartsWith("$"))
                    {
                        int vnum;
                        // "#3005" and "# 3005" both start an object with vnum 3005; any other line
                        // is skipped one at a time.
                        if (line.StartsWith("#") && int.TryParse(line.Substring(1).Trim(), out vnum))
                        {
                            ObjData obj = new ObjData();
                            obj.item_number = vnum;
                            // ReadTextObj has already consumed the next header, so the loop
                            // examines that returned line instead of reading a new one; reading
                            // again would skip the following object.
                            line = ReadTextObj(sr, obj);
                            // Only objects that AddObj accepts count toward the result.
                            if (AddObj(obj))
                                nLoaded++;
                        }
                        else
                        {
                            line = sr.ReadLine();
                        }
                    }
                }
            }
            else
            {
                // Only direct children of the root that carry the object element name are read;
                // errors from a missing or malformed document are not caught here.
                foreach (XElement e in XDocument.Load(strFileNameWithPath).Root.Elements(Structs.OKEY_OBJ))
                {
                    if (AddObj(ObjFromXml(e)))
                        nLoaded++;
                }
            }
            if (nLoaded != 0)
            {
                return Worldmancer2.LoadCodes.Success;
            }
            return Worldmancer2.LoadCodes.Failure;
        }

        /// <summary>
        /// Puts an object in its slot (vnum - zone number*100); one outside the zone is left out.
        /// </summary>
        private bool AddObj(ObjData obj)
        {
            // For example, in zone 30, vnum 3005 gives slot 5, while vnum 2999 gives -1 and is
            // rejected, as is any slot at or past Zone.MaxRooms. A repeated vnum overwrites the
            // earlier object, and both are counted.
            int slot = obj.item_number - LoaderZone.number * 100;
            if (slot < 0 || slot >= Zone.MaxRooms)
                return false;
            // The zone stamp and Setup are applied only to accepted objects, once all their text
            // has been read.
            obj.zone = LoaderZone.number;
            obj.Setup();
            LoaderZone.obj_proto[slot] = obj;
            return true;
        }

        /// <summary>
        /// Reads one object after its #vnum line and returns the line that ends it (the next
        /// #vnum or $), or null at the end of the file.
        /// </summary>
        private static string ReadTextObj(StreamReader sr, ObjData obj)
        {
            // The text format supplies the name, short, long and action descriptions in this
            // order; examine_description is not read and keeps the constructor's placeholder.
            obj.name = Zone.ReadString(sr);
            obj.short_description = Zone.ReadString(sr);
            obj.description = Zone.ReadString(sr);
            obj.action_description = Zone.ReadString(sr);

            // First numeric line: type, extra flags, wear flags. Missing fields keep their earlier
            // values, but a field that fails to parse is set to 0 by TryParse.
            string[] values = Zone.SplitLine(sr.ReadLine());
            if (values.Length > 0)
                int.TryParse(values[0], out obj.obj_flags.type_flag);
            if (values.Length > 1)
                SetExtraFlags(obj, values[1]);
            if (values.Length > 2)
                obj.obj_flags.wear_flags = Zone.ParseFlags(values[2], false);

            values = Zone.SplitLine(sr.ReadLine());
            // Fields beyond the length of the value array are ignored.
            for (int i = 0; i < values.Length && i < obj.obj_flags.value.Length; i++)
                int.TryParse(values[i], out obj.obj_flags.value[i]);

            // Weight, cost and cost per day follow the same rules for missing and unparsable
            // fields.
            values = Zone.SplitLine(sr.ReadLine());
            if (values.Length > 0)
                int.TryParse(values[0], out obj.obj_flags.weight);
            if (values.Length > 1)
                int.TryParse(values[1], out obj.obj_flags.cost);
            if (values.Length > 2)
                int.TryParse(values[2], out obj.obj_flags.cost_per_day);

            string line;
            // Everything up to the next header or the end of the stream is optional sections, and
            // unknown lines are skipped. The header test uses the untrimmed line, so an indented #
            // does not count as a header.
            while ((line = sr.ReadLine()) != null && !line.StartsWith("#") && !line.StartsWith("$"))
            {
                line = line.Trim();
                if (line == "E")
                {
                    // E: two strings, keyword then text, appended through Zone.AppendExDesc.
                    Structs.extra_descr_data ex = new Structs.extra_descr_data();
                    ex.keyword = Zone.ReadString(sr);
                    ex.description = Zone.ReadString(sr);
                    obj.ex_description = Zone.AppendExDesc(obj.ex_description, ex);
                }
                else if (line == "A")
                {
                    // A: the next line holds location and modifier, stored in the first empty
                    // affected slot. If every slot is full or the line has fewer than two fields,
                    // the line is still consumed and dropped. A location outside 0 to 255 fails
                    // byte.TryParse and becomes 0.
                    values = Zone.SplitLine(sr.ReadLine());
                    int slot = System.Array.IndexOf(obj.affected, null);
                    if (slot >= 0 && values.Length > 1)
                    {
                        Structs.obj_affected_type affect = new Structs.obj_affected_type();
                        byte.TryParse(values[0], out affect.location);
                        int.TryParse(values[1], out affect.modifier);
                        obj.affected[slot] = affect;
                    }
                }
            }
            // This is null at the end of the stream, otherwise a # or $ line for the caller to
            // handle.
            return line;
        }

        /// <summary>
        /// Extra flags are bit numbers kept 32 to an array element: letters a-z are bits 0-25 and
        /// A-Z bits 26-51; a number is a mask of bits 0-63.
        /// </summary>
        private static void SetExtraFlags(ObjData obj, string text)
        {
            // A decimal number is taken as a bit mask: "5" sets bits 0 and 2, and any negative
            // number sets bit 63 among others. Bits are only ever added to what extra_flags
            // already holds.
            long mask;
            if (long.TryParse(text, out mask))
            {
                for (int bit = 0; bit < 64; bit++)
                {
                    if ((mask & (1L << bit)) != 0)
                        Structs.SET_BIT_AR(ref obj.obj_flags.extra_flags, bit);
                }
                return;
            }
            // Otherwise each character is mapped through Zone.FlagLetterBit, and characters it
            // maps to a negative bit are skipped.
            foreach (char c in text)
            {
                int bit = Zone.FlagLetterBit(c, false);
                if (bit >= 0)
                    Structs.SET_BIT_AR(ref obj.obj_flags.extra_flags, bit);
            }
        }

        //---- XML

        private static ObjData ObjFromXml(XElement e)
        {
            // A missing or non-numeric vnum attribute leaves item_number at 0, which AddObj
            // rejects in every zone but zone 0 (zone 30 gives slot -3000).
            ObjData obj = new ObjData();
            int.TryParse((string)e.Attribute(Structs.KEY_ATTR_VNUM), out obj.item_number);
            // When XmlString returns null, these four fields keep the constructor's placeholder;
            // the five below have no fallback and stay null.
            obj.name = Zone.XmlString(e, Structs.KEY_NAME) ?? obj.name;
            obj.description = Zone.XmlString(e, Structs.KEY_DESC) ?? obj.description;
            obj.short_description = Zone.XmlString(e, Structs.OKEY_SHORTDESC) ?? obj.short_description;
            obj.examine_description = Zone.XmlString(e, Structs.OKEY_EXA_DESC) ?? obj.examine_description;
            obj.action_description = Zone.XmlString(e, Structs.OKEY_ACTIONDESC);
            obj.action_description_room = Zone.XmlString(e, Structs.OKEY_ACTIONDESC_ROOM);
            obj.id_description = Zone.XmlString(e, Structs.OKEY_IDDESC);
            obj.break_description_char = Zone.XmlString(e, Structs.OKEY_BREAKDESC_CH);
            obj.break_description_room = Zone.XmlString(e, Structs.OKEY_BREAKDESC_ROOM);

            Structs.obj_flag_data f = obj.obj_flags;
            f.type_flag = Zone.XmlInt(e, Structs.OKEY_TYPE, 0);
            f.wear_flags = Zone.XmlLong(e, Structs.OKEY_WEAR);
            for (int i = 0; i < ExtraKeys.Length; i++)
                f.extra_flags[i] = Zone.XmlLong(e, ExtraKeys[i]);
            for (int i = 0; i < FlagsKeys.Length; i++)
                f.bitvector[i] = Zone.XmlLong(e, FlagsKeys[i]);
            ReadInts(e, ValKeys, f.value);
            ReadInts(e, PoisonKeys, f.poison_value);
            ReadInts(e, MatKeys, f.material_value);
            ReadInts(e, QuestKeys, f.quest_vars);
            ReadInts(e, BonusKeys, f.objbonus_values);
            ReadInts(e, TrapKeys, f.trap_value);
            f.weight = Zone.XmlInt(e, Structs.OKEY_WEIGHT, 0);
            f.cost = Zone.XmlInt(e, Structs.OKEY_COST, 0);
            f.cost_per_day = Zone.XmlInt(e, Structs.OKEY_RENT, 0);
            f.level = Zone.XmlInt(e, Structs.OKEY_LEVEL, 0);
            f.enchant = Zone.XmlInt(e, Structs.OKEY_ENCHANT, 0);
            f.element = Zone.XmlInt(e, Structs.OKEY_ELEMENT, 0);
            f.timer = Zone.XmlInt(e, Structs.OKEY_TIMER, 0);
            f.durability = Zone.XmlInt(e, Structs.OKEY_DUR, 0);
            f.obj_ecclass = Zone.XmlInt(e, Structs.OKEY_ECCLASS, 0);
            f.ground_timer = Zone.XmlInt(e, Structs.OKEY_GROUND_TIMER, 0);

            // Ship rooms fill from index 0, and entries past the array length are ignored. An
            // unparsable entry still takes a slot, which TryParse sets to 0.
            int n = 0;
            foreach (XElement ship in e.Elements(Structs.OKEY_SHIPROOM))
            {
                if (n < obj.ship_rooms.Length)
                    int.TryParse(ship.Value, out obj.ship_rooms[n++]);
            }
            n = 0;
            // Affects fill from slot 0 and stop once the array is full. The location is cast to
            // byte, so 300 becomes 44.
            foreach (XElement a in e.Elements(Structs.OKEY_AFFECT))
            {
                if (n >= obj.affected.Length)
                    break;
                obj.affected[n] = new Structs.obj_affected_type();
                obj.affected[n].location = (byte)Zone.XmlInt(a, Structs.OKEY_AFFECT_LOC, 0);
                obj.affected[n++].modifier = Zone.XmlInt(a, Structs.OKEY_AFFECT_MOD, 0);
            }
            obj.ex_description = Zone.ExDescsFromXml(e);
            Zone.TrigsFromXml(e, obj.trigger_vnums);
            return obj;
        }

        /// <summary>
        /// Passes 0 as XmlInt's default; entries of values past keys.Length are not touched.
        /// </summary>
        private static void ReadInts(XElement e, string[] keys, int[] values)
        {
            for (int i = 0; i < keys.Length; i++)
                values[i] = Zone.XmlInt(e, keys[i], 0);
        }

        /// <summary>
        /// Writes one element per key; array entries beyond the key count are not written.
        /// </summary>
        private static void AddInts(XElement e, string[] keys, int[] values)
        {
            for (int i = 0; i < keys.Length; i++)
                e.Add(new XElement(keys[i], values[i]));
        }

        /// <summary>
        /// Objects are written in obj_proto slot order, which for objects placed by AddObj means
        /// ascending vnum, and empty slots are skipped. X, Y and the colour-stripped copies are not
        /// saved; Setup rebuilds the copies on load.
        /// </summary>
        public static XDocument ObjsToXml(Zone zone)
        {
            XElement objs = new XElement(Structs.OKEY_OBJS,
                new XAttribute(Structs.KEY_ATTR_VERSION, Zone.XmlVersion),
                new XAttribute(Structs.KEY_ATTR_ZONE, zone.number));

            foreach (ObjData obj in zone.obj_proto)
            {
                if (obj == null)
                    continue;
                Structs.obj_flag_data f = obj.obj_flags;
                // Null text fields are written as empty elements.
                XElement e = new XElement(Structs.OKEY_OBJ, new XAttribute(Structs.KEY_ATTR_VNUM, obj.item_number),
                    new XElement(Structs.KEY_NAME, obj.name ?? ""),
                    new XElement(Structs.KEY_DESC, obj.description ?? ""),
                    new XElement(Structs.OKEY_SHORTDESC, obj.short_description ?? ""),
                    new XElement(Structs.OKEY_EXA_DESC, obj.examine_description ?? ""),
                    new XElement(Structs.OKEY_ACTIONDESC, obj.action_description ?? ""),
                    new XElement(Structs.OKEY_ACTIONDESC_ROOM, obj.action_description_room ?? ""),
                    new XElement(Structs.OKEY_IDDESC, obj.id_description ?? ""),
                    new XElement(Structs.OKEY_BREAKDESC_CH, obj.break_description_char ?? ""),
                    new XElement(Structs.OKEY_BREAKDESC_ROOM, obj.break_description_room ?? ""),
                    new XElement(Structs.OKEY_TYPE, f.type_flag),
                    new XElement(Structs.OKEY_WEAR, f.wear_flags));
                for (int i = 0; i < ExtraKeys.Length; i++)
                    e.Add(new XElement(ExtraKeys[i], f.extra_flags[i]));
                for (int i = 0; i < FlagsKeys.Length; i++)
                    e.Add(new XElement(FlagsKeys[i], f.bitvector[i]));
                AddInts(e, ValKeys, f.value);
                AddInts(e, PoisonKeys, f.poison_value);
                AddInts(e, MatKeys, f.material_value);
                e.Add(new XElement(Structs.OKEY_WEIGHT, f.weight),
                    new XElement(Structs.OKEY_COST, f.cost),
                    new XElement(Structs.OKEY_RENT, f.cost_per_day),
                    new XElement(Structs.OKEY_LEVEL, f.level),
                    new XElement(Structs.OKEY_ENCHANT, f.enchant),
                    new XElement(Structs.OKEY_ELEMENT, f.element),
                    new XElement(Structs.OKEY_TIMER, f.timer),
                    new XElement(Structs.OKEY_DUR, f.durability),
                    new XElement(Structs.OKEY_ECCLASS, f.obj_ecclass),
                    new XElement(Structs.OKEY_GROUND_TIMER, f.ground_timer));
                AddInts(e, QuestKeys, f.quest_vars);
                AddInts(e, BonusKeys, f.objbonus_values);
                AddInts(e, TrapKeys, f.trap_value);
                // Zero ship rooms and null affects are left out, so the loader packs the rest to
                // the front: ship rooms [0, 5, 7] reload as [5, 7, 0].
                foreach (int ship in obj.ship_rooms)
                {
                    if (ship != 0)
                        e.Add(new XElement(Structs.OKEY_SHIPROOM, ship));
                }
                foreach (Structs.obj_affected_type affect in obj.affected)
                {
                    if (affect != null)
                        e.Add(new XElement(Structs.OKEY_AFFECT,
                            new XElement(Structs.OKEY_AFFECT_LOC, affect.location),
                            new XElement(Structs.OKEY_AFFECT_MOD, affect.modifier)));
                }
                e.Add(Zone.ExDescsToXml(obj.ex_description));
                Zone.TrigsToXml(e, obj.trigger_vnums);
                objs.Add(e);
            }
            return new XDocument(objs);
        }
    }
}
