/*
 * Decodes byte messages from a host or the file server on the form's UI thread and drives the
 * receiving side of a file transfer. RcvServerMessage moves each message onto the UI thread.
 * HandleServerMessage first lets CheckForAndHandleRawData take out binary FILE_DATA chunks,
 * including one that follows a framed command. Otherwise it splits the ASCII text into framed
 * commands for InterpretOneServerMessage. FILE_START fills the shared ReceivingFileFromHost state,
 * and ReceiveFileData appends each later chunk to it and answers with a FILE_DATA_ACK, so
 * FILE_START must arrive first: chunks are ignored while the total byte count is not positive.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;


namespace Worldmancer2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Splits a message that starts with a FILE_DATA header into the file chunk and any
        /// trailing text. The chunk goes to ReceiveFileData and the rest is fed back through
        /// HandleServerMessage.
        /// </summary>
        private void HandleRawData(NetworkUtils.TcpConnection conn, TcpClient client, byte[] message)
        {
			int nNumBytesRequired = 0;
            int nEndOfRawDataIndentedBytes = 0;

            // Gets the declared payload size and the index where the payload starts, e.g. header
            // length 6 and count 120.
            GetFileDataIndentedByteLength( message, ref nNumBytesRequired, ref nEndOfRawDataIndentedBytes );

            bool bRemainingTextMessage = false;
            // With header 6 and count 120, a 130-byte message leaves 4 trailing bytes of text,
            // while a 100-byte message is cut to a 94-byte payload.
            if ( nNumBytesRequired + nEndOfRawDataIndentedBytes < message.Length )
            {
                bRemainingTextMessage = true;
            }
            else if ( message.Length < nNumBytesRequired + nEndOfRawDataIndentedBytes)
            {
                nNumBytesRequired = message.Length - nEndOfRawDataIndentedBytes;
            }

            // The copy keeps the header, because ReceiveFileData parses it again.
            byte[] FileData = new byte[nNumBytesRequired + nEndOfRawDataIndentedBytes];
            Buffer.BlockCopy( message, 0, FileData, 0, nNumBytesRequired + nEndOfRawDataIndentedBytes );
			
            ReceiveFileData(conn, FileData);
			
			if (bRemainingTextMessage)
			{
				byte[] TextMessage = new byte[message.Length - (nNumBytesRequired + nEndOfRawDataIndentedBytes)];
				Buffer.BlockCopy( message, nNumBytesRequired + nEndOfRawDataIndentedBytes, TextMessage, 0, message.Length - (nNumBytesRequired + nEndOfRawDataIndentedBytes));
				HandleServerMessage( conn, client, TextMessage );
			}
        }

        /// <summary>
        /// Control.Invoke runs HandleServerMessage on the UI thread and blocks the calling thread
        /// until it returns.
        /// </summary>
        public void RcvServerMessage( NetworkUtils.TcpConnection conn, TcpClient client, byte[] message )
        {
            DoRcvServerMessageDelegate d = new DoRcvServerMessageDelegate( HandleServerMessage );
            this.Invoke( d, new object[] { conn, client, message } );
        }

        /// <summary>
        /// Returns true when the message needs no text parsing, either because raw data was handled
        /// or because it does not open with START_MSG.
        /// </summary>
        private bool CheckForAndHandleRawData(NetworkUtils.TcpConnection conn, TcpClient client, byte[] message) // returns yes on complete handling of message
        {
            if (message[0] == (byte)MsgCodes.FILE_DATA)
            {
                HandleRawData(conn, client, message);
                return true;
            }

            // Special check for raw data indented in middle of message. Only needed on small command messages.
            bool bAwaitingStart = false;
            if (message[0] == (byte)MsgCodes.START_MSG)
            {
                bAwaitingStart = true;
            }
            else
            {
                // A message that starts with neither FILE_DATA nor START_MSG is reported as
                // handled and is not interpreted.
                return true;
            }

            // Walks the framed commands. Only a byte right after an END_MSG is checked, and a
            // FILE_DATA there marks the start of a raw chunk.
            for(int cmsg = 1; cmsg < message.Length; cmsg++ )
            {
                if (message[cmsg] == (byte)MsgCodes.END_MSG)
                {
                    if (bAwaitingStart)
                    {
                        bAwaitingStart = false;
                        // check beyond
                        cmsg++;
                        // An END_MSG in the last byte means nothing follows, so the text path
                        // handles the message.
                        if (cmsg >= message.Length) break; // can't be raw data

                        if (cmsg < message.Length && message[cmsg] == (byte)MsgCodes.FILE_DATA)
                        {
                            // The prefix ends with the END_MSG. Passed back into
                            // HandleServerMessage, it finds no FILE_DATA and is parsed as text.
                            byte[] PopMessage = new byte[cmsg];
                            Buffer.BlockCopy(message, 0, PopMessage, 0, cmsg);
                            HandleServerMessage(conn, client, PopMessage);

                            byte[] RawMessage = new byte[message.Length - cmsg];
                            Buffer.BlockCopy(message, cmsg, RawMessage, 0, message.Length - cmsg);
                            HandleRawData(conn, client, RawMessage);

                            return true;
                        }
                        else if (message[cmsg] == (byte)MsgCodes.START_MSG)
                        {
                            // The loop's own increment then steps past this START_MSG. A byte that
                            // is neither code stops further END_MSG checks.
                            bAwaitingStart = true;
                        }
                    }

                }
            }
            return false;
        }

        private void HandleServerMessage(NetworkUtils.TcpConnection conn, TcpClient client, byte[] message)
        {
            // Raw data may be indented inside of startup/end msg format
            if ( CheckForAndHandleRawData(conn, client, message) == true)
            {
                return;
            }

            string strMessage = ASCIIEncoder.GetString(message);
            // Empty pieces between adjacent delimiters are dropped, so each part is one command
            // body.
            string[] Parts = strMessage.Split( strMsgStartEndDelimiters, StringSplitOptions.RemoveEmptyEntries );

            for (int nItem = 0; nItem < Parts.Length; nItem++)
            {
                InterpretOneServerMessage( conn, client, Parts[nItem] );
            }
        }

        private void InterpretOneServerMessage(NetworkUtils.TcpConnection conn, TcpClient client, string message)
        {
            // Runs of spaces collapse, since empty entries are removed.
            string[] Parts = message.Split( strSpaceDelimiter, StringSplitOptions.RemoveEmptyEntries );
            // The command code is the first character of the first token.
            MsgCodes MsgType = (MsgCodes)Parts[0][0];

            switch (MsgType)
            {
                case MsgCodes.FILE_SERVER_HELLO:
                    {
                        ProcessFileServerHello( client );
                    }
                    break;

                case MsgCodes.FILE_UPDATE_AVAILABLE:
                    {
                        ProcessFileServerUpdateAvailable( client );
                    }
                    break;

                case MsgCodes.FILE_UP_TO_DATE:
                    {
                        ProcessFileServerUpToDate( client );
                    }
                    break;

                case MsgCodes.FILE_NOT_FOUND:
                    {
                        ProcessFileNotFound( client );
                    }
                    break;

                case MsgCodes.DISCONNECT:
                    {
						if (conn == fileServerConnection)
						{
							UpdateStatus("Disconnected from file server.");
						}
                        ProcessDisconnect( conn );
                    }
                    break;

                case MsgCodes.FILE_START:
                    {
                        // The total size is in Parts[1] and the filename is in Parts[2] onward.
                        // The tokens are rejoined with single spaces, so doubled spaces in a name
                        // are lost.
                        string strFilename = BuildStringFromParts( Parts, 2 );
                        if (!IsFileNameInsideFilesFolder( strFilename ))
                        {
                            // A name that could leave the files folder clears any pending receive
                            // and cancels the transfer.
                            ReceivingFileFromHost.Clear();
                            SendFileCancel(conn);
                            return;
                        }
                        // The name is appended straight onto the folder path, with no separator
                        // inserted.
                        string strFilePath = Settings.strWorldmancerFilesFolderPath + strFilename;

                        // A file that already exists is only reported done to a peer connection.
                        // The file server connection always downloads.
                        if (conn != fileServerConnection && System.IO.File.Exists( strFilePath ) == true)
                        {
                            SendFileDone(conn);
                            return;
                        }

                        ReceivingFileFromHost.FilenameNoPath = strFilename;
                        ReceivingFileFromHost.FilenameWithPath = strFilePath;
                        // Resetting FileBytes makes ReceiveFileData start a new buffer, not append
                        // to an old file.
                        ReceivingFileFromHost.FileBytes = null;

                       ReceivingFileFromHost.nTotalBytes = long.Parse(Parts[1]);
						TotalBytesOfFileSend = ReceivingFileFromHost.nTotalBytes;

                        // Acknowledges zero bytes for this filename before any chunk arrives.
                        SendFileDataAck( conn, ReceivingFileFromHost.FilenameNoPath, 0 );
						
						UpdateStatus("Receiving file '" + strFilename + "'");
                    }
                    break;

                case MsgCodes.FILE_CANCEL:
                    {
                        // Clears the receive state and both progress counters.
                        ReceivingFileFromHost.Clear();

                        CurrentByteOfFileSend = 0;
                        TotalBytesOfFileSend = 0;

						UpdateStatus( "All file transfers canceled by host." );
                    }
                    break;

                // These codes are accepted and ignored.
                case MsgCodes.FILE_REQ:
                case MsgCodes.FILE_DATA_ACK:
                case MsgCodes.FILE_DATA:
                case MsgCodes.FILE_DONE:
                case MsgCodes.FILE_MD5:
                default:
                    break;
            }
        }
		
		/// <summary>
		/// For FILE_DATA, returns only the declared payload size, without the header. For example,
		/// a header declaring 120 returns 120 whatever the message length. Any other message
		/// returns its full length.
		/// </summary>
		public static int GetRequiredByteCount(byte[] message)
		{
			if (message[0] != (byte)MsgCodes.FILE_DATA)
			{
				return message.Length;
			}
			
			int	     nRequiredByteCount = 0;
			int DontCareEndOfIndentedBytes = 0;
			
			GetFileDataIndentedByteLength( message, ref nRequiredByteCount, ref DontCareEndOfIndentedBytes );
			return nRequiredByteCount;
		}
		
		/// <summary>
		/// Reads the decimal count that starts at index 2 and ends at the first space. For example,
		/// with "120" at indexes 2–4 and a space at 5, nDataStartByte becomes 6 and 6 - 3 = 3
		/// digits are parsed.
		/// </summary>
		public static void GetFileDataIndentedByteLength(byte[] message, ref int nNumBytes, ref int nDataStartByte)
		{
			string strFileSizing = "";
			nDataStartByte = 2;
			while (nDataStartByte < message.Length)
			{
			    if (message[nDataStartByte] == ' ')
			    {
			        nDataStartByte++;
			        break;
			    }
			    nDataStartByte++;
			}
			// The count starts at index 2, and the bytes before it are not read.
			strFileSizing = Encoding.ASCII.GetString(message, 2, nDataStartByte - 3);
			nNumBytes = int.Parse(strFileSizing);
		}

        private void ReceiveFileData( NetworkUtils.TcpConnection conn, byte[] message )
        {
            // Chunks that arrive without a FILE_START setting a positive total are ignored.
            if (ReceivingFileFromHost.nTotalBytes <= 0) return;

            int nNumBytesReceivedInThisMsg = 0;
            int nFileDataStartByte = 0;
			
            GetFileDataIndentedByteLength( message, ref nNumBytesReceivedInThisMsg, ref nFileDataStartByte );
			
			// Clamps the count to the bytes actually present after the header.
			if (message.Length - nFileDataStartByte < nNumBytesReceivedInThisMsg)
			{
				nNumBytesReceivedInThisMsg = message.Length - nFileDataStartByte;
			}

            int prevLength = 0;
            if (ReceivingFileFromHost.FileBytes != null)
            {
                prevLength = ReceivingFileFromHost.FileBytes.Length;
            }
            // Each chunk allocates a new array and copies in the previous bytes, so FileBytes
            // always holds everything received so far.
            byte[] buffer = new byte[prevLength + nNumBytesReceivedInThisMsg];
            if (ReceivingFileFromHost.FileBytes != null)
            {
                Buffer.BlockCopy( ReceivingFileFromHost.FileBytes, 0, buffer, 0, prevLength );
            }
            Buffer.BlockCopy( message, nFileDataStartByte, buffer, prevLength, nNumBytesReceivedInThisMsg );
            ReceivingFileFromHost.FileBytes = buffer;
            
            string szFileReceived = ReceivingFileFromHost.FilenameNoPath;
			
			if (buffer != null)
			{
				// Progress is the cumulative byte count, not this chunk's size.
				CurrentByteOfFileSend = buffer.Length;
			}
			
			if (conn == fileServerConnection)
			{
				RefreshUpdaterProgress(CurrentByteOfFileSend, TotalBytesOfFileSend);
			}
			
            // On completion, the progress counters are reset. For the file server, its connection
            // is closed and the updater progress is completed.
            if (ReceivingFileFromHost.CheckFileDone())
            {
                CurrentByteOfFileSend = 0;
                TotalBytesOfFileSend = 0;

                if (conn == fileServerConnection)
                {
                    UpdateStatus("Received file '" + szFileReceived + "' from file server.");
                    CloseFileServerConnection();
                    CompleteUpdaterProgress();
                }
            }

            // Every accepted chunk is acknowledged with its own byte count, including the final
            // one.
            SendFileDataAck( conn, ReceivingFileFromHost.FilenameNoPath, nNumBytesReceivedInThisMsg );
        }

        /// <summary>
        /// Rejects invalid path characters, rooted paths and any segment made only of dots or
        /// spaces, other than ".". For example, "a/../b" fails on ".." while "a/./b" and "a//b"
        /// pass.
        /// </summary>
        private static bool IsFileNameInsideFilesFolder(string strFilename)
        {
            if (strFilename.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(strFilename))
            {
                return false;
            }
            foreach (string strPart in strFilename.Split('\\', '/'))
            {
                if (strPart.Length > 0 && strPart != "." && strPart.Trim(' ', '.').Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Joins parts[nStart..] with single spaces and returns an empty string when nStart is past
        /// the end.
        /// </summary>
        public string BuildStringFromParts(string[] parts, int nStart)
        {
            string strFilename = "";
            for (int nItem = nStart; nItem < parts.Length; nItem++)
            {
                if (nItem > nStart)
                {
                    strFilename += ' ';
                }
                strFilename += parts[nItem];
            }
            return strFilename;
        }

		
        /// <summary>
        /// Acts only on the file server connection. It stops it, clears the field and returns true.
        /// Any other connection, or a null field, returns false.
        /// </summary>
        private bool ProcessDisconnect( NetworkUtils.TcpConnection conn )
        {
            if (conn == fileServerConnection)
            {
                if (fileServerConnection == null) return false;

                fileServerConnection.Stop();
                fileServerConnection = null;

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Sends a bare FILE_CANCEL code. Sending to the file server also closes that connection.
        /// </summary>
        private void SendFileCancel( NetworkUtils.TcpConnection conn )
        {
            string strSend = "";
            strSend += (char)MsgCodes.FILE_CANCEL;

            if (conn != null)
            {
                conn.Send(strSend);
                if (conn == fileServerConnection)
                {
                    CloseFileServerConnection();
                }
            }
        }
		
        /// <summary>
        /// Sends FILE_DONE followed by a literal 0 field. Sending to the file server closes that
        /// connection afterward.
        /// </summary>
        private void SendFileDone( NetworkUtils.TcpConnection conn )
        {
			string strSend = "";
            strSend += (char)MsgCodes.FILE_DONE;
            strSend += ' ';
            strSend += '0';

            if (conn != null)
            {
                conn.Send(strSend);
                
				if (conn == fileServerConnection)
                {
                    CloseFileServerConnection();
                }
            }
		}

        /// <summary>
        /// The acknowledgement text is the code, a literal 0, the byte count and the filename,
        /// separated by spaces.
        /// </summary>
        private void SendFileDataAck( NetworkUtils.TcpConnection conn, string filename, int nBytesReceived )
        {
            string strSend = "";
            strSend += (char)MsgCodes.FILE_DATA_ACK;
            strSend += ' ';
            strSend += '0';
            strSend += ' ';
            strSend += nBytesReceived.ToString();
            strSend += ' ';
            strSend += filename;

            if (conn != null)
            {
                conn.Send(strSend);
            }
        }

		
        /// <summary>
        /// Disposes the form's component container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
