using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using Worldmancer2.Properties;


namespace Worldmancer2
{
/// <summary>
/// Converts between ampersand colour codes and coloured RichTextBox text, and tidies and wraps
/// descriptions. A code is '&amp;' plus one char; a code char with no colour of its own falls back
/// to crimson on screen and to 'w' when read back.
/// </summary>
public class DescriptionHandler
{
    // The colour codes the colour buttons write into descriptions
    public const char ColorCodeMudTextRed = 'r';
    public const char ColorCodeMudTextGreen = 'g';
    public const char ColorCodeMudTextYellow = 'y';
    public const char ColorCodeMudTextBlue = 'b';
    public const char ColorCodeMudTextMagenta = 'm';
    public const char ColorCodeMudTextCyan = 'c';
    public const char ColorCodeMudTextWhite = 'w';
    public const char ColorCodeMudTextBlack = 'd';
    public const char ColorCodeMudTextBrightRed = 'R';
    public const char ColorCodeMudTextBrightGreen = 'G';
    public const char ColorCodeMudTextBrightYellow = 'Y';
    public const char ColorCodeMudTextBrightBlue = 'B';
    public const char ColorCodeMudTextBrightMagenta = 'M';
    public const char ColorCodeMudTextBrightCyan = 'C';
    public const char ColorCodeMudTextBrightWhite = 'W';
    public const char ColorCodeMudTextBrightBlack = 'D';

    /// <summary>Formats a multiline description in the specified
    /// RichTextBox and colorizes/justifies
    /// </summary>
    /// <param name="rBox">TheRichTextBox to be modified.</param>
    public static void FormatMultiLineDesc(CustomRichTextBox rBox, FormatFlags flag)
    {
        // The round trip turns the box into coded text, reformats it, then rebuilds the coloured
        // runs, so colours survive formatting.
        string inputStr = GetColoredTextFromRichEdit(rBox);
        Format(ref inputStr, flag);
        SetColoredTextOnRichEdit(rBox, inputStr);
    }

    /// <summary> Formats a multiline description in the specified
    /// @RichTextBox and colorizes/justifies</summary>
    /// 
    /// <param name="rBox">The @TextBox to be modified.</param>
    public static void FormatMultiLineDesc(CustomRichTextBox rBox)
    {
        FormatMultiLineDesc(rBox, FormatFlags.FORMAT_INDENT);
    }

    /// <summary>
    /// Formats a single line in the textbox, converting color codes to
    /// actual colors
    /// </summary>
    /// 
    /// <param name="rBox">The RichTextBox to be modified.</param>
    public static void FormatSingleLineDesc(CustomRichTextBox rBox)
    {
        // Reads codes out and writes them back without formatting, which rebuilds the colour runs
        // only.
        string inputStr = GetColoredTextFromRichEdit(rBox);
        SetColoredTextOnRichEdit(rBox, inputStr);
    }

    /// <summary>
    /// gets the image associated to a color
    /// </summary>
    /// <param name="c">color code</param>
    /// <returns>color image</returns>
    public static Image GetImageForCode(char c)
    {
        // Lower and upper case pick dark and bright swatches; 'k'/'d' and 'w'/'n' share one.
        // Unknown codes give null, so callers must handle a missing image.
        switch (c)
        {
            case 'k':
            case 'd':
                return Resources.darkblack;
            case 'r':
                return Resources.darkred;
            case 'g':
                return Resources.darkgreen;
            case 'y':
                return Resources.darkyellow;
            case 'b':
                return Resources.darkblue;
            case 'm':
                return Resources.darkmagenta;
            case 'c':
                return Resources.darkcyan;
            case 'w':
            case 'n':
                return Resources.darkwhite;
            case 'K':
            case 'D':
                return Resources.brightblack;
            case 'R':
                return Resources.brightred;
            case 'G':
                return Resources.brightgreen;
            case 'Y':
                return Resources.brightyellow;
            case 'B':
                return Resources.brightblue;
            case 'M':
                return Resources.brightmagenta;
            case 'C':
                return Resources.brightcyan;
            case 'W':
                return Resources.brightwhite;
            default:
                return null;
        }
    }

