/*
 * Static helpers for a WinForms editor: warning boxes, combo box selection and filling, rendering
 * flag bitmasks as text, reversing directions, and cleaning up text. Flag printing takes the i-th
 * value from Enum.GetValues as a bit number, tests it with Structs.IS_SET or IS_SET_AR, and uses
 * flag_texts[i] as its label, so the texts must follow the enum's value order. The text cleaners
 * treat '&' plus the next character as a color code, which is either kept or dropped as a pair.
 * Most cleaners take the string by ref, rebuild it in a StringBuilder and assign the result back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Holds no state, so callers can use any method in any order.
    /// </summary>
    static public class Utils
    {
        static public void Msg(string strDisplay)
        {
            // The caption is empty and the icon is always the warning icon, whatever the message
            // is.
            MessageBox.Show(strDisplay, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        static public void SelectItemByString(ComboBox box, string strText)
        {
            // FindStringExact returns -1 when no item matches, which leaves the box with nothing
            // selected.
            box.SelectedIndex = box.FindStringExact(strText);
        }

        /// <summary>
        /// Returns false both for a missing file and for a zero-length one.
        /// </summary>
        static public bool FileHasContents(string strFileNameAndPath)
        {
            if(false == System.IO.File.Exists(strFileNameAndPath))
                return false;

            System.IO.FileInfo fInfo = new System.IO.FileInfo(strFileNameAndPath);
            if(0 < fInfo.Length)
                return true;

            return false;
        }

        /// <summary>
        /// Returns the index of the first array entry equal to the selected item's text, or -1 when
        /// there is none.
        /// </summary>
        static public int GetArrayIndexForSelectedItem(ComboBox box, string[] strArray)
        {
            string strSelectedItem = box.SelectedItem.ToString();

            for(int i = 0; i < strArray.Length; i++)
            {
                if(strSelectedItem == strArray[i])
                    return i;
            }

            return -1;
        }

        static public bool RemoveOptionFromComboBox(ComboBox box, string strOption)
        {
            bool fFound = false;

            // Walks backwards so that RemoveAt does not shift items not yet visited; every
            // duplicate of strOption is removed.
            for(int i = box.Items.Count - 1; 0 <= i; i--)
            {
                if(true == (box.Items[i].ToString() == strOption))
                {
                    box.Items.RemoveAt(i);
                    fFound = true;
                }
            }

            return fFound;
        }

        /// <summary>
        /// The list is always cleared first, so type indices other than 1 (metals), 2 (stones) and
        /// 3 (gems) leave it empty and return false.
        /// </summary>
        static public bool PopulateOreSpecificType(ComboBox oreType, ComboBox oreSpecific)
        {
            int nIndex = oreType.SelectedIndex;
            oreSpecific.Items.Clear();

            switch(nIndex)
            {
                case 1:
                    foreach(Structs.metal_type metal in Constants.metals)
                    {
                        oreSpecific.Items.Add(metal.name);
                    }
                    return true;
                case 2:
                    foreach (Structs.stone_type stone in Constants.stones)
                    {
                        oreSpecific.Items.Add(stone.name);
                    }
                    return true;
                case 3:
                    foreach (Structs.gem_type gem in Constants.gems)
                    {
                        oreSpecific.Items.Add(gem.name);
                    }
                    return true;
            }

            return false;
        }

        static public string StripColors(string strText)
        {
            StringBuilder sb = new StringBuilder(strText.Length);

            // A '&' is dropped and marks the next character for dropping. "&rHi&x!" becomes "Hi!",
            // and a trailing lone '&' just disappears.
            bool bNextCharIsColorCode = false;

            foreach(char c in strText) 
            {
                if(c == '&')
                {
                    bNextCharIsColorCode = true;
                    continue;
                }

                if (bNextCharIsColorCode == true)
                {
                    bNextCharIsColorCode = false;
                    continue;
                }

                sb.Append(c);
            }

            return sb.ToString();
        }

        static public void CenterFormOnForm(Form frm, Form CenterOnThis)
        {
            // Uses integer division. For a parent with Left 100 and Width 400 and a child of Width
            // 200, the result is X = 100 + (200 - 100) = 200.
            frm.Location = new Point(CenterOnThis.Left + (CenterOnThis.Width / 2 - frm.Width / 2),
                CenterOnThis.Top + (CenterOnThis.Height / 2 - frm.Height / 2));
        }

        static public bool IsMouseDownSingleLeftClick(MouseEventArgs e)
        {
            return(e.Button == MouseButtons.Left) && (e.Clicks == 1);
        }

        static public bool IsMouseDownSingleRightClick(MouseEventArgs e)
        {
            return (e.Button == MouseButtons.Right) && (e.Clicks == 1);
        }

        static public bool IsMouseDownDoubleLeftClick(MouseEventArgs e)
        {
            // Any Clicks value of 2 or more counts, so triple clicks also pass.
            return (e.Button == MouseButtons.Left) && (2 <= e.Clicks);
        }

        static public bool HasAtLeastOneMatchingFlag(RoomData room1, RoomData room2)
        {
            // Equal masks count as a match even when both are zero.
            if (room1.room_flags == room2.room_flags)
                return true;

            // Walks the length of room_bits and uses the i-th RoomFlags value as the bit to test
            // in both rooms.
            for (int i = 0; i < Constants.room_bits.Length; i++)
            {
                int nBit = Utils.GetBitForRoomFlag(i);

                if (Structs.IS_SET(room1.room_flags, nBit))
                {
                    if (Structs.IS_SET(room2.room_flags, nBit))
                        return true;
                }
            }

            return false;
        }

        static public void SetupComboBox(ComboBox box, string[] values)
        {
            foreach (string value in values)
            {
                box.Items.Add(value);
            }
        }

        /// <summary>
        /// Only ever widens the drop-down to fit the longest string item. Items that are not
        /// strings, or are empty, are ignored.
        /// </summary>
        static public void ConfigureDropDownWindowWidth(ComboBox control)
        {
            int nWidth = control.DropDownWidth;
            Font font = control.Font;

            // The small bitmap exists only to supply a Graphics object for MeasureString.
            using (Bitmap tempImage = new Bitmap(16, 16))
            {
                using (Graphics g = Graphics.FromImage(tempImage))
                {
                    foreach (object o in control.Items)
                    {
                        string text = o as string;
                        if (string.IsNullOrEmpty(text))
                            continue;

                        SizeF itemSize = g.MeasureString(text, font);
                        if (nWidth < itemSize.Width)
                        {
                            nWidth = (int)itemSize.Width;
                        }
                    }
                }
            }

            if (nWidth > control.DropDownWidth)
            {
                control.DropDownWidth = nWidth;
            }
        }
        
        static public void UpdateVnumFromComboBox(TextBox textBox, ComboBox comboBox, ToolTip toolTip)
        {
            // With no selection, the tooltip is cleared and the text box is left as it is.
            if (comboBox.SelectedItem == null)
            {
                toolTip.SetToolTip(comboBox, "");
                return;
            }

            string strText = comboBox.SelectedItem.ToString();
            toolTip.SetToolTip(comboBox, strText);

            // Expects items shaped like "3001 - Temple" and takes the text before the first space,
            // here "3001".
            string strVnum = strText.Substring(0, strText.IndexOf(' '));

            textBox.Text = strVnum;
        }

        static public void UpdateComboBoxFromVnum(ComboBox comboBox, TextBox textBox)
        {
            // Clearing first means text that does not parse leaves nothing selected.
            comboBox.SelectedItem = null;
            int nVnum = 0;
            if (false == int.TryParse(textBox.Text, out nVnum))
                return;

            // The " -" suffix stops vnum 3001 from matching an item that begins "30010 - ...",
            // because there a '0' follows "3001" where the search needs a space.
            string strSearchText = nVnum.ToString() + " -";
            foreach (object o in comboBox.Items)
            {
                string text = o.ToString();
                if (text.IndexOf(strSearchText) == 0)
                {
                    comboBox.SelectedItem = o;
                    break;
                }
            }
            return;
        }

        static public void SaveValueFromTextBox(TextBox box, ref int nNum, int nDefault)
        {
            // The default applies only to null or empty text. TryParse writes its out value even
            // when it fails, so non-numeric text leaves 0.
            nNum = nDefault;

            if((null != box.Text ) && (false == (box.Text == "")))
                int.TryParse(box.Text, out nNum);
        }

        static public string PrintFlagsAr(long[] flags, string[] flag_texts, Type enumType)
        {
            string text = "";

            // The enum's name count bounds the loop, so flag_texts needs at least that many
            // entries.
            int max = Enum.GetNames(enumType).Length;
            for (int i = 0; i < max; i++)
            {
                int nBit = Utils.GetBitForFlag(i, enumType);
                if (Structs.IS_SET_AR(flags, nBit))
                {
                    // Joins labels with two spaces. Bits for labels "DARK" and "INDOORS" give
                    // "DARK  INDOORS", and no set bits give an empty string.
                    if ((text != null) && (text != ""))
                        text += "  " + flag_texts[i];
                    else
                        text += flag_texts[i];
                }
            }
            return text;
        }

        static public string PrintFlags(long flags, string[] flag_texts, Type enumType)
        {
            string text = "";

            int max = Enum.GetNames(enumType).Length;
            for (int i = 0; i < max; i++)
            {
                int nBit = Utils.GetBitForFlag(i, enumType);
                if (Structs.IS_SET(flags, nBit))
                {
                    if ((text != null) && (text != ""))
                        text += "  " + flag_texts[i];
                    else
                        text += flag_texts[i];
                }
            }
            return text;
        }

        static public void PrintFlagsToTextBox(TextBox box, long flags, string[] flag_texts, Type enumType)
        {
            box.Text = PrintFlags(flags, flag_texts, enumType);
        }
        
        static public void PrintFlagsToRichTextBox(RichTextBox box, long flags, string[] flag_texts, Type enumType)
        {
            box.Text = PrintFlags(flags, flag_texts, enumType);
        }

        static public void PrintRoomFlagsToTextBox(TextBox box, long flags, string[] flag_texts)
        {
            box.Text = PrintFlags(flags, flag_texts, typeof(RoomFlags));
        }

        static public void PrintRoomFlagsToRichTextBox(RichTextBox box, long flags, string[] flag_texts)
        {
            box.Text = PrintFlags(flags, flag_texts, typeof(RoomFlags));
        }

        static public void PrintFlagsToRichTextBoxAr(RichTextBox box, long[] flags, string[] flag_texts, Type enumType)
        {
            box.Text = PrintFlagsAr(flags, flag_texts, enumType);
        }

        /// <summary>
        /// Enum.GetValues returns the values sorted by magnitude, so i indexes that order, not the
        /// order the values are declared in.
        /// </summary>
        static public int GetBitForFlag(int i, Type enumType)
        {
            // Get int value of enum value
            Array e = Enum.GetValues(enumType);
            return (int)e.GetValue(i);
        }

        static public int GetBitForRoomFlag(int i)
        {
            return GetBitForFlag(i, typeof(RoomFlags));
        }

        static public int GetBitForObjExtraFlag(int i)
        {
            return GetBitForFlag(i, typeof(ObjExtraFlags));
        }

        static public int GetBitForObjWearFlag(int i)
        {
            return GetBitForFlag(i, typeof(WearFlags));
        }

        /// <summary>
        /// Gives the opposite compass or vertical direction. Any other value, NONE included, maps
        /// to NONE.
        /// </summary>
        static public Dirs RevDir(Dirs dir)
        {
            switch(dir)
            {
                case Dirs.WEST:
                    return Dirs.EAST;
                case Dirs.EAST:
                    return Dirs.WEST;
                case Dirs.SOUTH:
                    return Dirs.NORTH;
                case Dirs.NORTH:
                    return Dirs.SOUTH;
                case Dirs.UP:
                    return Dirs.DOWN;
                case Dirs.DOWN:
                    return Dirs.UP;
                default:
                    break;
            }
            return Dirs.NONE;
        }

        // similiar to smash_tilda_ex in db.cpp
        static public void StripSpacesAfterPunctuation(ref string strText)
        {
            // Null input is left as null.
            if (strText == null)
                return;

            StringBuilder sb = new StringBuilder(strText.Length);
            bool bStrippingSpaces = false;

            // After '.', '!', '?' or ',', every following space is dropped until some other
            // character appears. Color codes are copied as a pair and do not end the stripping:
            // "Hi. &r World" becomes "Hi.&rWorld".
            for (int i = 0; i < strText.Length; i++)
            {
                if ((strText[i] == ' ') && (bStrippingSpaces == true))
                    continue;

                if(strText[i] == '&')
                {
                    sb.Append(strText[i]);
                    i++;

                    if (i < strText.Length)
                        sb.Append(strText[i]);
                    continue;
                }

                bStrippingSpaces = false;

                if ((strText[i] == '.') || (strText[i] == '!') || (strText[i] == '?') || (strText[i] == ','))
                {
                    bStrippingSpaces = true;
                }

                sb.Append(strText[i]);
            }
            strText = sb.ToString();
        }

        // similiar to smash_tilda in db.cpp
        // similiar to StripSpacesAfterPunctuation
        // similiar to smash_under in db.cpp
        static public bool IsFloatingColorCode(string text, int nPosition)
        {
            // A color code counts as floating when it stands apart in the text. At position 0 it
            // needs a space after it. When it ends the text it needs a space before it. Elsewhere
            // it needs spaces on both sides: in "a &r b" the code at position 2 qualifies. Text
            // shorter than 3 characters never qualifies.
            if(3 <= text.Length)
            {
                if(nPosition == 0)
                {
                    // check for ( space after tilda )
                    if(text[nPosition + 2] == ' ')
                        return true;

                    return false;
                }

                // Position Length - 2 means the code's second character is the last one in the
                // text.
                if (nPosition == text.Length - 2)
                {
                    // check for ( space before tilda )
                    if(text[nPosition - 1] == ' ')
                        return true;

                    return false;
                }

                // Position is at least 1 here, so looking at the character before it stays in
                // range.
                if(nPosition + 2 < text.Length)
                {
                    if((text[nPosition - 1] == ' ') && (text[nPosition + 2] == ' '))
                    return true;
                }
            }

            return false;
        }

        // from smash_tilda_ex
        static public void StripMultipleSpaces(ref string strText)
        {
            // Collapses runs of spaces to a single space. Any spaces right after a floating color
            // code are also dropped.
            if (strText == null)
                return;

            StringBuilder sb = new StringBuilder(strText.Length);
            bool bStrippingSpaces = false;

            bool bInSmashTilda = false;

            for (int i = 0; i < strText.Length; i++)
            {
                if((strText[i] == '&') && (true == IsFloatingColorCode(strText, i)))
                {
                    // so smash_tilda doesn't strip off last space if a space follows the floating color code.
                    // then we also need to skip the next space.
                    bInSmashTilda = true;

                    // skip the color code itself too
                    sb.Append(strText[i]);
                    i++;
                    if (i < strText.Length)
                        sb.Append(strText[i]);
                    continue;
                }

                // Every space after a floating code is skipped, and the first character that is
                // not a space ends this mode. "a &r b" becomes "a &rb".
                if (bInSmashTilda == true)
                {
                    if (strText[i] != ' ')
                        bInSmashTilda = false;
                }

                if (((strText[i] == ' ') && (bStrippingSpaces == true)) || 
                    ((strText[i] == ' ') && (bInSmashTilda == true) ))
                        continue;

                // Reaching this point means the character is kept, so the space run (if any) has
                // ended.
                bStrippingSpaces = false;

                if (strText[i] == ' ')
                {
                    bStrippingSpaces = true;
                }

                sb.Append(strText[i]);
            }
            strText = sb.ToString();
        }


        // Strips out carriage returns (normally before a line feed)
        static public void StripCr(ref string buffer)
        {
            if (buffer == null)
                return;

            StringBuilder sb = new StringBuilder(buffer.Length);

            for (int i = 0; i < buffer.Length; i++)
            {
                // Only '\r' is removed, so "\r\n" becomes "\n" and a lone '\r' vanishes.
                if (buffer[i] == '\r')
                    continue;

                sb.Append(buffer[i]);
            }

            buffer = sb.ToString();
        }

        static public void StripAllNewlines(ref string strText)
        {
            if (strText == null)
                return;

            StringBuilder sb = new StringBuilder(strText.Length);

            bool bChanged = false;

            for (int i = 0; i < strText.Length; i++)
            {
                // Each '\n' becomes a space and each '\r' is dropped, so "a\r\nb" becomes "a b".
                if ((strText[i] == '\r') || (strText[i] == '\n'))
                {
                    bChanged = true;
                    if (strText[i] == '\n')
                        sb.Append(' ');
                    continue;
                }

                sb.Append(strText[i]);
            }

            // The string is only reassigned when something changed, otherwise the caller keeps its
            // original instance.
            if (bChanged == true)
                strText = sb.ToString();
        }

        static public void StripDoubleNewlines(ref string strText)
        {
            if (strText == null)
                return;

            StringBuilder sb = new StringBuilder(strText.Length);

            bool bChanged = false;

            for (int i = 0; i < strText.Length; i++)
            {
                // A '\r' directly after a '\n' is dropped together with the character after it.
                // "a\r\n\r\nb" becomes "a\r\nb".
                if ((strText[i] == '\r') && (1 <= i) && (strText[i - 1] == '\n'))
                {
                    bChanged = true;
                    i++;
                    continue;
                }

                sb.Append(strText[i]);
            }

            if (bChanged == true)
                strText = sb.ToString();
        }

        // smash_tilda includes leading whitespace so if it occurs at the beginning we need to fix it
        static public void StripLeadingWhitespace(ref StringBuilder sb)
        {
            if (0 >= sb.Length)
                return;

            // Only the space character is handled; tabs and other whitespace stay in place.
            if (sb[0] != ' ')
                return;

            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] != ' ')
                {
                    // Removes the leading run of spaces in one call, up to the first character
                    // that is not a space.
                    sb.Remove(0, i);
                    return;
                }
            }
            // Nothing but spaces
            sb.Clear();
        }
    }
}
