/*
 * Checks that a fresh main window fills its sector, climate, size and nation lists, with climate
 * sized from Constants.climate, and starts with no rooms loaded.
 */
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithListsFilledAndMapEmpty()
        {
            using (Editor ed = new Editor())
            {
                Assert.Equal(10, Priv.Get<ComboBox>(ed.Main, "comboBoxSectorType").Items.Count);
                Assert.Equal(Constants.climate.Length, Priv.Get<ComboBox>(ed.Main, "comboBoxClimate").Items.Count);
                Assert.Equal(9, Priv.Get<ComboBox>(ed.Main, "comboBoxSize").Items.Count);
                Assert.Equal(11, Priv.Get<ComboBox>(ed.Main, "comboBoxNation").Items.Count);
                Assert.Empty(ed.Main.RoomList);
            }
        }
    }
}