    /// <summary>
    /// obtains the color code for a color
    /// </summary>
    /// <param name="thisColor">color</param>
    /// <returns>color code</returns>
    public static char GetCodeForColor(Color thisColor)
    {
        // Alpha is dropped so only RGB is compared; Color's == also compares name state, and
        // rebuilding from ARGB keeps a named colour from failing the match.
        Color v = Color.FromArgb(thisColor.R, thisColor.G, thisColor.B);
        // Black reads back as 'd' and grey as 'D', not 'k' or 'K', so a round trip can change the
        // code letter but never the colour.
        if (v == Color.FromArgb(0, 0, 0)) return 'd';
        if (v == Color.FromArgb(0, 0, 128)) return 'b';
        if (v == Color.FromArgb(0, 128, 0)) return 'g';
        if (v == Color.FromArgb(0, 128, 128)) return 'c';
        if (v == Color.FromArgb(128, 0, 0)) return 'r';
        if (v == Color.FromArgb(128, 0, 128)) return 'm';
        if (v == Color.FromArgb(128, 128, 0)) return 'y';
        if (v == Color.FromArgb(192, 192, 192)) return 'w';
        if (v == Color.FromArgb(128, 128, 128)) return 'D';
        if (v == Color.FromArgb(0, 0, 255)) return 'B';
        if (v == Color.FromArgb(0, 255, 0)) return 'G';
        if (v == Color.FromArgb(0, 255, 255)) return 'C';
        if (v == Color.FromArgb(255, 0, 0)) return 'R';
        if (v == Color.FromArgb(255, 0, 255)) return 'M';
        if (v == Color.FromArgb(255, 255, 0)) return 'Y';
        if (v == Color.FromArgb(255, 255, 255)) return 'W';
        // Any colour outside the sixteen maps to 'w', for example a crimson run from an unknown
        // code.
        return 'w';
    }

    /// <summary>
    /// obtains the Color object that is associated to a code
    /// </summary>
    /// <param name="c">The color code</param>
    /// <returns>A Color object, should never be null</returns>
    public static Color GetColorForCode(char c)
    {
        switch (c)
        {
            case 'k':
                return Color.FromArgb(0, 0, 0); //black
            case 'd':
                // Aliases recurse once into the canonical code, so 'd' always equals 'k', 'n'
                // equals 'w' and 'D' equals 'K'.
                return GetColorForCode('k');
            case 'r':
                return Color.FromArgb(128, 0, 0); //medium red
            case 'R':
                return Color.FromArgb(255, 0, 0); //bright red
            case 'g':
                return Color.FromArgb(0, 128, 0); //medium green
            case 'G':
                return Color.FromArgb(0, 255, 0); //bright green
            case 'y':
                return Color.FromArgb(128, 128, 0); //medium yellow
            case 'Y':
                return Color.FromArgb(255, 255, 0); //bright yellow
            case 'b':
                return Color.FromArgb(0, 0, 128); //medium blue
            case 'B':
                return Color.FromArgb(0, 0, 255); //bright blue
            case 'm':
                return Color.FromArgb(128, 0, 128); //medium magenta
            case 'M':
                return Color.FromArgb(255, 0, 255); //bright magenta
            case 'c':
                return Color.FromArgb(0, 128, 128); //medium cyan
            case 'C':
                return Color.FromArgb(0, 255, 255); //bright cyan
            case 'w':
                return Color.FromArgb(192, 192, 192); //medium white
            case 'n':
                return GetColorForCode('w');
            case 'W':
                return Color.FromArgb(255, 255, 255); //bright white
            case 'K':
                return Color.FromArgb(128, 128, 128); //bright black(grey)
            case 'D':
                return GetColorForCode('K');
            default:
                // Crimson flags a code char that has no colour, such as "&x", so it stands out in
                // the editor.
                return Color.FromArgb(220, 20, 60); //crimson
        }
    }

    /// <summary>
    /// Highlights a string in the specified RichTextBox
    /// </summary>
    /// <param name="box">box to modify</param>
    /// <param name="phrase">phrase to highlight</param>
    /// <param name="color">color to use</param>
    public static void HighlightPhrase(RichTextBox box, string phrase, Color color)
    {
        int oldStartPosition = box.SelectionStart;
        string boxtext = box.Text;
        int indexToText = 0;
        // Steps one char past each hit rather than past the phrase, so overlapping matches are
        // coloured too. An empty phrase highlights nothing.
        while (phrase.Length > 0 && (indexToText = boxtext.IndexOf(phrase, indexToText, StringComparison.CurrentCultureIgnoreCase)) >= 0)
        {
            box.SelectionStart = indexToText;
            box.SelectionLength = phrase.Length;
            box.SelectionColor = color;
            indexToText = indexToText + 1;
        }
        // Restores the caret so highlighting does not move the user's cursor.
        box.SelectionStart = oldStartPosition;
        box.SelectionLength = 0;
    }

