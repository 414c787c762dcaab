using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using System.Runtime.InteropServices;
using System.Text;

namespace Worldmancer2
{
	public static class Settings
	{
		/// <summary>
		/// Sentinel that tells a caller to use the default value in place of this one.
		/// </summary>
		public const int DEFAULT_VAL = -99999;     // meaning to substatute the default value

		[DllImport("user32.dll", SetLastError = false)]
		public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
		[DllImport("gdi32")]
		public static extern int AddFontResource(string lpFileName);


		public static string strWorldmancerFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Worldmancer2";
		public static string strWorldmancerFilesFolderPath = strWorldmancerFilePath + "\\Files\\";
		public static string strUpdateBatchFileNamePath = strWorldmancerFilePath + "\\Update_Worldmancer.bat";

		/// <summary>
		/// These initialisers may read constants declared further down, because const values are
		/// fixed at compile time and do not depend on static initialisation order.
		/// </summary>
		public static int nSpaceBetweenRooms = nBaseSpaceBetweenRooms;	// when drawing rooms, this is the space between their borders (pixels)
		public static float fScaleFactor = fBaseScaleFactor;	// when scaling, the room and space between rooms is multiplied by this amount
		public static float fObjScaleFactor = fBaseObjScaleFactor; // Same as above, for objects

		public const int nBaseSpaceBetweenRooms = 10;		// when drawing rooms, this is the space between their borders (pixels)
		public const float fBaseScaleFactor = 1.2f;		// when scaling, the room and space between rooms is multiplied by this amount
		public const float fBaseObjScaleFactor = 1.0f; // Same as above, for objects
		public const float fBaseRoomSizeX = 18.0f;		// default room size X
		public const float fBaseRoomSizeY = 18.0f;		// default room size Y
		public const float fBaseObjSizeX = 20.0f;		// default object size X
		public const float fBaseObjSizeY = 20.0f;		// default object size Y
		/// <summary>
		/// Only the scale factor and room spacing go back to their base values; fObjScaleFactor and
		/// the other settings are left as they are.
		/// </summary>
		public static void ResetToDefaults()
		{
			fScaleFactor = fBaseScaleFactor;
			nSpaceBetweenRooms = nBaseSpaceBetweenRooms;
		}

		// GLOBAL SETTINGS
		// Saved in Worldmancer/WorldmancerSettings.txt
		public static int nNumExitsToTraverse = -1;						// for debugging
		public static string strLastFileOpened = null;					// last zone file opened (set at end of workflow)
		public static string strLastZonesOpened = null;					// last series of zones opened (set at end of workflow)
		public static string strDefaultWorldFileBaseFolder = null;
		public static bool AutoLoadLastArea = true;						// should we automatically load the last area we had opened?
		public static bool ColorRoomsBySector = false;					// should we color rooms by their sectors (config setting)

		// drawings
		public static Font NumberFont = new Font( "Arial", 7 );		// used when outputting number
		public static SolidBrush NumberBrush = new SolidBrush( Color.Black );		// used when outputting number
		public static Font LevelNumberFont = new Font( "Arial", 7 );
		public static SolidBrush LevelNumberBrush = new SolidBrush( Color.Red );

		public static int nHoverTimerMilliseconds = 100;

		// Bytes that frame messages to and from the update file server
		public const byte nMessageStartSTX = 2;
		public const byte nMessageEndETX = 3;
		public const byte nMessageDelimiterCtrlD = 4;
		public const byte nMessageEofCtrlI = 9;

		static void WriteSetting( StringBuilder sb, string strSettingName, bool bValue )
		{
			WriteSetting( sb, strSettingName, bValue.ToString() );
		}
		static void WriteSetting( StringBuilder sb, string strSettingName, int nValue )
		{
			WriteSetting( sb, strSettingName, nValue.ToString() );
		}
		static void WriteSetting( StringBuilder sb, string strSettingName, float fValue )
		{
			WriteSetting( sb, strSettingName, fValue.ToString() );
		}
		static void WriteSetting( StringBuilder sb, string strSettingName, string strValue )
		{
			// Null or empty values write no line at all, so on the next load that field keeps its
			// startup value.
			if (strValue == null || strValue == "")
				return;

			sb.AppendLine( strSettingName + ": " + strValue );
		}

