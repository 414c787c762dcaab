using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// The mobs pane. No mob record is kept (see Structs.char_data), so it lists no mobs.
    /// </summary>
    public partial class Form_MobMap : Form
    {
        private Form1 MainForm;

        // Nothing docks the pane into the main window, so it always floats.
        public bool Docked = false;

        public Form_MobMap(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
        }

        // The main window keeps this one pane, so closing only hides it.
        private void Form_MobMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
