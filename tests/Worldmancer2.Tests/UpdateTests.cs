/*
 * Tests the update check and the file download against a FileServer on loopback or a hand-made
 * TcpListener. Each test pumps the WinForms message loop until the menu, status text or connection
 * field reaches the expected state. Started waits out the check that each new main window makes at
 * start, so every test begins with no connection open. The menu items UpdateCheck,
 * UpdateCheckAvailable and UpdateCheckCouldNotConnect show where a check stands, and
 * fileServerConnection going null marks the connection as closed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UpdateServer;
using Xunit;

namespace Worldmancer2.Tests
{
    public class UpdateTests
    {
        // A main window whose own check at start (against the update server's name, which does
        // not resolve here) has finished.
        static Editor Started()
        {
            Editor ed = new Editor();
            // Reading Handle forces the window handle to exist before the pump waits on the
            // start-up check.
            IntPtr handle = ed.Main.Handle;
            // The start-up check has ended once the could-not-connect item is in the menu and the
            // connection field is null again.
            Assert.True(PumpUntil(() => Has(ed, "UpdateCheckCouldNotConnect") && ed.Main.fileServerConnection == null));
            return ed;
        }

        static bool Has(Editor ed, string key)
        {
            return Priv.Get<MenuStrip>(ed.Main, "menuStrip1").Items.Find(key, true).Length > 0;
        }

        static bool PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Runs pending messages every 5 ms, so work posted to the UI thread can run, for up to
            // 20 seconds. The last done() call decides the result even when time ran out.
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        static FileServer Serve(string folder)
        {
            // Port 0 lets the system pick a free loopback port; tests then reach the server
            // through server.EndPoint.
            FileServer server = new FileServer(folder, new IPEndPoint(IPAddress.Loopback, 0));
            server.Start();
            return server;
        }

        static string Received(string name)
        {
            // This is plain concatenation, so the folder path has to end with a separator for the
            // result to point inside it.
            return Settings.strWorldmancerFilesFolderPath + name;
        }

        // Closes message boxes and the progress window's Cancel as soon as they show
        internal static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            // A WinForms timer ticks on the UI thread, so it still fires while a modal dialog runs
            // its own message loop inside a handler the test called.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms first because answer may close a form, which would
                // change the collection while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    answer(f);
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AnUpToDateProgramShowsTheCheckThenNothing()
        {
            using (Editor ed = Started())
            {
                string folder = Directory.CreateDirectory(Path.Combine(ed.Dir, "server")).FullName;
                // Serving the running entry assembly itself stands for an up-to-date program. The
                // check must show the UpdateCheck item, remove it, and never add
                // UpdateCheckAvailable.
                File.Copy(Assembly.GetEntryAssembly().Location, Path.Combine(folder, "Worldmancer2.exe"));
                FileServer server = Serve(folder);

                bool bChecking = false;
                // ItemAdded records that UpdateCheck appeared at least once, since by the time the
                // pump looks it may already be gone.
                Priv.Get<MenuStrip>(ed.Main, "menuStrip1").ItemAdded += (s, e) => bChecking |= e.Item.Name == "UpdateCheck";
                ed.Main.CheckForUpdates(server.EndPoint);
                Assert.True(PumpUntil(() => bChecking && !Has(ed, "UpdateCheck") && ed.Main.fileServerConnection == null));
                Assert.False(Has(ed, "UpdateCheckAvailable"));
                server.Stop();
            }
        }

        [Fact]
        public void ADifferentProgramIsOfferedAndDownloadedWithTheProgressWindow()
        {
            using (Editor ed = Started())
            {
                string folder = Directory.CreateDirectory(Path.Combine(ed.Dir, "server")).FullName;
                // 10000 bytes of i*7 cut to a byte give a pattern that is not constant, so a byte
                // out of place fails the compare below.
                byte[] update = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7)).ToArray();
                File.WriteAllBytes(Path.Combine(folder, "Worldmancer2.exe"), update);
                FileServer server = Serve(folder);
                server.ChunkSize = 3000;

                ed.Main.CheckForUpdates(server.EndPoint);
                Assert.True(PumpUntil(() => Has(ed, "UpdateCheckAvailable")));
                ed.Main.ClickOnUpdateMenuItem(null, EventArgs.Empty);

                // the progress window has closed: the file is in
                Assert.Equal(update, File.ReadAllBytes(Received("Worldmancer2.exe")));
                Assert.Equal("Received file 'Worldmancer2.exe' from file server.", ed.Status);
                // off Windows the step that follows says where the file is and the program goes on
                string said = null;
                // The message that follows comes after the click has returned, so the timer must
                // be in place while the pump waits for it.
                using (Answer(f => { if (Priv.MessageText(f).Contains("downloaded to")) { said = Priv.MessageText(f); f.Close(); } }))
                    Assert.True(PumpUntil(() => said != null));
                Assert.Contains(Received("Worldmancer2.exe"), said);
                Assert.True(File.Exists(Received("Worldmancer2.exe")));
                Assert.False(ed.Main.IsDisposed);
                File.Delete(Received("Worldmancer2.exe"));
                server.Stop();
            }
        }

        [Fact]
        public void CancelInTheProgressWindowStopsTheTransfer()
        {
            using (Editor ed = Started())
            {
                string folder = Directory.CreateDirectory(Path.Combine(ed.Dir, "server")).FullName;
                // A 4,000,000-byte file in 500-byte chunks is large enough that the transfer is
                // still running when the cancel fires.
                File.WriteAllBytes(Path.Combine(folder, "Worldmancer2.exe"), new byte[4000000]);
                FileServer server = Serve(folder);
                server.ChunkSize = 500;
                // Removes any file an earlier test left, so the final File.Exists check covers
                // only this transfer.
                File.Delete(Received("Worldmancer2.exe"));

                ed.Main.CheckForUpdates(server.EndPoint);
                Assert.True(PumpUntil(() => Has(ed, "UpdateCheckAvailable")));
                // Cancel is clicked only once CurrentByteOfFileSend shows bytes have moved, so it
                // interrupts a running transfer rather than one not yet begun.
                using (Answer(f => { if (f is UpdateForm && ed.Main.CurrentByteOfFileSend > 0) Priv.Click(f, "buttonCancel_Click"); }))
                    ed.Main.ClickOnUpdateMenuItem(null, EventArgs.Empty);

                Assert.Equal("Update canceled.", ed.Status);
                Assert.Null(ed.Main.fileServerConnection);
                Assert.False(File.Exists(Received("Worldmancer2.exe")));
                server.Stop();
            }
        }

        [Fact]
        public void NoServerSaysSoAndTheProgramGoesOn()
        {
            using (Editor ed = Started())
            {
                // Binding port 0 and stopping at once yields a loopback port that nothing listens
                // on, so the editor's connect is refused.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                IPEndPoint nobody = (IPEndPoint)closed.LocalEndpoint;
                closed.Stop();

                ed.Main.CheckForUpdates(nobody);
                Assert.True(PumpUntil(() => Has(ed, "UpdateCheckCouldNotConnect") && !Has(ed, "UpdateCheck") && ed.Main.fileServerConnection == null));
                // The leading spaces are part of the expected menu text.
                Assert.Equal("   Could not connect to update server.", Priv.Get<MenuStrip>(ed.Main, "menuStrip1").Items.Find("UpdateCheckCouldNotConnect", true)[0].Text);
                Assert.Null(ed.Main.fileServerConnection);
            }
        }

        [Fact]
        public void AFileTheServerDoesNotHaveIsReported()
        {
            using (Editor ed = Started())
            {
                FileServer server = Serve(Directory.CreateDirectory(Path.Combine(ed.Dir, "server")).FullName);
                // The not-found message box is modal; closing it lets the handler finish, so the
                // status and the connection can reach their final state.
                using (Answer(f => { if (Priv.MessageText(f).Contains("not found on file server")) f.Close(); }))
                {
                    ed.Main.CheckForUpdates(server.EndPoint);
                    Assert.True(PumpUntil(() => ed.Status == "File not found!" && ed.Main.fileServerConnection == null));
                }
                server.Stop();
            }
        }

        // A server of the test's own that sends what the test gives it as soon as the editor
        // connects, and keeps what the editor sends.
        static MemoryStream FakeServer(out IPEndPoint endPoint, params byte[][] writes)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            endPoint = (IPEndPoint)listener.LocalEndpoint;
            MemoryStream heard = new MemoryStream();
            // A background thread accepts one client and writes each given array with a 100 ms
            // pause after it, so each one tends to arrive as its own read. It then records what
            // the editor sends.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    foreach (byte[] write in writes)
                    {
                        stream.Write(write, 0, write.Length);
                        Thread.Sleep(100);
                    }
                    byte[] buffer = new byte[256];
                    int read;
                    // Recording stops when the editor closes or 2 seconds pass with no data. The
                    // timeout shows up as an IOException, which is caught to end the loop quietly.
                    client.ReceiveTimeout = 2000;
                    try
                    {
                        // heard is locked on this thread's writes and on the test's reads, because
                        // the two threads use it at the same time.
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                            lock (heard) heard.Write(buffer, 0, read);
                    }
                    catch (IOException)
                    {
                    }
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return heard;
        }

        static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        [Fact]
        public void AFileStartFollowedByDataInOneReadAndDataSplitAcrossReadsMakeTheWholeFile()
        {
            using (Editor ed = Started())
            {
                File.Delete(Received("split.bin"));
                IPEndPoint endPoint;
                // The first write holds a file start together with the data 0123, and the second
                // holds 456789. The editor therefore has to take data both from the read that
                // began the file and from a later read.
                FakeServer(out endPoint, Ascii("\u0002\u0008 10 split.bin\u0003\u0009 10 0123"), Ascii("456789"));

                ed.Main.CheckForUpdates(endPoint);
                Assert.True(PumpUntil(() => File.Exists(Received("split.bin"))));

                Assert.Equal("0123456789", File.ReadAllText(Received("split.bin")));
                Assert.Equal("Received file 'split.bin' from file server.", ed.Status);
                File.Delete(Received("split.bin"));
            }
        }

        [Fact]
        public void AFileNameThatLeavesTheFilesFolderIsRefused()
        {
            using (Editor ed = Started())
            {
                IPEndPoint endPoint;
                // The name steps up to the parent folder, so writing it would put the file outside
                // the files folder.
                MemoryStream heard = FakeServer(out endPoint, Ascii("\u0002\u0008 5 ..\\escape.txt\u0003"));

                ed.Main.CheckForUpdates(endPoint);
                // Waits until a byte of value 11 shows up among what the editor sent to this
                // server.
                Assert.True(PumpUntil(() => { lock (heard) return heard.ToArray().Contains((byte)11); }));

                // By then the connection must be closed and no escape.txt written in
                // strWorldmancerFilePath.
                Assert.Null(ed.Main.fileServerConnection);
                Assert.False(File.Exists(Path.Combine(Settings.strWorldmancerFilePath, "escape.txt")));
            }
        }
    }
}