    /// <summary>
    /// Each code that changes the colour ends a run in the colour that was active before it; text
    /// before the first code is 'w'. "&amp;&amp;" is treated as a code with '&amp;' as its char,
    /// not as a literal ampersand.
    /// </summary>
    public static void SetColoredTextOnRichEdit(RichTextBox rBox, string strText)
    {
        if (strText == null) return;
        // Mono drops the colours of a box whose handle is made after they are given
        IntPtr handle = rBox.Handle;
        StringBuilder buf = new StringBuilder(strText.Length);
        // Mono drops a run's colour when text is appended after it, so runs are coloured last
        List<Tuple<int, int, Color>> runs = new List<Tuple<int, int, Color>>();
        rBox.Text = "";
        Color color = GetColorForCode('w');
        bool fColorCode = false;
        int index = 0;
        for (int i = 0; i < strText.Length; i++)
        {
            char c = strText[i];
            if (c == '&')
                fColorCode = true;
            else if (fColorCode == true)
            {
                fColorCode = false;
                // A code that keeps the colour joins the runs, which Mono would read apart
                if (GetColorForCode(c) == color)
                    continue;
                rBox.AppendText(buf.ToString());
                runs.Add(Tuple.Create(index, buf.ToString().Length, color));
                // Taken from the box after appending, so the next run starts where the text really
                // ends.
                index = rBox.Text.Length;
                color = GetColorForCode(c);
                buf.Clear();
            }
            else
            {
                buf.Append(c);
            }
        }
        // Flushes the last run, which no following code closes.
        if (buf.Length > 0)
        {
            rBox.AppendText(buf.ToString());
            runs.Add(Tuple.Create(index, buf.ToString().Length, color));
        }
        foreach (Tuple<int, int, Color> run in runs)
        {
            rBox.Select(run.Item1, run.Item2);
            rBox.SelectionColor = run.Item3;
        }
        rBox.SelectionLength = 0;
    }

    /// <summary>
    /// Reads the colour of each char and writes a code wherever the colour changes; line breaks
    /// join the run they stand in. The result always ends with "&amp;n".
    /// </summary>
    public static string GetColoredTextFromRichEdit(CustomRichTextBox box)
    {
        string inputStr = box.Text;
        box.SuspendDrawing();
        StringBuilder outText = new StringBuilder(inputStr.Length);
        char cCode = '\0';
        for (int i = 0; i < inputStr.Length; ++i)
        {
            // One char at a time, since Mono misreads a selection that reaches a line break
            if (inputStr[i] != '\r' && inputStr[i] != '\n')
            {
                box.Select(i, 1);
                char c = DescriptionHandler.GetCodeForColor(box.SelectionColor);
                if (c != cCode)
                {
                    // The first code also goes before the line breaks the text starts with
                    outText.Insert(cCode == '\0' ? 0 : outText.Length, "&" + c);
                    cCode = c;
                }
            }
            outText.Append(inputStr[i]);
        }
        if (cCode == '\0')
        {
            box.Select(0, 1);
            outText.Insert(0, "&" + DescriptionHandler.GetCodeForColor(box.SelectionColor));
        }
        outText.Append("&n");
        box.Select(0, 0);
        box.ResumeDrawing();
        return outText.ToString();
    }

    /// <summary>
    /// Determines if char is punctuation or not
    /// </summary>
    /// <param name="c">char to check</param>
    /// <returns>true if char is punctuation</returns>
    public static bool IsPunctuation(char c)
    {
        if (c == '.' || c == '!' || c == '?')
            return true;
        return false;
    }

    /// <summary>
    /// Sets the leading colour code of text, replacing an existing one. Text must not be empty,
    /// since text[0] is read first.
    /// </summary>
    public static void ChangeStartingColorCode(char c, ref string text)
    {
        StringBuilder sText = new StringBuilder(text.Length + 2);
        sText.Append('&');
        sText.Append(c);
        if (text[0] == '&')
        {
            //make sure the & ISN'T the last character
            if (text.Length > 1)
            {
                //already starts with the requested color code
                if (text[1] == c)
                    return;
            }
            //strip away &(char) from start, or the lone &
            string withoutStart = text.Substring(Math.Min(2, text.Length));
            sText.Append(withoutStart);
        }
        else
        {
            sText.Append(text);
        }
        text = sText.ToString();
    }

