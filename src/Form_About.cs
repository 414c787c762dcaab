/*
 * Small About window that shows the program name and the assembly's version, and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    public partial class Form_About : Form
    {
        public Form_About()
        {
            InitializeComponent();
            labelName.Text = "Worldmancer 2.0, an area editor";
            // Read from the assembly metadata at run time, so the label always matches the build.
            labelVersion.Text = "Version " + typeof(Form_About).Assembly.GetName().Version.ToString();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
