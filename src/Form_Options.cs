/*
 * Edits the auto-load choice, default world folder, scale factor and room spacing held in
 * Settings. The fields are filled from Settings when the form opens. Save checks both numbers
 * first, then writes all four values, persists them with Settings.SaveSettings and redraws the
 * main map.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// Edits the saved settings that no menu sets.
    /// </summary>
    public partial class Form_Options : Form
    {
        private Form1 MainForm;

        public Form_Options(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
            checkBoxAutoLoad.Checked = Settings.AutoLoadLastArea;
            textBoxFolder.Text = Settings.strDefaultWorldFileBaseFolder;
            textBoxScale.Text = Settings.fScaleFactor.ToString();
            textBoxSpacing.Text = Settings.nSpaceBetweenRooms.ToString();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            float fScale;
            int nSpacing;
            // float.TryParse uses the current culture's number format. A scale that is zero,
            // negative or unparsable is refused.
            if (!float.TryParse(textBoxScale.Text, out fScale) || fScale <= 0)
            {
                labelMessage.Text = "The scale factor must be a number above 0.";
                return;
            }
            if (!int.TryParse(textBoxSpacing.Text, out nSpacing))
            {
                labelMessage.Text = "The room spacing must be a whole number.";
                return;
            }
            // Nothing is written until both numbers pass, so a rejected entry leaves every setting
            // as it was.
            Settings.AutoLoadLastArea = checkBoxAutoLoad.Checked;
            Settings.strDefaultWorldFileBaseFolder = textBoxFolder.Text;
            Settings.fScaleFactor = fScale;
            Settings.nSpaceBetweenRooms = nSpacing;
            Settings.SaveSettings();
            MainForm.pictureBoxMainMap.Invalidate();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
