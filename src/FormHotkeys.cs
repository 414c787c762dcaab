/*
 * Shows a fixed, read-only help text listing the keyboard and mouse controls of the main window.
 * The constructor builds the designer's controls first and only then fills the text box, since the
 * box does not exist before InitializeComponent runs.
 */
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Lists the keys and mouse actions of the main window.
    /// </summary>
    public partial class FormHotkeys : Form
    {
        public FormHotkeys()
        {
            InitializeComponent();
            // The lines are joined with "\r\n" because a multiline Windows Forms text box breaks
            // lines on CR LF, and a bare "\n" would not start a new line. Editing this list
            // changes only what is shown, not which keys do what.
            textBoxHotkeys.Text = string.Join("\r\n", new string[] {
                "Anywhere:",
                "  Ctrl+L            Load the last zone(s) opened",
                "  Ctrl+S            Save the selected zone",
                "  Ctrl+A            Save all zones",
                "",
                "On the map:",
                "  Arrow keys        Select the room through that exit",
                "  U / D             Select the room up / down",
                "  Keypad + / -      Select the next higher / lower vnum",
                "  PgUp / PgDn       Floor up / down",
                "  Ctrl+arrow        Make a room that way, or move to it",
                "  Ctrl+U / Ctrl+D   Make a room up / down, or move to it",
                "  Shift+arrow       Edit the exit that way",
                "  Shift+U / Shift+D Edit the exit up / down",
                "  Ctrl+C / Ctrl+V   Copy / paste room values",
                "  Ctrl+F            Find a room",
                "",
                "In the title and description:",
                "  Ctrl+F            Format the text",
                "  Right-click       Colour the text from there with the current colour",
                "",
                "Mouse on the map:",
                "  Click             Select a room",
                "  Double-click      Open the room window",
                "  Drag              Pan the map",
                "  Wheel             Floor up / down",
                "  Shift+wheel       Scale",
                "  Ctrl+wheel        Space between rooms",
                "  Middle click      Reset scale and spacing",
                "  Right-click the selected room   Context menu",
                "  Right-click beside it           Make a room with an exit",
                "  Right-click another room        Make an exit to it, or select it",
                "  Rest the mouse by an exit       Show its vnums",
                "",
                "Elsewhere:",
                "  Right-click a list or the flags box   Highlight rooms that match",
                "  Double-click a colour button          Colour the whole description"
            });
            // An empty selection at position 0 puts the caret at the start. Without an explicit
            // selection, the text box selects all of its text when it first gets focus.
            textBoxHotkeys.Select(0, 0);
        }
    }
}
