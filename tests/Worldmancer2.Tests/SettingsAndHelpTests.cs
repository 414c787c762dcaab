/*
 * Checks that the options window writes settings that Settings.LoadSettings reads back, and that a
 * scale which is not a number is refused. Also checks that a new Form1 reloads the last file
 * opened only when auto-load is on, and that the help windows and the mobs pane open. Settings are
 * static and shared by every Form1, so each test starts from an Editor that wipes the settings
 * folder and resets them to defaults.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class SettingsAndHelpTests
    {
        [Fact]
        public void OptionsAreSavedAndReadBackAtTheNextStart()
        {
            using (Editor ed = new Editor())
            {
                Form_Options form = ed.Open<Form_Options>("optionsToolStripMenuItem_Click");
                Priv.Get<CheckBox>(form, "checkBoxAutoLoad").Checked = false;
                Priv.Get<TextBox>(form, "textBoxFolder").Text = ed.Dir;
                Priv.Get<TextBox>(form, "textBoxScale").Text = "2.5";
                Priv.Get<TextBox>(form, "textBoxSpacing").Text = "14";
                Priv.Click(form, "buttonSave_Click");

                // The static values are scrambled before reading back, so the asserts can pass
                // only if LoadSettings restores what buttonSave_Click wrote.
                Settings.AutoLoadLastArea = true;
                Settings.fScaleFactor = 1;
                Settings.nSpaceBetweenRooms = 1;
                Settings.strDefaultWorldFileBaseFolder = null;
                Assert.True(Settings.LoadSettings());
                Assert.False(Settings.AutoLoadLastArea);
                Assert.Equal(2.5f, Settings.fScaleFactor);
                Assert.Equal(14, Settings.nSpaceBetweenRooms);
                Assert.Equal(ed.Dir, Settings.strDefaultWorldFileBaseFolder);
            }
        }

        [Fact]
        public void OptionsRefuseAScaleThatIsNotANumber()
        {
            using (Editor ed = new Editor())
            {
                Form_Options form = ed.Open<Form_Options>("optionsToolStripMenuItem_Click");
                Priv.Get<TextBox>(form, "textBoxScale").Text = "big";
                Priv.Click(form, "buttonSave_Click");

                Assert.StartsWith("The scale factor must be", Priv.Get<Label>(form, "labelMessage").Text);
                // A refused save must leave the scale at fBaseScaleFactor rather than storing
                // anything.
                Assert.Equal(Settings.fBaseScaleFactor, Settings.fScaleFactor);
            }
        }

        [Fact]
        public void TheLastFileOpenedLoadsAtStartOnlyWhenAutoLoadIsOn()
        {
            using (Editor ed = new Editor())
            {
                Settings.strLastFileOpened = ed.Copy("34.wld");
                Settings.AutoLoadLastArea = true;
                // Saving first is what lets the new Form1, built next, see the auto-load flag and
                // the copied 34.wld as the last file.
                Settings.SaveSettings();
                using (Form1 again = new Form1())
                {
                    Assert.Equal(6, again.RoomList.Count);
                    Assert.Equal(3400, again.SelectedRoom.number);
                }

                Settings.AutoLoadLastArea = false;
                Settings.SaveSettings();
                // Same saved file, but with auto-load off, so the new window must start with no
                // rooms.
                using (Form1 again = new Form1())
                {
                    Assert.Empty(again.RoomList);
                }
            }
        }

        [Fact]
        public void HelpWindowsShowTheHotkeysAndTheVersion()
        {
            using (Editor ed = new Editor())
            {
                FormHotkeys keys = ed.Open<FormHotkeys>("hotkeysToolStripMenuItem_Click");
                Assert.Contains("Ctrl+L", Priv.Get<TextBox>(keys, "textBoxHotkeys").Text);

                string changes = null;
                // The changelog is shown in a message box inside the handler, so the Answer timer
                // has to capture its text and close it from the message loop, or the click would
                // not return.
                using (UpdateTests.Answer(f => { if (Priv.MessageText(f).Contains("08/20/2014")) { changes = Priv.MessageText(f); f.Close(); } }))
                    Priv.Click(ed.Main, "viewChangelogToolStripMenuItem_Click");
                Assert.Contains("08/20/2014", changes);

                Form_About about = ed.Open<Form_About>("aboutToolStripMenuItem_Click");
                // The about window's version label is checked as exact text.
                Assert.Equal("Version 2.0.0.0", Priv.Get<Label>(about, "labelVersion").Text);
            }
        }

        [Fact]
        public void TheMobsPaneOpensAgainAfterItIsClosed()
        {
            using (Editor ed = new Editor())
            {
                Priv.Click(ed.Main, "mobsPanelToolStripMenuItem_Click");
                // The pane is a field of the main window. Closing it must only hide it, since the
                // same object has to become visible again on the next menu click.
                Form_MobMap pane = Priv.Get<Form_MobMap>(ed.Main, "MobMapForm");
                Assert.True(pane.Visible);
                pane.Close();
                Assert.False(pane.Visible);
                Priv.Click(ed.Main, "mobsPanelToolStripMenuItem_Click");
                Assert.True(pane.Visible);
            }
        }
    }
}
