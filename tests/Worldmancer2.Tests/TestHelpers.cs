using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Worldmancer2.Tests
{
    /// <summary>
    /// Reaches the main window's private controls and handlers, as its menus and keys do.
    /// </summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length
                && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            return m.Invoke(o, args);
        }

        // The text a message box shows
        public static string MessageText(Form box)
        {
            return string.Join(" ", box.GetType().GetFields(All).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
        }

        // Calls a menu or button handler
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A new main window on a clean settings folder and a scratch folder for zone files.
    /// </summary>
    class Editor : IDisposable
    {
        public Form1 Main;
        public string Dir;

        public Editor()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (Directory.Exists(Path.Combine(home, "Worldmancer")))
                Directory.Delete(Path.Combine(home, "Worldmancer"), true);
            Settings.ResetToDefaults();
            Settings.strLastFileOpened = null;
            Settings.strLastZonesOpened = null;
            Dir = Path.Combine(Path.GetTempPath(), "wm2test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Main = new Form1();
        }

        // A new main window with the tests' zone 34 loaded
        public static Editor Loaded()
        {
            Editor ed = new Editor();
            ed.Main.LoadAreaFile(ed.Copy("34.wld"));
            return ed;
        }

        public string Write(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text.Replace("\r\n", "\n"));
            return path;
        }

        // Copies a file of the tests' Data folder into the scratch folder
        public string Copy(string name)
        {
            string path = Path.Combine(Dir, name);
            File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Editor).Assembly.CodeBase).LocalPath), "Data", name), path);
            return path;
        }

        public RoomData Room(int vnum)
        {
            return Main.GetRoomForVnum(vnum);
        }

        // A mouse event a few pixels inside a room's square on the map
        public MouseEventArgs At(RoomData room, MouseButtons button, int clicks, int dx = 3, int dy = 3)
        {
            int x = (int)Priv.Call(Main, "GetRoomScreenX", room) + dx;
            int y = (int)Priv.Call(Main, "GetRoomScreenY", room) + dy;
            return new MouseEventArgs(button, clicks, x, y, 0);
        }

        public void Mouse(string handler, MouseEventArgs e)
        {
            Priv.Call(Main, "pictureBoxRooms_" + handler, null, e);
        }

        // Opens a window through a menu or button handler of the main window
        public T Open<T>(string handler) where T : Form
        {
            Priv.Click(Main, handler);
            return Main.OwnedForms.OfType<T>().Last();
        }

        // Presses keys on the map, as the window's key handling sees them
        public void Press(Keys keys)
        {
            Main.Show();
            for (int i = 0; i < 200 && !Main.pictureBoxMainMap.Focused; i++)
            {
                Main.Activate();
                Main.pictureBoxMainMap.Focus();
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(Main.pictureBoxMainMap.Focused);
            Priv.Call(Main, "ProcessCmdKey", Message.Create(Main.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), keys);
        }

        public string Status
        {
            get { return Priv.Get<ToolStripStatusLabel>(Main, "toolStripStatusLabel1").Text; }
        }

        public void Dispose()
        {
            Main.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