		public static void SaveSettings()
		{
			// The settings file goes in a "Worldmancer" folder, not under strWorldmancerFilePath.
			// LoadSettings must use this same folder.
			string path = Environment.GetFolderPath( Environment.SpecialFolder.Personal ) + "\\Worldmancer";
			if (!Directory.Exists( path ))
				Directory.CreateDirectory( path );

			StringBuilder sb = new StringBuilder();

			WriteSetting( sb, "LastFileOpened", strLastFileOpened );
			WriteSetting( sb, "AutoLoadLastArea", AutoLoadLastArea );
			WriteSetting( sb, "ScaleFactor", fScaleFactor );
			WriteSetting( sb, "SpaceBetweenRooms", nSpaceBetweenRooms );
			WriteSetting( sb, "ColorRoomsBySector", ColorRoomsBySector );
			WriteSetting( sb, "DefaultWorldFileBaseFolder", strDefaultWorldFileBaseFolder );
			WriteSetting( sb, "LastZonesOpened", strLastZonesOpened );

			// Each save overwrites the whole file.
			using (StreamWriter outfile = new StreamWriter( path + @"\WorldmancerSettings.txt" ))
				outfile.Write( sb.ToString() );
		}

		// breaks up a single line and does something with it
		public static void ParseOneSetting( string line )
		{
			char[] first_sep = new char[] { ' ' };
			string[] first_split = line.Split( first_sep, StringSplitOptions.RemoveEmptyEntries );

			// The line is expected as "Name: value" with no leading space. String values take
			// everything after the name and one space, so paths with spaces stay whole. For
			// example, "LastFileOpened: C:\My Zones\a.are" gives "C:\My Zones\a.are". Unknown
			// names are ignored.
			if (first_split[0] == "LastFileOpened:")
				strLastFileOpened = line.Substring( first_split[0].Length + 1 );
			else if (first_split[0] == "LastZonesOpened:")
				strLastZonesOpened = line.Substring( first_split[0].Length + 1 );
			else if (first_split[0] == "AutoLoadLastArea:")
				AutoLoadLastArea = Convert.ToBoolean( first_split[1] );
			else if (first_split[0] == "ScaleFactor:")
				fScaleFactor = (float)Convert.ToDouble( first_split[1] );
			else if (first_split[0] == "SpaceBetweenRooms:")
				nSpaceBetweenRooms = Convert.ToInt32( first_split[1] );
			else if (first_split[0] == "ColorRoomsBySector:")
				ColorRoomsBySector = Convert.ToBoolean( first_split[1] );
			else if (first_split[0] == "DefaultWorldFileBaseFolder:")
				strDefaultWorldFileBaseFolder = line.Substring( first_split[0].Length + 1 );
		}

		/// <summary>
		/// Returns false if the file is missing or reading it throws. If a line throws partway
		/// through, the settings parsed before it stay applied.
		/// </summary>
		public static bool LoadSettings()
		{
			try
			{
                string strFilePath = Environment.GetFolderPath( Environment.SpecialFolder.Personal ) + @"\Worldmancer\WorldmancerSettings.txt";
				if (!File.Exists( strFilePath ))
					return false;

				// First, parse the full input file, and put its contents into the array
				using (StreamReader sr = new StreamReader( strFilePath ))
				{
					string line;

					// Read and display lines from the file until the end of 
					// the file is reached.
					while ((line = sr.ReadLine()) != null)
						ParseOneSetting( line );
				}

				return true;
			}
			catch (Exception e)
			{
				// Let the user know what went wrong.
				Console.WriteLine( "The file could not be read:" );
				Console.WriteLine( e.Message );
			}

			return false;
		}

        public static void InstallFonts()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            string strFilePath = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ) + @"\Resources\FSEX300.ttf";
            // The font is added for the current session only and is not installed permanently.
            AddFontResource( strFilePath );
            const uint WM_FONTCHANGE = 0x001D;
            const int HWND_BROADCAST = 0xffff;
            // Broadcasting WM_FONTCHANGE tells top-level windows that the font list has changed,
            // so they can pick up the new font.
            SendMessage( HWND_BROADCAST, WM_FONTCHANGE, 0, 0 );
        }
	}
}
