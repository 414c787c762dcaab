/*
 * Edits a room's ore settings: type and kind come from two drop-down lists, and amount and reset
 * come from text boxes. Utils.PopulateOreSpecificType refills the kind list whenever the type
 * changes, so the type must be set before the kind. Saving writes all four values into the room,
 * reports in the main window's status bar and redraws the main map.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Sets a room's mine: ore type, its kind, starting amount and reset.
    /// </summary>
    public partial class Form_Mine : Form
    {
        private Form1 MainForm;
        private RoomData Room;

        public Form_Mine(Form1 mainForm, RoomData room)
        {
            InitializeComponent();
            MainForm = mainForm;
            Room = room;
            Utils.SetupComboBox(comboBoxOreType, Enum.GetNames(typeof(Ores)));
            // Enum.GetNames lists names in value order, so this drops the NUM_ORES entry and
            // leaves each index equal to its Ores value.
            comboBoxOreType.Items.RemoveAt((int)Ores.NUM_ORES);
            if (room == null)
            {
                buttonSave.Enabled = false;
                return;
            }
            // Setting the type fires SelectedIndexChanged, which fills the kind list that the next
            // line indexes. Type 0 gets no kind selection.
            comboBoxOreType.SelectedIndex = room.ore[0];
            if (room.ore[0] != 0)
                comboBoxOreKind.SelectedIndex = room.ore[1];
            textBoxAmount.Text = room.ore_starting_amount.ToString();
            textBoxReset.Text = room.ore_reset.ToString();
        }

        private void comboBoxOreType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utils.PopulateOreSpecificType(comboBoxOreType, comboBoxOreKind);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            int nAmount, nReset;
            if (!int.TryParse(textBoxAmount.Text, out nAmount) || !int.TryParse(textBoxReset.Text, out nReset))
            {
                labelMessage.Text = "Amount and reset must be numbers.";
                return;
            }
            // Max turns an empty selection (-1) into 0.
            Room.ore[0] = Math.Max(0, comboBoxOreType.SelectedIndex);
            Room.ore[1] = Math.Max(0, comboBoxOreKind.SelectedIndex);
            Room.ore_starting_amount = nAmount;
            Room.ore_reset = nReset;
            MainForm.UpdateStatus("Mine set in room " + Room.strNumber + ".");
            MainForm.pictureBoxMainMap.Invalidate();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
