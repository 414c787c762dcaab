/*
 * Loads zone 34 with the text object file 34.obj beside its 34.wld and checks the objects read
 * from it: values, extra-flag slots, affects and extra descriptions, the tree entries, a save to
 * XML and reload, selection from the object pane, and an object file that holds no objects. Each
 * test builds its own Editor and copies the object file before loading the rooms, since loading
 * the world file is what reads the objects.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Worldmancer2.Tests
{
    public class ObjectTests
    {
        [Fact]
        public void LoadingAZoneReadsTheTextObjectsBesideIt()
        {
            using (Editor ed = new Editor())
            {
                ed.Copy("34.obj");
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));

                // The three objects are listed in vnum order, 3410 to 3412.
                Assert.Equal(new[] { 3410, 3411, 3412 }, ed.Main.ObjList.Select(o => o.item_number));
                ObjData sword = ed.Main.GetObjForVnum(3411);
                Assert.Equal("a long sword", sword.strNoColorShortDescription);
                // Take(4) compares only the first four of the sword's values.
                Assert.Equal(new[] { 0, 3, 6, 3 }, sword.obj_flags.value.Take(4));
                Assert.Equal(new long[] { 10, 100, 10 }, new long[] { sword.obj_flags.weight, sword.obj_flags.cost, sword.obj_flags.cost_per_day });
                Assert.Equal((long)(WearFlags.ITEM_WEAR_TAKE | WearFlags.ITEM_WEAR_WIELD), sword.obj_flags.wear_flags);
                // Empty affect slots are skipped; the sword carries two affects, at locations 1
                // and 19.
                Assert.Equal(new[] { 1, 19 }, sword.affected.Where(a => a != null).Select(a => (int)a.location));

                TreeNode objs = Priv.Get<CustomTreeView>(ed.Main, "customTreeViewObjs").Nodes[0];
                // The tree label is the vnum, a dash and the short description, followed by two
                // spaces.
                Assert.Equal("3411 - a long sword  ", objs.Nodes[1].Text);
                // The third group under the first node of the all-items tree is expected to be
                // Objects, holding all three objects.
                TreeNode all = Priv.Get<CustomTreeView>(ed.Main, "treeViewAll").Nodes[0].Nodes[2];
                Assert.Equal("Objects", all.Text);
                Assert.Equal(3, all.Nodes.Count);
            }
        }

        [Fact]
        public void ExtraFlagsGoIntoTheirArraySlot()
        {
            using (Editor ed = new Editor())
            {
                ed.Copy("34.obj");
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                ObjData key = ed.Main.GetObjForVnum(3410);

                // b is bit 1; G is bit 32, the first bit of the second element
                Assert.Equal(new long[] { 2, 1, 0, 0 }, key.obj_flags.extra_flags);
                Assert.True(key.ExtraFlagged(ObjExtraFlags.ITEM_HUM));
                // The extra description keeps its line ending as \r\n.
                Assert.Equal("A small iron key.\r\n", key.ex_description.description);
                Assert.Equal(18, key.affected[0].location);
                Assert.Equal(2, key.affected[0].modifier);
            }
        }

        [Fact]
        public void SavingTheSelectedObjectsZoneAndReloadingKeepsEveryValue()
        {
            using (Editor ed = new Editor())
            {
                ed.Copy("34.obj");
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                ObjData sword = ed.Main.GetObjForVnum(3411);
                // These fields are changed only in memory, so the reload can show they were
                // written out.
                sword.obj_flags.durability = 40;
                sword.obj_flags.material_value[2] = 6;
                sword.obj_flags.bitvector[1] = 5;
                // Clearing the selected room leaves the sword as the only selection before the
                // zone is saved as 34.wld.xml in the test folder.
                ed.Main.SelectedRoom = null;
                ed.Main.Select(sword);

                Priv.Call(ed.Main, "SaveSelectedZone");
                // Removing all zones first means every value checked below comes from the XML
                // file.
                Priv.Click(ed.Main, "removeAllAreasToolStripMenuItem_Click");
                ed.Main.LoadAreaFile(Path.Combine(ed.Dir, "34.wld.xml"));

                ObjData back = ed.Main.GetObjForVnum(3411);
                Assert.Equal(3, ed.Main.ObjList.Count);
                Assert.Equal(sword.short_description, back.short_description);
                Assert.Equal(sword.description, back.description);
                Assert.Equal(sword.obj_flags.value, back.obj_flags.value);
                Assert.Equal(sword.obj_flags.extra_flags, back.obj_flags.extra_flags);
                Assert.Equal(sword.obj_flags.bitvector, back.obj_flags.bitvector);
                Assert.Equal(sword.obj_flags.material_value, back.obj_flags.material_value);
                // 8193 is the same TAKE | WIELD value checked on the text load; the others are
                // type, weight, cost, cost per day and the durability of 40 set above.
                Assert.Equal(new[] { 5, 8193, 10, 100, 10, 40 }, new[] { back.obj_flags.type_flag, (int)back.obj_flags.wear_flags, back.obj_flags.weight, back.obj_flags.cost, back.obj_flags.cost_per_day, back.obj_flags.durability });
                // Location and modifier pairs: (1, 1) and (19, 2).
                Assert.Equal(new[] { 1, 1, 19, 2 }, back.affected.Where(a => a != null).SelectMany(a => new[] { (int)a.location, a.modifier }));
                Assert.Equal("key iron", ed.Main.GetObjForVnum(3410).ex_description.keyword);
            }
        }

        [Fact]
        public void ClickingAnObjectInThePaneSelectsAndMarksIt()
        {
            using (Editor ed = new Editor())
            {
                ed.Copy("34.obj");
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));
                Priv.Click(ed.Main, "objectsPanelToolStripMenuItem_Click");
                Form_ObjMap pane = Priv.Get<Form_ObjMap>(ed.Main, "ObjMapForm");
                Assert.True(pane.Visible);

                // the second square of the first row
                int x = Settings.nBaseSpaceBetweenRooms * 2 + (int)Settings.fBaseObjSizeX + 5;
                Priv.Call(pane, "selectablePictureBoxObjs_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x, Settings.nBaseSpaceBetweenRooms + 5, 0));
                Assert.Equal(3411, ed.Main.SelectedObj.item_number);

                // Closing only hides the pane: the menu item shows the same instance again.
                pane.Close();
                Assert.False(pane.Visible);
                Priv.Click(ed.Main, "objectsPanelToolStripMenuItem_Click");
                Assert.True(pane.Visible);
            }
        }

        [Fact]
        public void AnObjectFileWithNoObjectsFailsAndTheRoomsStillLoad()
        {
            using (Editor ed = new Editor())
            {
                // $~ alone ends the file before any object is read.
                ed.Write("34.obj", "$~\n");
                ed.Main.LoadAreaFile(ed.Copy("34.wld"));

                // The failure only sets the status text; the six rooms of 34.wld still load.
                Assert.Equal("Failed to load objs for zone 34.", ed.Status);
                Assert.Equal(6, ed.Main.RoomList.Count);
                Assert.Empty(ed.Main.ObjList);
            }
        }
    }
}
