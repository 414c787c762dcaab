/*
 * Creates a new zone from a typed number once the number parses and FindZoneForNum finds no loaded
 * zone with it. If either check fails, a message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Makes a new, empty zone unless that number is loaded.
    /// </summary>
    public partial class Form_NewZone : Form
    {
        private Form1 MainForm;

        public Form_NewZone(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            int nZone;
            if (!int.TryParse(textBoxZone.Text, out nZone))
            {
                labelMessage.Text = "The zone number must be a number.";
                return;
            }
            if (MainForm.FindZoneForNum(nZone) != null)
            {
                labelMessage.Text = "Zone " + nZone.ToString() + " is already loaded.";
                return;
            }
            MainForm.CreateZone(nZone);
            // The room list is rebuilt after the zone is added so that it reflects the new zone.
            MainForm.RebuildRoomList();
            MainForm.UpdateStatus("Zone " + nZone.ToString() + " created.");
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
