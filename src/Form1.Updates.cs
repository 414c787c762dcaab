/*
 * Checks a file server for a newer build of the running executable, offers it through the menu
 * strip, downloads it and swaps it in. CheckForUpdatesThread runs off the UI thread and opens
 * fileServerConnection, whose incoming messages go to RcvServerMessage. Server replies are handled
 * by the ProcessFileServer and ProcessFileNotFound methods: a hello is answered with the
 * executable's MD5, and the answer either adds a clickable update item or closes the connection.
 * Clicking that item requests the file and opens UpdateForm, and UpdateComplete later replaces the
 * executable through a batch file and exits. Menu entries are found by string key, and
 * fileServerConnection is shared state that is null whenever no connection is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using System.Threading;
using System.Media;
using System.Net;
using System.Net.Sockets;
using NetworkUtils;
using System.Security.Cryptography;
using System.Reflection;

   
namespace Worldmancer2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared drawing colors and pens, created once for all Form1 instances.
        /// </summary>
        private static Color BaseRoomColor = Color.FromArgb(180, 180, 180);
        private static Color BaseExitColor = Color.Gray;
        private static Color BaseDoorColor = Color.FromArgb(80, 80, 0);
        private static Color BaseArrowColor = Color.Black;
        private static Color BaseFlyArrowColor = Color.FromArgb(0, 200, 200);
        private static Pen RegularExitPen = new Pen(BaseExitColor);
        private static Pen RegularDoorPen = new Pen(BaseDoorColor, 3f);
        private static Pen RegularArrowPen = new Pen(BaseArrowColor);
        private static Pen FlyArrowPen = new Pen(BaseFlyArrowColor);
        private static Pen HoverPen = new Pen(Color.DarkGoldenrod);
        private static Brush HoverBrush = new SolidBrush(Color.Beige);
        private static char[] strSpaceDelimiter = new char[] { ' ' };
        /// <summary>
        /// Holds the message start and end codes as characters.
        /// </summary>
        private static char[] strMsgStartEndDelimiters = new char[] { (char)MsgCodes.START_MSG, (char)MsgCodes.END_MSG };

        /// <summary>
        /// Has the same shape as the receive callback passed to TcpConnection.
        /// </summary>
        private delegate void DoRcvServerMessageDelegate(TcpConnection conn, TcpClient client, byte[] message);

        /// <summary>
        /// Returns at once if a connection already exists, so overlapping checks never open a
        /// second one. With no endpoint given, it resolves a fixed host name and connects on port
        /// 3111. It blocks for ten seconds on failure, so it is meant to run on a worker thread.
        /// </summary>
        private static void CheckForUpdatesThread(Form1 MainForm, IPEndPoint serverEndPoint)
        {
            if (MainForm.fileServerConnection != null)
            {
                return;
            }

            bool cannotConnect = false;
            ToolStripMenuItem menuItem = new ToolStripMenuItem("   Checking for updates...", null, null, "UpdateCheck");
            MainForm.AddMenuStrip1Item(menuItem);

            MainForm.fileServerConnection = new TcpConnection(new Action<TcpConnection, TcpClient, byte[]>(MainForm.RcvServerMessage));
            MainForm.fileServerConnection.Setup(
                Settings.nMessageStartSTX,
                Settings.nMessageEndETX,
                Settings.nMessageDelimiterCtrlD,
                Settings.nMessageEofCtrlI);

            if (serverEndPoint == null)
            {
                // Failure is assumed until the name resolves; a resolution exception is swallowed
                // and leaves the entry null.
                cannotConnect = true;
                IPHostEntry worldmancerServer = null;
                try
                {
                    worldmancerServer = Dns.GetHostEntry("worldserver.example");
                }
                catch (Exception)
                {
                }

                if (worldmancerServer != null)
                {
                    cannotConnect = false;
                    // Only the first resolved address is tried.
                    IPEndPoint worldServerEndPoint = new IPEndPoint(worldmancerServer.AddressList[0], 3111);
                    MainForm.fileServerConnection.StartClient(worldServerEndPoint);
                }
            }
            else
            {
                MainForm.fileServerConnection.StartClient(serverEndPoint);
            }

            // Either name resolution failed or StartClient reported a failure. Closing the
            // connection sets the field back to null, so a later check passes the guard at the
            // top. The failure notice stays in the menu for ten seconds before it is removed.
            if (cannotConnect || MainForm.fileServerConnection.ConnectionFailed)
            {
                MainForm.RemoveKeyFromMenu("UpdateCheck");
                menuItem = new ToolStripMenuItem("   Could not connect to update server.", null, null, "UpdateCheckCouldNotConnect");
                MainForm.AddMenuStrip1Item(menuItem);
                MainForm.CloseFileServerConnection();
                Thread.Sleep(10000);
                MainForm.RemoveKeyFromMenu("UpdateCheckCouldNotConnect");
            }
        }

        /// <summary>
        /// When called from a worker thread, it re-enters itself on the UI thread through Invoke.
        /// Find searches nested items too, and every match is removed; a missing key removes
        /// nothing.
        /// </summary>
        public void RemoveKeyFromMenu(string key)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(RemoveKeyFromMenu), key);
                return;
            }
            ToolStripItem[] items = menuStrip1.Items.Find(key, true);
            for (int i = 0; i < items.Length; ++i)
            {
                menuStrip1.Items.Remove(items[i]);
            }
        }

        /// <summary>
        /// Does nothing when no connection is open.
        /// </summary>
        public void CancelUpdate()
        {
            if (fileServerConnection != null)
            {
                SendFileCancel(fileServerConnection);
                UpdateStatus("Update canceled.");
            }
        }

        private delegate void AddMenuStrip1ItemCallback(ToolStripMenuItem menuItem);

        /// <summary>
        /// Acts only while the update-available item exists, and removes it first, so a second
        /// click cannot request the file again. ShowDialog blocks here while the download reports
        /// progress to updateForm.
        /// </summary>
        public void ClickOnUpdateMenuItem(object sender, EventArgs e)
        {
            RemoveKeyFromMenu("UpdateCheckCouldNotConnect");

            ToolStripItem[] updateAvail = menuStrip1.Items.Find("UpdateCheckAvailable", true);
            if (updateAvail.Length > 0)
            {
                RemoveKeyFromMenu("UpdateCheckAvailable");
                SendFileServeFileRequest("Worldmancer2.exe");
                updateForm = new UpdateForm(this);
                updateForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The file work runs on a background thread so the UI stays responsive, and that thread
        /// cannot keep the process alive on its own.
        /// </summary>
        public void UpdateComplete()
        {
            new Thread(() => { CompleteUpdateThread(this); }) { IsBackground = true }.Start();
        }

        private static void CompleteUpdateThread(Form1 MainForm)
        {
            Thread.Sleep(2000);

            string curWorldmancer2FilePathName = System.Reflection.Assembly.GetEntryAssembly().Location;
            // The folder path is concatenated directly with the file name, so it must end with a
            // separator.
            string newWorldmancer2FilePathName = Settings.strWorldmancerFilesFolderPath + "Worldmancer2.exe";
            if (!System.IO.File.Exists(newWorldmancer2FilePathName))
            {
                System.Windows.Forms.MessageBox.Show("Updated Worldmancer.exe file not found!  You sir are FUCKED!");
                return;
            }

            // Off Windows there is no command shell for the batch file, so the user is told where
            // the new file is.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                System.Windows.Forms.MessageBox.Show("Updated Worldmancer2.exe downloaded to " + newWorldmancer2FilePathName + ".  Put it in place of " + curWorldmancer2FilePathName + " to finish the update.");
                return;
            }

            string strBatchText = "";

            // Build a batch file for updating.
            // Firstly, delay for a swift second.
            strBatchText += "ping 127.0.0.1 -n 2" + Environment.NewLine;

            // Secondly, delete the old Worldmancer2.exe file.
            strBatchText += "del \"" + curWorldmancer2FilePathName + "\"" + Environment.NewLine;

            // Third, rename the new exe file.
            strBatchText += "rename \"" + newWorldmancer2FilePathName + "\" \"" + Path.GetFileName(curWorldmancer2FilePathName) + "\"" + Environment.NewLine;

            // Fourth, move the new file to the original location.
            newWorldmancer2FilePathName = Path.GetDirectoryName(newWorldmancer2FilePathName) + "\\" + Path.GetFileName(curWorldmancer2FilePathName);
            // After the rename, the new file carries the current executable's name but is still in
            // the download folder. For example, with C:\App\W.exe running and
            // D:\Files\Worldmancer2.exe downloaded, the new file becomes D:\Files\W.exe and is
            // moved into C:\App.
            strBatchText += "move \"" + newWorldmancer2FilePathName + "\" \"" + Path.GetDirectoryName(curWorldmancer2FilePathName) + "\"" + Environment.NewLine;

            // Fifth, start the new exe file again.
            strBatchText += "start \"\" \"" + curWorldmancer2FilePathName + "\"";

            // Save the batch text as a file.
            using (StreamWriter sw = new StreamWriter(Settings.strUpdateBatchFileNamePath))
            {
                // Overwrites any batch file left from an earlier update.
                sw.Write(strBatchText);
            }

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Settings.strUpdateBatchFileNamePath);
            startInfo.CreateNoWindow = true;
            // Shell execution lets the batch file launch through its file association. The working
            // directory is the executable's folder.
            startInfo.UseShellExecute = true;
            startInfo.WorkingDirectory = Path.GetDirectoryName(curWorldmancer2FilePathName);
            System.Diagnostics.Process.Start(startInfo);

            // Exiting releases the running executable so the batch file's del can remove it. The
            // ping -n 2 at the top gives about one second for that, since two pings are one second
            // apart.
            Application.Exit();
        }

        private void RefreshUpdaterProgress(long nCurrentBytes, long nTotalBytes)
        {
            // Progress is dropped when no update form is open.
            if (updateForm != null)
            {
                updateForm.UpdateProgress(nCurrentBytes, nTotalBytes);
            }
        }

        private void CompleteUpdaterProgress()
        {
            if (updateForm != null)
            {
                updateForm.CompleteUpdate();
            }
        }

        protected string GetMD5HashFromFile(string fileName)
        {
            // FileShare.ReadWrite lets the hash be taken even though the file is already open,
            // which is the case for the running executable.
            FileStream file = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                // Gives the 16 hash bytes as uppercase hex pairs joined by dashes, for 47
                // characters in all.
                return BitConverter.ToString(retVal);
            }
        }

        private void ProcessFileServerHello(TcpClient client)
        {
            // The server compares this hash with its own copy to decide whether an update is
            // needed.
            string strWorldmancerExecutablePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            SendFileMD5(client, strWorldmancerExecutablePath);
        }

        public void SendFileMD5(TcpClient client, string filename)
        {
            string strMd5 = GetMD5HashFromFile(filename);

            // The fields are separated by spaces; the hash holds only hex digits and dashes, so it
            // stays one field. The sent name is always Worldmancer2.exe, whatever the filename
            // argument is.
            string strCmd = "" + (char)MsgCodes.FILE_MD5 + " " + strMd5 + " " + "Worldmancer2.exe";

            fileServerConnection.Send(strCmd, client);
        }

        private void ProcessFileServerUpdateAvailable(TcpClient client)
        {
            RemoveKeyFromMenu("UpdateCheck");

            // The connection stays open here, because clicking this item sends the file request
            // over it.
            ToolStripMenuItem menuItem = new ToolStripMenuItem("   Update available, click to update.", null, new EventHandler(ClickOnUpdateMenuItem), "UpdateCheckAvailable");
            menuItem.BackColor = Color.Yellow;
            menuStrip1.Items.Add(menuItem);
        }

        private void ProcessFileServerUpToDate(TcpClient client)
        {
            RemoveKeyFromMenu("UpdateCheck");
            // Closing clears the field, so a later update check can connect again.
            CloseFileServerConnection();
        }

        private void ProcessFileNotFound(TcpClient client)
        {
            RemoveKeyFromMenu("UpdateCheck");
            UpdateStatus("File not found!");
            System.Windows.Forms.MessageBox.Show("Updated Worldmancer2.exe file not found on file server!  You sir are FUCKED!");
            CloseFileServerConnection();
        }

        private void SendFileServeFileRequest(string filename)
        {
            //Create the full line to send, and send the request

            string strCmd = "" + (char)MsgCodes.FILE_REQ + " " + '0' + " " + filename;
            // The request is a message code, a literal 0 field and the file name, sent on the
            // connection's own client.
            fileServerConnection.Send(strCmd);
        }

        private void CloseFileServerConnection()
        {
            // Stop is called without a null check, so callers must only call this while a
            // connection is open.
            fileServerConnection.Stop();
            fileServerConnection = null;
        }


    }
}