    public static void RichTextMouseUp(object sender, MouseEventArgs e, Color color)
    {
        //We want to find the color at the current position
        if (e.Button == MouseButtons.Right)
        {
            CustomRichTextBox thisBox = (CustomRichTextBox)sender;
            thisBox.SuspendDrawing();
            string text = thisBox.Text;
            int start = thisBox.GetCharIndexFromPosition(e.Location);
            bool inRun = false;
            Color runColor = Color.Empty;
            // Colours from the clicked char to the end of its run one char at a time, since Mono
            // misreads and miscolours a selection that reaches a line break; line breaks join the run
            for (int i = start; i < text.Length; i++)
            {
                if (text[i] == '\r' || text[i] == '\n')
                    continue;
                thisBox.Select(i, 1);
                if (!inRun)
                    runColor = thisBox.SelectionColor;
                else if (thisBox.SelectionColor.ToArgb() != runColor.ToArgb())
                    break;
                inRun = true;
                thisBox.SelectionColor = color;
            }
            thisBox.Select(start, 0);
            // With no text from the click on, the colour is set for what is typed there
            if (!inRun)
                thisBox.SelectionColor = color;
            thisBox.ResumeDrawing();
        }
    }

    /// <summary>
    /// returns the number of printable chars in xbuf,
    /// ignoring color codes
    /// </summary>
    /// <param name="xbuf">text to count</param>
    /// <returns>length of text obtained</returns>
    public static int color_strlen(string xbuf)
    {
        // Counts visible chars: "&&" counts as one, any other '&' skips itself and the next char.
        // For "&rab&&" the count is 3.
        int i = 0;
        int len = 0;
        while (i < xbuf.Length)
        {
            if (xbuf[i] == '&')
            {
                //double ampersands are printable
                if (i + 1 < xbuf.Length && xbuf[i + 1] == '&')
                {
                    i += 2;
                    len++;
                }
                //single is color code
                else
                    i += 2;
            }
            else
            {
                len++;
                i++;
            }
        }
        return len;
    }

    /// <summary>
    /// returns true if char is present in the string
    /// </summary>
    /// <param name="originalString">string to check in</param>
    /// <param name="charToSearch">char to check for</param>
    /// <returns>true if charToSearch is in originalString</returns>
    public static bool Strchr(string originalString, char charToSearch)
    {
        if (originalString.IndexOf(charToSearch) == -1)
            return false;
        return true;
    }

