/*
 * Handles the main form's zone and room editing actions: writing rooms, objects and mobs to disk
 * by zone number, editing the selected room's colored title and description, the color palette,
 * map highlight modes, removing zones, and a background update check. Most handlers read or change
 * the shared fields SelectedRoom, BaseRoom, ZoneList, currentCC/currentColor and Highlight, then
 * invalidate pictureBoxMainMap so the map repaints from that state. Room text lives in the rich
 * text boxes until SaveSelectedRoomDesc copies it into the RoomData, so every room save path calls
 * it before writing. Zone saves pick the zone by a linear search of ZoneList and quietly do
 * nothing when no zone has that number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Resources;

namespace Worldmancer2
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Plain save of one zone; the overload below with bSaveAs false.
        /// </summary>
        private void SaveAllInZone(int nZoneNumber)
        {
            SaveAllInZone(nZoneNumber, false);
        }

        /// <summary>
        /// Writes rooms, then objects, then mobs for the zone, each through its own Save...InZone,
        /// so each part posts its own status line before the combined one. With bSaveAs true each
        /// Zone method is the "As" variant rather than the plain save. An unknown zone number still
        /// ends with the "All files" status, because the three helpers just find no match.
        /// </summary>
        private void SaveAllInZone(int nZoneNumber, bool bSaveAs)
        {
            SaveRoomsInZone(nZoneNumber, bSaveAs);
            SaveObjsInZone(nZoneNumber, bSaveAs);
            SaveMobsInZone(nZoneNumber, bSaveAs);

            UpdateStatus("All files in zone " + nZoneNumber.ToString() + " saved.");
            
        }

		/// <summary>
		/// Plain save of one zone's rooms; the overload below with bSaveAs false.
		/// </summary>
		private void SaveRoomsInZone(int nZoneNumber)
        {
            SaveRoomsInZone(nZoneNumber, false);
		}

        /// <summary>
        /// Pushes the editor text into SelectedRoom first, so an unsaved description edit is
        /// written out with the zone's rooms. The loop stops at the first zone whose number
        /// matches, so only one zone is ever written, even if two share a number.
        /// </summary>
        private void SaveRoomsInZone(int nZoneNumber, bool bSaveAs)
        {
            SaveSelectedRoomDesc();

            foreach (Zone z in ZoneList)
            {
                if (z.number == nZoneNumber)
                {
                    if (bSaveAs)
                    {
                        z.SaveRoomsXmlAs();
                    }
                    else
                    {
                        z.SaveRoomsXml();
                    }

                    UpdateStatus("Saved rooms in zone " + z.number.ToString() + ".");
                    break;
                }
            }
        }

        /// <summary>
        /// Writes every loaded zone's rooms with the plain save, after first copying the editors
        /// into SelectedRoom as the zone save does.
        /// </summary>
        private void SaveAllRooms()
		{
			SaveSelectedRoomDesc();
			foreach (Zone z in ZoneList) {
				z.SaveRoomsXml();
			}

			UpdateStatus("All rooms saved.");
		}

        /// <summary>
        /// Plain save of one zone's objects; the overload below with bSaveAs false.
        /// </summary>
        private void SaveObjsInZone(int nZoneNumber)
        {
            SaveObjsInZone(nZoneNumber, false);
        }

        /// <summary>
        /// Same search-and-break pattern as SaveRoomsInZone, but it does not call
        /// SaveSelectedRoomDesc, since only object data is written.
        /// </summary>
        private void SaveObjsInZone(int nZoneNumber, bool bSaveAs)
        {
            foreach (Zone z in ZoneList)
            {
                if (z.number == nZoneNumber)
                {
                    if (bSaveAs)
                    {
                        z.SaveObjsXmlAs();
                    }
                    else
                    {
                        z.SaveObjsXml();
                    }

                    UpdateStatus("Saved objs in zone " + z.number.ToString() + ".");
                    break;
                }
            }
        }

		/// <summary>
		/// Writes every loaded zone's objects; no editor sync is needed here.
		/// </summary>
		private void SaveAllObjs()
		{
			foreach (Zone z in ZoneList) {
				z.SaveObjsXml();
			}

			UpdateStatus("All objs saved.");
		}


        /// <summary>
        /// Plain save of one zone's mobs; the overload below with bSaveAs false.
        /// </summary>
        private void SaveMobsInZone(int nZoneNumber)
        {
            SaveMobsInZone(nZoneNumber, false);
        }

        /// <summary>
        /// Same first-match search as the room and object versions; a zone number with no match
        /// posts no status.
        /// </summary>
        private void SaveMobsInZone(int nZoneNumber, bool bSaveAs)
        {
            foreach (Zone z in ZoneList)
            {
                if (z.number == nZoneNumber)
                {
                    if (bSaveAs)
                    {
                        z.SaveMobsXmlAs();
                    }
                    else
                    {
                        z.SaveMobsXml();
                    }

                    UpdateStatus("Saved mobs in zone " + z.number.ToString() + ".");
                    break;
                }
            }
        }


		/// <summary>
		/// Writes every loaded zone's mobs with the plain save.
		/// </summary>
		private void SaveAllMobs()
		{
			foreach (Zone z in ZoneList) {
				z.SaveMobsXml();
			}

			UpdateStatus("All Mobs saved.");
		}
        /// <summary>
        /// Single-click form: changes the current color and applies it only to a selection in
        /// either editor.
        /// </summary>
        private void SetColor(char code)
        {
            SetColor(code, false);
        }

        /// <summary>
        /// Sets the current color code and its display color from DescriptionHandler, then applies
        /// it. With bDblClick the whole description is selected, colored, and the selection
        /// collapsed, so the following description selection check sees length 0 and is skipped.
        /// Any remaining selection in either editor is recolored and collapsed.
        /// InvalidateColorButtons makes each palette button repaint, so the dashed border moves to
        /// the new currentCC.
        /// </summary>
        private void SetColor(char code, bool bDblClick)
        {
            currentCC = code;
            currentColor = DescriptionHandler.GetColorForCode(currentCC);


            if (bDblClick)
            {
                richTextBoxDescription.SelectionStart = 0;
                richTextBoxDescription.SelectionLength = richTextBoxDescription.TextLength;
                richTextBoxDescription.SelectionColor = currentColor;
                richTextBoxDescription.SelectionLength = 0;
            }

            // if we have a selection get rid of it.....
            if (richTextBoxDescription.SelectionLength > 0)
            {
                // Collapsing the selection keeps SelectionStart, so the caret stays at the start
                // of the text just colored.
                richTextBoxDescription.SelectionColor = currentColor;
                richTextBoxDescription.SelectionLength = 0;
            }

            if (richTextBoxTitle.SelectionLength > 0)
            {
                richTextBoxTitle.SelectionColor = currentColor;
                richTextBoxTitle.SelectionLength = 0;
            }

            InvalidateColorButtons();
        }

        /// <summary>
        /// Passes currentColor so DescriptionHandler can color whatever the mouse just selected in
        /// the description.
        /// </summary>
        private void richTextBoxDescription_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DescriptionHandler.RichTextMouseUp(sender, e, currentColor);
        }

        /// <summary>
        /// Same as the description handler, for the single-line title editor.
        /// </summary>
        private void richTextBoxTitle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DescriptionHandler.RichTextMouseUp(sender, e, currentColor);
        }
        /// <summary>
        /// Maps a color code to its palette button; buttonColor_Paint relies on it to find the
        /// button that gets the border. The extra char cases share a button with a named constant.
        /// Because C# rejects duplicate case labels, those chars cannot equal any of the
        /// DescriptionHandler constants listed here. An unlisted code returns null, and then no
        /// button matches the sender, so none gets a border.
        /// </summary>
        public Button GetButtonForCode(char c)
        {
            switch (c)
            {
                case DescriptionHandler.ColorCodeMudTextRed:
                    return buttonDarkRed;

                case DescriptionHandler.ColorCodeMudTextYellow:
                    return buttonDarkYellow;

                case DescriptionHandler.ColorCodeMudTextGreen:
                    return buttonDarkGreen;

                case DescriptionHandler.ColorCodeMudTextCyan:
                    return buttonDarkCyan;

                case DescriptionHandler.ColorCodeMudTextBlue:
                    return buttonDarkBlue;

                case DescriptionHandler.ColorCodeMudTextMagenta:
                    return buttonDarkMagenta;

                case DescriptionHandler.ColorCodeMudTextWhite:
                case 'n':
                    return buttonDarkWhite;

                case DescriptionHandler.ColorCodeMudTextBlack:
                case 'k':
                    return buttonDarkBlack;

                case DescriptionHandler.ColorCodeMudTextBrightRed:
                    return buttonBrightRed;

                case DescriptionHandler.ColorCodeMudTextBrightYellow:
                    return buttonBrightYellow;

                case DescriptionHandler.ColorCodeMudTextBrightGreen:
                    return buttonBrightGreen;

                case DescriptionHandler.ColorCodeMudTextBrightCyan:
                    return buttonBrightCyan;

                case DescriptionHandler.ColorCodeMudTextBrightBlue:
                    return buttonBrightBlue;

                case DescriptionHandler.ColorCodeMudTextBrightMagenta:
                    return buttonBrightMagenta;

                case DescriptionHandler.ColorCodeMudTextBrightWhite:
                    return buttonBrightWhite;

                case DescriptionHandler.ColorCodeMudTextBrightBlack:
                case 'K':
                    return buttonBrightBlack;
            }

            return null;
        }

        /// <summary>
        /// Forces all sixteen palette buttons to repaint, because the previously bordered button
        /// must lose its border as well as the new one gaining it.
        /// </summary>
        private void InvalidateColorButtons()
        {
            buttonDarkBlack.Invalidate();
            buttonDarkBlue.Invalidate();
            buttonDarkGreen.Invalidate();
            buttonDarkCyan.Invalidate();
            buttonDarkRed.Invalidate();
            buttonDarkMagenta.Invalidate();
            buttonDarkYellow.Invalidate();
            buttonDarkWhite.Invalidate();

            buttonBrightBlack.Invalidate();
            buttonBrightBlue.Invalidate();
            buttonBrightGreen.Invalidate();
            buttonBrightCyan.Invalidate();
            buttonBrightRed.Invalidate();
            buttonBrightMagenta.Invalidate();
            buttonBrightYellow.Invalidate();
            buttonBrightWhite.Invalidate();
        }

        /// <summary>
        /// Shared Paint handler for the palette buttons: it returns early for every button except
        /// the one matching currentCC. The rectangle is sized from buttonDarkRed for all buttons,
        /// so they are expected to share its size. For a 24x20 button the border rectangle is x 2,
        /// y 1, width 21, height 19.
        /// </summary>
        private void buttonColor_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Button selButton = GetButtonForCode(currentCC);
            if (selButton != (Button)sender)
            {
                return;
            }


            Rectangle r = new Rectangle(2,1,buttonDarkRed.Width-3, buttonDarkRed.Height-1);

            Color c = Color.Crimson;
            ButtonBorderStyle b = ButtonBorderStyle.Dashed;

            ControlPaint.DrawBorder(e.Graphics, r, c, b);
        }

        /// <summary>
        /// Reformats both editors in place; the description takes the multi-line form and the title
        /// the single-line one.
        /// </summary>
        private void buttonFormatDesc_Click(object sender, EventArgs e)
        {
            DescriptionHandler.FormatMultiLineDesc(richTextBoxDescription);
            DescriptionHandler.FormatSingleLineDesc(richTextBoxTitle);
        }

        /// <summary>
        /// Empties only the description editor; the room keeps its old text until
        /// SaveSelectedRoomDesc runs.
        /// </summary>
        private void buttonClearDesc_Click(object sender, EventArgs e)
        {
            richTextBoxDescription.Text = "";
        }

        /// <summary>
        /// Reloads title, description and notes from SelectedRoom, dropping any edits not yet
        /// copied by SaveSelectedRoomDesc.
        /// </summary>
        private void buttonAbortDesc_Click(object sender, EventArgs e)
        {
            if (SelectedRoom == null)
            {
                return;
            }

            // abort will just set the text to the room's datasource for description and name ignoring any of the input
            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxDescription, SelectedRoom.description);
            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxTitle, SelectedRoom.name);
            richTextBoxNotes.Text = SelectedRoom.notes;
        }

        /// <summary>
        /// Copies the editors back into SelectedRoom as color-coded strings, and returns early when
        /// all three values already match, so an unchanged room is neither touched nor redrawn.
        /// Public so other forms can flush pending edits before acting on the room.
        /// </summary>
        public void SaveSelectedRoomDesc()
        {
            if (SelectedRoom == null)
            {
                return;
            }

            String desc = DescriptionHandler.GetColoredTextFromRichEdit(richTextBoxDescription);
            String name = DescriptionHandler.GetColoredTextFromRichEdit(richTextBoxTitle);

            if (SelectedRoom.description == desc && SelectedRoom.name == name && SelectedRoom.notes == richTextBoxNotes.Text)
            {
                return;
            }

            SelectedRoom.description = desc;
            SelectedRoom.name = name;
            SelectedRoom.notes = richTextBoxNotes.Text;

            // Called after the new text is stored, so the room's plain-text copies are built from
            // the updated name and description.
            SelectedRoom.PrepareNoColorDescs();

            // The map only shows room text state while a highlight mode is on, so it is repainted
            // just in that case.
            if (Highlight != Highlights.None)
            {
                pictureBoxMainMap.Invalidate();
            }
        }

        /// <summary>
        /// Flushes the editors first; that call already ignores a null SelectedRoom, and the null
        /// check after it only guards the status text and the room form update.
        /// </summary>
        private void buttonSaveDesc_Click(object sender, EventArgs e)
        {
            SaveSelectedRoomDesc();

            if (SelectedRoom == null)
            {
                return;
            }

            UpdateStatus("Room " + SelectedRoom.number.ToString() + " saved.");

            // Keeps an open room window in step with the saved name and description; a hidden or
            // missing one is skipped.
            if (RoomForm != null && RoomForm.Visible) {
            	RoomForm.UpdateRoomDesc(SelectedRoom.description);
            	RoomForm.UpdateRoomName(SelectedRoom.name);
           	}

        }

        /// <summary>
        /// Round-trips the description through its color-coded string: ChangeStartingColorCode
        /// rewrites it by ref to begin with currentCC, then the editor is refilled from the result.
        /// </summary>
        private void buttonColorStartDesc_Click(object sender, EventArgs e)
        {
            String desc = DescriptionHandler.GetColoredTextFromRichEdit(richTextBoxDescription);

            DescriptionHandler.ChangeStartingColorCode(currentCC, ref desc);

            DescriptionHandler.SetColoredTextOnRichEdit(richTextBoxDescription, desc);
        }

        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BeginEditSelectedRoom();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRoom(SelectedRoom);
        }

        /// <summary>
        /// Opens a modeless exit editor owned by the main form, for SelectedRoom and the given
        /// direction; the six handlers below differ only in the direction.
        /// </summary>
        private void ShowExitForm(Dirs dir)
        {
            Form_Exit f = new Form_Exit(this, SelectedRoom, dir);
            f.Show(this);
        }

        private void editNorthExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.NORTH);
        }

        private void editSouthExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.SOUTH);
        }

        private void editEastExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.EAST);
        }

        private void editWestExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.WEST);
        }

        private void editUpExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.UP);
        }

        private void editDownExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowExitForm(Dirs.DOWN);
        }

        /// <summary>
        /// Removes the first zone with this number from ZoneList, then refreshes the room and
        /// object lists and selects a room in whatever zone remains.
        /// </summary>
        private void RemoveArea(int nZoneNum)
        {
            // remove zone from list
            foreach (Zone z in ZoneList)
            {
                // Remove and then break must stay together: removing from a List during foreach
                // and then advancing the enumerator would throw InvalidOperationException.
                if (z.number == nZoneNum)
                {
                    // set selected room and base room to null so we don't try to read from free'd memory
                    SelectedRoom = null;
                    BaseRoom = null;

                    richTextBoxDescription.Text = "";
                    richTextBoxTitle.Text = "";

                    // Clears every room slot of the zone's world array, so anything still holding
                    // this Zone sees no rooms.
                    for (int i = 0; i < Zone.MaxRooms; i++)
                    {
                        z.world[i] = null;
                    }

                    ZoneList.Remove(z);
                    break;
                }
            }
            
            // The lists are rebuilt after the zone is gone, so they no longer show its rooms or
            // objects.
            RebuildRoomList();
            RebuildObjList();

            // select some other room in another zone, first one we find, if none, then nothing
            bool bFound = false;
            // Scans zones in list order and each world array from slot 0, selecting the first
            // non-null room. Both loops break once it is found; with no zones left nothing is
            // selected and SelectedRoom stays null.
            foreach (Zone z in ZoneList)
            {
                for (int i = 0; i < Zone.MaxRooms; i++ )
                {
                    if (z.world[i] != null)
                    {
                        Select(z.world[i]);
                        bFound = true;
                        break;
                    }
                }

                if (bFound)
                {
                    break;
                }
            }

            // redraw
            pictureBoxMainMap.Invalidate();
            // The object map window refreshes only if it has been created.
            if (ObjMapForm != null)
            {
                ObjMapForm.UpdateFromMain();
            }
        }

        /// <summary>
        /// Drops every zone at once. Unlike RemoveArea it does not null out world entries and
        /// selects nothing afterwards.
        /// </summary>
        private void RemoveAllAreas()
        {
            SelectedRoom = null;
            BaseRoom = null;

            richTextBoxDescription.Text = "";
            richTextBoxTitle.Text = "";

            ZoneList.Clear();
            RebuildRoomList();
            RebuildObjList();

            // redraw
            pictureBoxMainMap.Invalidate();
            if (ObjMapForm != null)
            {
                ObjMapForm.UpdateFromMain();
            }
        }

        /// <summary>
        /// The zone to remove is taken from the selected room, so with no room selected there is no
        /// zone to name.
        /// </summary>
        private void removeAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedRoom == null)
            {
                MessageBox.Show("No zone selected.");
                return;
            }

            String strPrompt = "Are you sure you want to remove zone " + SelectedRoom.zone.ToString() + "?";

            DialogResult response = MessageBox.Show(strPrompt, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (response == DialogResult.Yes)
            {
                // Removes by SelectedRoom.zone, the zone field of the room, not a number derived
                // from the room vnum.
                RemoveArea(SelectedRoom.zone);
            }
        }

        /// <summary>
        /// Copies from the current room; the two copy variants differ only in the called method,
        /// and pasting goes through PasteRoom.
        /// </summary>
        private void copyRoomValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyRoomValues(SelectedRoom);
        }

        private void copyRoomValueswithOreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyRoomOre(SelectedRoom);
        }


        private void pasteRoomValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteRoom();
        }

        /// <summary>
        /// Reads the menu item's checked state, stores it in Settings and saves it, then repaints
        /// the map so rooms are drawn the new way.
        /// </summary>
        private void colorRoomsBySectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateCurrentZoneFileNames();
            Settings.ColorRoomsBySector = colorRoomsBySectorToolStripMenuItem.Checked;
            Settings.SaveSettings();

            pictureBoxMainMap.Invalidate();
        }

        /// <summary>
        /// Opens a modeless flag editor for the room; ShowSelectedRoomFlags is the public method
        /// that redraws the flag text afterwards.
        /// </summary>
        private void buttonFlags_Click(object sender, EventArgs e)
        {
            Form_Flag f = new Form_Flag(SelectedRoom, FlagTypes.RoomFlagType);
            f.Show(this);
        }

        // Shows the selected room's flags again after the Flags window has changed them
        public void ShowSelectedRoomFlags()
        {
            if (SelectedRoom != null)
            {
                // Prints the room's flag bits using the Constants.room_bits names; the map repaint
                // below runs even with no room selected.
                Utils.PrintRoomFlagsToRichTextBox(richTextBoxFlags, SelectedRoom.room_flags, Constants.room_bits);
            }
            pictureBoxMainMap.Invalidate();
        }

		/// <summary>
		/// The combo index is stored as the sector value, so the item order must match the sector
		/// numbering. No selection gives -1.
		/// </summary>
		private void comboBoxSectorType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SelectedRoom == null) {
				return;
			}

			SelectedRoom.sector_type = comboBoxSectorType.SelectedIndex;
		}

        /// <summary>
        /// Stores the combo index as the climate, so the list order is the climate numbering.
        /// </summary>
        private void comboBoxClimate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedRoom == null)
            {
                return;
            }

            SelectedRoom.climate = comboBoxClimate.SelectedIndex;
        }

        /// <summary>
        /// Stores the combo index as the nation number, so the list order is the nation numbering.
        /// </summary>
        private void comboBoxNation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedRoom == null)
            {
                return;
            }

            SelectedRoom.nation_number = comboBoxNation.SelectedIndex;
        }

        private void comboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedRoom == null)
            {
                return;
            }

			// we don't have an input for none....

            SelectedRoom.size = comboBoxSize.SelectedIndex;
			// Shifts the index down one: index 0 stores -1, index 3 stores 2, and no selection
			// (-1) also stays -1.
			if (SelectedRoom.size >= 0) {
				SelectedRoom.size -= 1;
			}
        }

		/// <summary>
		/// Right-click highlight toggle. All five option panels go back to the default color first.
		/// Picking the active mode turns highlighting off and leaves every panel plain. Picking
		/// another mode sets it and tints its panel if one was passed. Example: with Sector on,
		/// right-clicking the climate box sets Climate and tints panelClimate; right-clicking it
		/// again sets None. The map repaints only when the mode actually changes, and the return
		/// value is true when a mode is now on.
		/// </summary>
		private Boolean ToggleHighlight(Highlights hl, Panel p)
		{
			panelSectorType.BackColor = Control.DefaultBackColor;
			panelClimate.BackColor = Control.DefaultBackColor;
			panelNation.BackColor = Control.DefaultBackColor;
			panelSize.BackColor = Control.DefaultBackColor;
			panelFlags.BackColor = Control.DefaultBackColor;
			Boolean bSelected = false;

			Highlights oldHighlight = Highlight;
			if (Highlight == hl) {
				Highlight = Highlights.None;
				bSelected = false;
			} else {
				Highlight = hl;
				bSelected = true;

				// look up corresponding panel
				if (p != null) {
					p.BackColor = HighlightColor;
				}
			}

			if (oldHighlight != Highlight) {
				pictureBoxMainMap.Invalidate();
			}

			return bSelected;
		}

		/// <summary>
		/// Turns off any highlight and repaints; the panel tints are left as they are.
		/// </summary>
		private void highlightsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Highlight = Highlights.None;
			pictureBoxMainMap.Invalidate();
		}

		/// <summary>
		/// Only a single right click toggles; a left click still opens the combo normally. The same
		/// pattern repeats for the other boxes below.
		/// </summary>
		private void comboBoxSectorType_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.Sector, panelSectorType);
            }
		}

		private void comboBoxClimate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.Climate, panelClimate);
            }
		}

		private void comboBoxNation_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.Nation, panelNation);
            }
		}

		private void comboBoxSize_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.Size, panelSize);
            }
		}

		/// <summary>
		/// The flag text and the Flags button both toggle the same MatchingFlag mode and panel.
		/// </summary>
		private void richTextBoxFlags_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.MatchingFlag, panelFlags);
            }
		}


		private void buttonFlags_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (Utils.IsMouseDownSingleRightClick(e))
            {
                ToggleHighlight(Highlights.MatchingFlag, panelFlags);
            }
		}

		private void adjacentZonesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// 1. If an exit doesn't point to a room we already have loaded
			// 2.	Check to see if there's a file with that zone num in the directory and load it
			// If we don't load it, there's nothing more to do due to the directory not having that zone

			if (SelectedRoom == null) {
				return;
			}

			// Checks all six exit slots. An exit whose target room is not loaded triggers a zone
			// load.
			for (int i = 0; i < 6; i++) {
				if (SelectedRoom.dir_option[i] != null && GetRoomForVnum(SelectedRoom.dir_option[i].to_room) == null) {
					// The zone number is the target vnum divided by 100 with integer division; a
					// to_room of 3045 gives zone 30.
					int nZoneNum = SelectedRoom.dir_option[i].to_room / 100;

					// see if zone is loaded, if not load it
					Zone z = FindZoneForNum(nZoneNum);
					if (z == null) {
						// see if zone exists in the dir, if so load it
						
						// build zone file name
						String strZoneFile = Path.GetDirectoryName(Settings.strLastFileOpened);
						// Builds a path in the folder of the last opened file, such as
						// "<folder>\30" plus WldExtension. The XML form is tried first by adding
						// XmlExtension, and the plain file only when that returns null.
						strZoneFile += "\\" + nZoneNum.ToString() + WldExtension;

						if (LoadAreaFile(strZoneFile + XmlExtension) == null) {
							LoadAreaFile(strZoneFile);
						}

						// refigure map positioning
						AssignCoordinates(BaseRoom);
					}
				}
			}
		}

		private void removeAllAreasToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RemoveAllAreas();
		}

		private void deleteDelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteRoom(SelectedRoom);
		}

		/// <summary>
		/// These three handlers only switch edit mode; the target room is chosen later through that
		/// mode.
		/// </summary>
		private void flyUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeEditMode(EditModes.SelectFlyUpRoom);
		}
		
		private void flyDownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeEditMode(EditModes.SelectFlyDownRoom);
		}

		private void fallToToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeEditMode(EditModes.SelectFallToRoom);
		}

		/// <summary>
		/// Room, object and mob search all go through DoFind with the data type to look for; the
		/// generic Select item searches rooms.
		/// </summary>
		private void roomToolStripMenuItemSelectRoom_Click(object sender, EventArgs e)
		{
			DoFind(AreaDataType.Room);
		}

		private void objToolStripMenuItemSelectObj_Click(object sender, EventArgs e)
		{
			DoFind(AreaDataType.Obj);
		}

		private void mobToolStripMenuItemSelectMob_Click(object sender, EventArgs e)
		{
			DoFind(AreaDataType.Mob);
		}

		private void selectToolStripMenuItemSelect_Click(object sender, EventArgs e)
		{
			DoFind(AreaDataType.Room);
		}

		/// <summary>
		/// The creation dialogs are modeless, centered on and owned by the main form.
		/// </summary>
		private void newZoneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_NewZone f = new Form_NewZone(this);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
		}

		private void newRoomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Create f = new Form_Create(this, AreaDataType.Room);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
		}

		private void newObjToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Create f = new Form_Create(this, AreaDataType.Obj);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
		}

		private void newMobToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Create f = new Form_Create(this, AreaDataType.Mob);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
		}

		/// <summary>
		/// Adds a new room above or below the selected one through AddRoomInDir.
		/// </summary>
		private void createRoomUpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AddRoomInDir(SelectedRoom, Dirs.UP);
		}

		private void createRoomDownToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AddRoomInDir(SelectedRoom, Dirs.DOWN);
		}

		private void mineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Mine f = new Form_Mine(this, SelectedRoom);
			Utils.CenterFormOnForm(f, this);
			f.Show(this);
		}

		/// <summary>
		/// Zeroes both ore slots, the reset and the starting amount, which is how a room shows it
		/// has no mine.
		/// </summary>
		private void removeMineToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (SelectedRoom == null) {
				return;
			}

			SelectedRoom.ore[0] = 0;
			SelectedRoom.ore[1] = 0;
			SelectedRoom.ore_reset = 0;
			SelectedRoom.ore_starting_amount = 0;

			UpdateStatus("Mine data cleared from room " + SelectedRoom.strNumber + ".");
		}

		/// <summary>
		/// The map repaints after each delete so the removed room or exit disappears at once.
		/// </summary>
		private void deleteRoomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteRoom(SelectedRoom);
			pictureBoxMainMap.Invalidate();
		}

		private void deleteExitNorthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.NORTH);
			pictureBoxMainMap.Invalidate();
		}

		private void deleteExitSouthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.SOUTH);
			pictureBoxMainMap.Invalidate();
		}


		private void deleteExitEastToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.EAST);
			pictureBoxMainMap.Invalidate();
		}

		private void deleteExitWestToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.WEST);
			pictureBoxMainMap.Invalidate();
		}

		private void deleteExitUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.UP);
			pictureBoxMainMap.Invalidate();
		}

		private void deleteExitDownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteExit(SelectedRoom, Dirs.DOWN);
			pictureBoxMainMap.Invalidate();
		}

		/// <summary>
		/// A fly_up of 0 or below counts as unset, and removing sets it to -1. The linked room's
		/// fly_down is cleared only if it still points back here, so a one-way link elsewhere is
		/// kept.
		/// </summary>
		private void removeFlyUpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (SelectedRoom == null || SelectedRoom.fly_up <= 0) {
				return;
			}

			RoomData r = GetRoomForVnum(SelectedRoom.fly_up);

			SelectedRoom.fly_up = -1;

			// remove other match if needed
			if (r != null && r.fly_down == SelectedRoom.number) {
				r.fly_down = -1;
			}

			UpdateStatus("Fly up data cleared from room " + SelectedRoom.strNumber + ".");
			pictureBoxMainMap.Invalidate();
		}

		/// <summary>
		/// Mirror of fly up removal: the other room's fly_up is cleared only when it names this
		/// room.
		/// </summary>
		private void removeFlyDownToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (SelectedRoom == null || SelectedRoom.fly_down <= 0) {
				return;
			}

			RoomData r = GetRoomForVnum(SelectedRoom.fly_down);

			SelectedRoom.fly_down = -1;

			// remove other match if needed
			if (r != null && r.fly_up == SelectedRoom.number) {
				r.fly_up = -1;
			}

			UpdateStatus("Fly down data cleared from room " + SelectedRoom.strNumber + ".");
			pictureBoxMainMap.Invalidate();
		}

		/// <summary>
		/// Sets ground to -1 with no check on any other room and no map repaint.
		/// </summary>
		private void removeFallToToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (SelectedRoom == null) {
				return;
			}

			SelectedRoom.ground = -1;

			UpdateStatus("Fall To data cleared from room " + SelectedRoom.strNumber + ".");
		}

		private void selectablePictureBoxObjs_Paint(Object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void selectablePictureBoxObjs_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void selectablePictureBoxObjs_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void Form1_ResizeEnd(Object sender, System.EventArgs e)
		{
			// if we don't force the map control to be redrawn, when the form size is changed bigger it will not display below the old size.
			pictureBoxMainMap.Invalidate();

			// A docked object map sits inside this form, so its picture box must repaint too; a
			// floating one repaints with its own window.
			if (ObjMapForm != null && ObjMapForm.Docked) {
				ObjMapForm.selectablePictureBoxObjs.Invalidate();
			}
		}

		private void Form1_Resize(Object sender, System.EventArgs e)
		{
			// if we don't force the map control to be redrawn, when the form size is changed bigger it will not display below the old size.
			pictureBoxMainMap.Invalidate();

			// Same as ResizeEnd, but run on every size step during the resize.
			if (ObjMapForm != null && ObjMapForm.Docked) {
				ObjMapForm.selectablePictureBoxObjs.Invalidate();
			}
		}

		/// <summary>
		/// Uses the same toggle as the right-click boxes with no panel, so it only clears panel
		/// tints and sets or clears the UnfinishedRoom mode.
		/// </summary>
		private void unfinishedRoomDescsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleHighlight(Highlights.UnfinishedRoom, null);
		}

        private void loadLastZoneCtrlLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadLastZonesOpened();
        }

        private void checkUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        /// <summary>
        /// Save As for the selected zone, with the choice of zone left to SaveSelectedZone.
        /// </summary>
        private void saveZoneAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSelectedZone(true);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Options f = new Form_Options(this);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
        }

        /// <summary>
        /// Palette handlers take MouseEventArgs so a second click can be seen: Clicks above 1
        /// colors the whole description, a single click only colors the selection. Each handler
        /// passes its own color constant.
        /// </summary>
        private void buttonDarkRed_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextRed, (e.Clicks>1));
        }

        private void buttonBrightRed_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightRed, (e.Clicks > 1));
        }

        private void buttonDarkYellow_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextYellow, (e.Clicks > 1));
        }

        private void buttonBrightYellow_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightYellow, (e.Clicks > 1));
        }

        private void buttonDarkGreen_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextGreen, (e.Clicks > 1));
        }

        private void buttonBrightGreen_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightGreen, (e.Clicks > 1));
        }

        private void buttonDarkCyan_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextCyan, (e.Clicks > 1));
        }

        private void buttonBrightCyan_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightCyan, (e.Clicks > 1));
        }

        private void buttonDarkBlue_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBlue, (e.Clicks > 1));
        }

        private void buttonBrightBlue_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightBlue, (e.Clicks > 1));
        }

        private void buttonDarkMagenta_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextMagenta, (e.Clicks > 1));
        }

        private void buttonBrightMagenta_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightMagenta, (e.Clicks > 1));
        }

        private void buttonDarkWhite_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextWhite, (e.Clicks > 1));
        }

        private void buttonBrightWhite_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightWhite, (e.Clicks > 1));
        }

        private void buttonDarkBlack_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBlack, (e.Clicks > 1));
        }

        private void buttonBrightBlack_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetColor(DescriptionHandler.ColorCodeMudTextBrightBlack, (e.Clicks > 1));
        }

        /// <summary>
        /// Shows fixed release notes in a plain message box.
        /// </summary>
        private void viewChangelogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
"08/20/2014\n" +
"- PgUp and PgDown keys can now be used to change levels on the main map in\n" +
"  lieu of the mouse scroll wheel.  Also some fixes to allow offline use\n" +
"  of Worldmancer.\n" +
"12/08/2013\n" +
"- Added an Edit->Re-number option to change zone numbers.  This will\n" +
"  update everything, including room vnums, exit to-rooms, fly rooms, keys,\n" +
"  object vnums, etc.\n" +
"11/17/2013\n" +
"- Fixed some bugs in room description formatting\n" +
"- Double-clicking a color button now colors the entire selected room");
        }

        /// <summary>
        /// The suggested zone is the room vnum divided by 100 with integer division: room 3045
        /// suggests 30, and no selection suggests 0.
        /// </summary>
        private void renumberZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int currentZone = 0;
            if (SelectedRoom != null)
            {
                currentZone = SelectedRoom.number / 100;
            }

            Form_Renumber f = new Form_Renumber(this, currentZone);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
        }

        private void roomsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_RenameRooms f = new Form_RenameRooms(this, SelectedRoom);
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About f = new Form_About();
            Utils.CenterFormOnForm(f, this);
            f.Show(this);
        }

        /// <summary>
        /// Exit creation only enters an edit mode; the target room is chosen later through that
        /// mode.
        /// </summary>
        private void createExitNorthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitNorth);
        }

        private void createExitSouthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitSouth);
        }

        private void createExitEastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitEast);
        }

        private void createExitWestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitWest);
        }

        private void createExitUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitUp);
        }

        private void createExitDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEditMode(EditModes.CreateExitDown);
        }

        /// <summary>
        /// Convenience overload; a null endpoint is passed on to the thread as is.
        /// </summary>
        public void CheckForUpdates()
        {
            CheckForUpdates(null);
        }

        /// <summary>
        /// Removes any menu items left from an earlier check first, then runs the check on a new
        /// thread so the form stays responsive. IsBackground lets the process exit without waiting
        /// for it. Each call starts a new thread and replaces the updateThread reference.
        /// </summary>
        public void CheckForUpdates(IPEndPoint serverEndPoint)
        {
            RemoveKeyFromMenu("UpdateCheck");
            RemoveKeyFromMenu("UpdateCheckCouldNotConnect");

            updateThread = new Thread(() => CheckForUpdatesThread(this, serverEndPoint));
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        /// <summary>
        /// Safe to call from any thread. Off the UI thread, Invoke re-runs this same method on the
        /// UI thread and blocks the caller until the item is added, because WinForms controls may
        /// only be changed from the thread that created them.
        /// </summary>
        public void AddMenuStrip1Item(ToolStripMenuItem menuItem)
        {
            if (this.InvokeRequired)
            {
                AddMenuStrip1ItemCallback d = new AddMenuStrip1ItemCallback(AddMenuStrip1Item);
                this.Invoke(d, new object[] { menuItem });
            }
            else
            {
                this.menuStrip1.Items.Add(menuItem);
            }
        }
	}
}