    /// <summary>
    /// determines if there are remaining printable chars after the specified
    /// position in the text. Skips color codes and checks for whitespace.
    /// </summary>
    /// <param name="text">text to validate</param>
    /// <param name="nPosition">position to start search</param>
    /// <returns>true if text remains to be printed</returns>
    public static bool HasRemainingTextChars(string text, int nPosition)
    {
        // '&' skips the following char as its code, so "&r  " has no remaining text.
        string remStr = text.Substring(nPosition);
        for (int i = 0; i < remStr.Length; i++)
        {
            if (remStr[i] != ' ' && remStr[i] != '\n' && remStr[i] != '\r')
            {
                if (remStr[i] == '&')
                    i++;
                else
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// counts the number of printable characters remaining in the text after
    /// the specified position, skipping color code and all
    /// </summary>
    /// <param name="text">text to check</param>
    /// <param name="nPosition">position to start counting at</param>
    /// <returns>the length of the remainder</returns>
    public static int CountRemainingTextChars(string text, int nPosition)
    {
        string remStr = text.Substring(nPosition);
        int count = 0;
        for (int i = 0; i < remStr.Length; i++)
        {
            if (remStr[i] != ' ' && remStr[i] != '\n' && remStr[i] != '\r')
            {
                if (remStr[i] == '&')
                    i++;
                else
                    count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Formats the text string, adding 2 spaces after end of
    /// sentences, and capitalizing the next letter
    /// </summary>
    /// <param name="text">string to format</param>
    /// <param name="flag">format flag</param>
    public static void FormatAddSpacesAndCaps(ref string text, FormatFlags flag)
    {
        StringBuilder buffer = new StringBuilder(text.Length);

        //strips all spaces after punctuation and multiple spaces at once
        Utils.StripSpacesAfterPunctuation(ref text);
        Utils.StripMultipleSpaces(ref text);

        //skip any preceding whitespace...all whitespace should be caught in
        //calling function in this case
        int nPosition = 0;
        for (nPosition = 0; nPosition < text.Length; nPosition++)
        {
            if (text[nPosition] != ' ')
                break;
        }

        // FORMAT_INDENT starts the description with three spaces.
        if (flag == FormatFlags.FORMAT_INDENT)
            buffer.Append("   ");

        bool fNextShouldCaps = false;

        for (; nPosition < text.Length; nPosition++)
        {
            char ch = text[nPosition];

            //does some magic to get punctuation next to words at proper places
            if (ch == ',')
            {
                buffer.Append(ch);
                buffer.Append(' ');
            }
            else if (IsPunctuation(ch))
            {
                buffer.Append(ch);
                // Punctuation at the very end stops the loop, so nothing trails it.
                if (nPosition + 1 >= text.Length)
                    break;
                // Only the last of a run like "?!" sets caps and adds spacing; the two spaces are
                // skipped when only codes or whitespace follow.
                if (IsPunctuation(text[nPosition + 1]) == false)
                {
                    fNextShouldCaps = true;
                    if (HasRemainingTextChars(text, nPosition + 1))
                        buffer.Append("  ");
                }
            }
            else if (ch == '&')
            {
                // A lone '&' at the end is dropped. The code char is copied whole, so it is never
                // capitalised.
                if (nPosition + 1 >= text.Length)
                    break;
                buffer.Append(ch);
                nPosition++;
                buffer.Append(text[nPosition]);
            }
            else if (ch == ' ')
            {
                buffer.Append(ch);
            }
            else
            {
                // Caps carry past codes and non-letters, so in ". &r\"hi" the 'h' is raised.
                if (fNextShouldCaps == true && Char.IsLetter(ch) == true)
                {
                    ch = Char.ToUpper(ch);
                    fNextShouldCaps = false;
                }
                buffer.Append(ch);
            }
        }
        text = buffer.ToString();
    }

    /// <summary>
    /// outside only source method called by user, formats a description
    /// and fits it to lines.
    /// </summary>
    /// <param name="text">
    ///     text to be formatted; replaced by the formatted text
    /// </param>
    /// <param name="flag">
    ///     Flags to determine how to format the text
    /// </param>
    public static void Format(ref string text, FormatFlags flag)
    {
        if (text == null)
            return;
        StringBuilder buffer = new StringBuilder(text.Length);
        StringBuilder sLine = new StringBuilder(100);
        StringBuilder curSection = new StringBuilder(100);

        // Newlines go first, since wrapping rebuilds them all.
        Utils.StripAllNewlines(ref text);
        //first pass to add spaces after end of sentences and capitalize
        {
            FormatAddSpacesAndCaps(ref text, flag);
        }

        //second pass to fit each line around 80 chars
        {
            string newline = "\r\n";

            bool fFirstInLine = true;
            // MAXCHARS counts visible chars from color_strlen, so codes never cause a wrap. For a
            // 70-char line and a 9-char word, 70 + 9 + 1 = 80 > 79, so the word starts a new line.
            int nLineLength = 0, MAXCHARS = 79;
            int nSectionLength;
            for (int nPosition = 0; nPosition < text.Length; nPosition++)
            {
                char ch = text[nPosition];
                if (ch == '&')
                {
                    //keep color code together with its char
                    if (nPosition + 1 >= text.Length)
                        break;
                    curSection.Append(ch);
                    nPosition++;
                    curSection.Append(text[nPosition]);
                }
                else if (ch == ' ')
                {
                    //if this was the end of a word, attempt to place it on
                    //the present line.  If we can't fit it go to a new line
                    nSectionLength = DescriptionHandler.color_strlen(curSection.ToString());
                    nLineLength = DescriptionHandler.color_strlen(sLine.ToString());
                    if (nSectionLength + nLineLength + 1 > MAXCHARS)    //newline
                    {
                        // Leading whitespace is kept on the first line only, which preserves the
                        // indent.
                        if (buffer.Length != 0)
                            Utils.StripLeadingWhitespace(ref sLine);
                        sLine.Append(newline);
                        buffer.Append(sLine);
                        sLine.Clear();
                        sLine.Append(curSection);
                        curSection.Clear();
                    }
                    else
                    {
                        sLine.Append(ch);
                        if (curSection.Length > 0)
                        {
                            //we need to remove leading spaces on first word, unnecessary
                            if (fFirstInLine == true)
                            {
                                // The space appended just before the first word of the opening
                                // line is taken back off.
                                sLine.Remove(sLine.Length - 1, 1);
                                fFirstInLine = false;
                            }
                            sLine.Append(curSection);
                            curSection.Clear();
                        }
                    }
                }
                else
                {
                    curSection.Append(ch);
                }
            }
            //make added sections join the line; a first line keeps its indent
            if (buffer.Length != 0)
                Utils.StripLeadingWhitespace(ref sLine);
            if (curSection.Length > 0)
            {
                sLine.Append(' ');
                // This last check uses raw lengths, so colour codes count here.
                if (sLine.Length + curSection.Length > MAXCHARS)
                    sLine.Append(newline);
                sLine.Append(curSection);
            }
            buffer.Append(sLine);
        }

        //we have successfully formatted the text, finalize and quit
        text = buffer.ToString();
    }
}
}
