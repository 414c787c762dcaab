/*
 * Draws the room map onto a Graphics surface and loads zone files into the form's zone, room and
 * object lists. AssignCoordinates resets every room and walks exits outward from a base room
 * through Traverse, giving each room it reaches an X, Y and floor relative to that base. DrawMap
 * then paints every floor from the lowest placed one up to nCurrentFloor, so the current floor is
 * drawn last. Before drawing, DrawMap sets each room's floor_color, which AdjustColorForFloor
 * reads to lighten lower floors. On the loading side, LoadAreaFile works out a zone number, picks
 * the ROM or the other loader, and lets LoadRoomsForZone and LoadObjsForZone find the sibling
 * files, call the Zone loaders and rebuild the flat RoomList and ObjList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Worldmancer2
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns BaseRoomColor unless Settings.ColorRoomsBySector is on; sector values with no
		/// case below also keep BaseRoomColor.
		/// </summary>
		Color GetRoomColor(RoomData room)
		{
			Color clrRoom = BaseRoomColor;

			if ( Settings.ColorRoomsBySector )
			{
				switch ( (SectorTypes) room.sector_type )
				{
				case SectorTypes.SECT_INSIDE:
					clrRoom = BaseRoomColor;
					break;
				case SectorTypes.SECT_CITY:
					clrRoom = Color.LightGray;
					break;
				case SectorTypes.SECT_FIELD:
					clrRoom = Color.LightGoldenrodYellow;
					break;
				case SectorTypes.SECT_FOREST:
					clrRoom = Color.OliveDrab;
					break;
				case SectorTypes.SECT_HILLS:
					clrRoom = Color.LightGreen;
					break;
				case SectorTypes.SECT_MOUNTAIN:
					clrRoom = Color.Tan;
					break;
				case SectorTypes.SECT_WATER_SWIM:
					clrRoom = Color.AliceBlue;
					break;
				case SectorTypes.SECT_WATER_NOSWIM:
					clrRoom = Color.LightSkyBlue;
					break;
				case SectorTypes.SECT_FLYING:
					clrRoom = Color.Ivory;
					break;
				case SectorTypes.SECT_UNDERWATER:
					clrRoom = Color.SteelBlue;
					break;
				}
			}
			
			return clrRoom;
		}

		/// <summary>
		/// Adds floor_color * fFactor equally to each channel and clamps each to 0..255, so the
		/// result is opaque. For example, floor_color 50 with factor 0.75 adds 37 (37.5 truncated),
		/// so Gray (128,128,128) becomes (165,165,165). A room with floor_color 0 keeps its base
		/// color.
		/// </summary>
		Color AdjustColorForFloor( RoomData room, Color baseColor, float fFactor )
		{
			int nRed = baseColor.R + (int) (room.floor_color * fFactor);
			int nGreen = baseColor.G + (int) (room.floor_color * fFactor);
			int nBlue = baseColor.B + (int) (room.floor_color * fFactor);

			nRed = Math.Max( 0, nRed );
			nGreen = Math.Max( 0, nGreen );
			nBlue = Math.Max( 0, nBlue );

			nRed = Math.Min( 255, nRed );
			nGreen = Math.Min( 255, nGreen );
			nBlue = Math.Min( 255, nBlue );

			Color adjustedColor = Color.FromArgb( nRed, nGreen, nBlue );

			return adjustedColor;
		}
		
		/// <summary>
		/// Uses factor 0.75 for room fills and borders. Exit and door pens pass 4.0 instead, so
		/// those fade much faster on lower floors.
		/// </summary>
		Color AdjustColorForFloor( RoomData room, Color baseColor )
		{
			return AdjustColorForFloor( room, baseColor, 0.75f );
		}
		
		/// <summary>
		/// Sets the width and caps on the shared pen each time. UP lines are drawn bottom to top so
		/// the arrowhead points up, and DOWN lines are drawn top to bottom. For length 10,
		/// nAdjustedLength is 6, so an UP arrow runs from y+5 to y-6. UP arrows shift right by
		/// 2*scale and DOWN arrows shift left.
		/// </summary>
		void DrawArrow(Graphics g, Pen pen, int x, int y, int length, Dirs dir)
		{
			pen.Width = 1 + (int) Math.Round( 2.0f * Settings.fScaleFactor );
			pen.StartCap = System.Drawing.Drawing2D.LineCap.Round; 
			pen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor; 
			
			int nAdjustedLength = ( length / 2 ) + 1;

			if ( dir == Dirs.UP )
			{
				int nStartY = y - nAdjustedLength;
				int nEndY = y + ( length / 2 );

				x += (int) ( 2 * Settings.fScaleFactor );

				g.DrawLine(pen, x, nEndY, x, nStartY);
			}
			else if ( dir == Dirs.DOWN )
			{
				int nStartY = y - ( length / 2 );
				int nEndY = y + nAdjustedLength;

				x -= (int) ( 2 * Settings.fScaleFactor );

				g.DrawLine(pen, x, nStartY, x, nEndY);
			}
		}
		
		/// <summary>
		/// Draws a filled ellipse centred on the midpoint of the wall facing dir, but only when
		/// that exit carries EX_ISDOOR. Callers must pass a dir whose dir_option is non-null. At
		/// scale 1 the ellipse is 12 by 6, lying flat on the north and south walls. East and west
		/// swap the two sizes so the ellipse stands upright. Other directions draw nothing.
		/// </summary>
		void DrawDoor(Graphics g, Pen pen, RoomData room, Dirs dir, int DrawX, int DrawY)
		{
			if ( !Structs.IS_SET(room.dir_option[(int)dir].exit_info, ExitFlags.EX_ISDOOR ) )
			{
				return;
			}
			
			int halfX = (int) AdjustedRoomSizeX / 2;
			int halfY = (int) AdjustedRoomSizeY / 2;
			int width = 6 + (int) Math.Round( 6 * Settings.fScaleFactor );
			int height = 3 + (int) Math.Round( 3 * Settings.fScaleFactor );
			int X = 0;
			int Y = 0;
			int w = 0;
			int h = 0;
			
			switch ( dir )
			{
			case Dirs.NORTH:
				{
					w = width;
					h = height;

					X = DrawX - ( w / 2 );
					Y = DrawY - halfY - ( h / 2 );
				}
				break;
			case Dirs.SOUTH:
				{
					w = width;
					h = height;

					X = DrawX - ( w / 2 );
					Y = DrawY + halfY - ( h / 2 );
				}
				break;
			case Dirs.EAST:
				{
					w = height;
					h = width;

					X = DrawX + halfX - ( w / 2 );
					Y = DrawY - ( h / 2 );
				}
				break;
			case Dirs.WEST:
				{
					w = height;
					h = width;
					
					X = DrawX - halfX - ( w / 2 );
					Y = DrawY - ( h / 2 );
				}
				break;
			default:
				return;
			}
			
			g.FillEllipse( pen.Brush, X, Y, w, h );
		}
		
		void DrawDoors(Graphics g, RoomData room, int X, int Y)
		{
			// Resets the pen to its base color on every call, because AdjustColorForFloor below
			// starts from the pen's current color and would otherwise lighten it further on each
			// room.
			RegularDoorPen.Color = BaseDoorColor;
			
			Pen pen = RegularDoorPen;
			
			int DrawX = X;
			int DrawY = Y;
			int from_top = AdjustedSpaceBetweenRooms;
			
			if ( from_top % 2 != 0 )
				from_top--;
			
			int halfX = (int) AdjustedRoomSizeX / 2;
			int halfY = (int) AdjustedRoomSizeY / 2;
			
			DrawX += halfX;
			DrawY += halfY;
			
			// Doors are only drawn for rooms on the current floor.
			if ( room.floor != nCurrentFloor )
				return;
			
			pen.Color = AdjustColorForFloor( room, pen.Color, 4.0f );
			
			if ( room.dir_option[(int)Dirs.NORTH] != null )
				DrawDoor(g, pen, room, Dirs.NORTH, DrawX, DrawY);
			if ( room.dir_option[(int)Dirs.SOUTH] != null )
				DrawDoor(g, pen, room, Dirs.SOUTH, DrawX, DrawY);
			if ( room.dir_option[(int)Dirs.EAST] != null )
				DrawDoor(g, pen, room, Dirs.EAST, DrawX, DrawY);
			if ( room.dir_option[(int)Dirs.WEST] != null )
				DrawDoor(g, pen, room, Dirs.WEST, DrawX, DrawY);
		}
		
		void DrawExits(Graphics g, RoomData room, int X, int Y)
		{
			// Resets all three shared pens to their base colors for the same reason as in
			// DrawDoors, since each is lightened from its current color below.
			RegularExitPen.Color = BaseExitColor;
			RegularArrowPen.Color = BaseArrowColor;
			FlyArrowPen.Color = BaseFlyArrowColor;
			
			Pen pen = RegularExitPen;
			Pen arrowPen = RegularArrowPen;
			Pen flyPen = FlyArrowPen;
			
			int DrawX = X;
			int DrawY = Y;

			int from_top = AdjustedSpaceBetweenRooms;
			
			// Rounds an odd gap down to even, for example 7 becomes 6. This is the length of each
			// compass exit stub drawn outward from the room's edge.
			if ( from_top % 2 != 0 )
				from_top--;
				
			int halfX = (int) AdjustedRoomSizeX / 2;
			int halfY = (int) AdjustedRoomSizeY / 2 ; 
			
			DrawX += halfX;
			DrawY += halfY;
			
			// Rooms on other floors get no exits or arrows at all.
			if ( room.floor != nCurrentFloor )
				return;
			
			pen.Color = AdjustColorForFloor( room, pen.Color, 4.0f );
			pen.Width = 1 + (int) Math.Round( 2.0f * Settings.fScaleFactor );

			arrowPen.Color = AdjustColorForFloor( room, arrowPen.Color, 4.0f );
			flyPen.Color = AdjustColorForFloor( room, flyPen.Color, 4.0f );
			
			
			if ( room.dir_option[(int)Dirs.NORTH] != null )
				g.DrawLine( pen, DrawX, DrawY - halfY, DrawX, DrawY - halfY - from_top);
			if ( room.dir_option[(int)Dirs.SOUTH] != null )
				g.DrawLine( pen, DrawX, DrawY + halfY, DrawX, DrawY + halfY + from_top);
			if ( room.dir_option[(int)Dirs.EAST] != null )
				g.DrawLine( pen, DrawX + halfX, DrawY, DrawX + halfX + from_top, DrawY);
			if ( room.dir_option[(int)Dirs.WEST] != null )
				g.DrawLine( pen, DrawX - halfX, DrawY, DrawX - halfX - from_top, DrawY);
			
			// Ordinary up and down arrows go at the left and right edges of the room. The fly_up
			// and fly_down arrows below are offset inward by a few scaled pixels so both kinds can
			// show together.
			if ( room.dir_option[(int)Dirs.UP] != null )
				DrawArrow( g, arrowPen, DrawX - halfX - 1, DrawY - halfY + 1, halfX, Dirs.UP );
			if ( room.dir_option[(int)Dirs.DOWN] != null )
				DrawArrow( g, arrowPen, DrawX + halfX, DrawY + halfY - 2, halfX, Dirs.DOWN );

			if ( room.fly_up > 0 )
				DrawArrow( g, flyPen, DrawX + halfX - (int) ( 3.0f * Settings.fScaleFactor ), DrawY - halfY + 1, halfX, Dirs.UP );
			if ( room.fly_down > 0 )
				DrawArrow( g, flyPen, DrawX - halfX - 1 + (int) ( 4.0f * Settings.fScaleFactor ), DrawY + halfY - 2, halfX, Dirs.DOWN );

		}

		/// <summary>
		/// Pads the rectangle by 2 pixels per side. The highlight border pads by 3, so a room that
		/// is both selected and highlighted shows two distinct dashed outlines.
		/// </summary>
		void DrawSelectedBorder( Graphics g, Rectangle rect)
		{
			rect.X -= 2;
			rect.Y -= 2;
			rect.Height += 4;
			rect.Width += 4;
			ControlPaint.DrawBorder( g, rect, Color.Red, ButtonBorderStyle.Dashed );
		}
		
		void DrawSecondaryBorder( Graphics g, Rectangle rect )
		{
			rect.X -= 3;
			rect.Y -= 3;
			rect.Height += 6;
			rect.Width += 6;
			ControlPaint.DrawBorder( g, rect, HighlightColor, ButtonBorderStyle.Dashed );
		}

		/// <summary>
		/// Returns true when the room shares the attribute chosen by Highlight with SelectedRoom,
		/// which means the selected room always matches itself in those modes. With no selection
		/// nothing is highlighted. UnfinishedRoom ignores the selected room's values. It never
		/// flags ROOM_FLY_DESC rooms, and it flags any other room whose plain description is under
		/// 240 characters.
		/// </summary>
		bool CheckHighlight( RoomData room )
		{
			if ( SelectedRoom == null )
				return false;
			
			switch ( Highlight )
			{
			case Highlights.Sector:
				{
					if ( room.sector_type == SelectedRoom.sector_type )
						return true;
				}
				break;
			case Highlights.Climate:
				{
					if ( room.climate == SelectedRoom.climate )
						return true;
				}
				break;
			case Highlights.Nation:
				{
					if ( room.nation_number == SelectedRoom.nation_number )
						return true;
				}
				break;
			case Highlights.Size:
				{
					if ( room.size == SelectedRoom.size )
						return true;
				}
				break;					
			case Highlights.MatchingFlag:
				{
					return Utils.HasAtLeastOneMatchingFlag( room, SelectedRoom );
				}
			case Highlights.UnfinishedRoom:
				{
					if ( room.Flagged( RoomFlags.ROOM_FLY_DESC ) )
						return false;
					else if ( room.strNoColorDescription.Length < 240 )
						return true;
				}
				break;
			}
			
			return false;
		}
		
		/// <summary>
		/// Draws a pickaxe image over the lower-right quarter of the room when ore_starting_amount
		/// is positive. For width 21 the offset is 21 - 10 = 11 and the image is 10 wide.
		/// </summary>
		void DrawSymbolsForRoom( Graphics g, RoomData room, Rectangle rect )
		{
			if ( room.ore_starting_amount <= 0 )
				return;

			int width = (int) AdjustedRoomSizeX;
			int height = (int) AdjustedRoomSizeY;
			
			int nXPos = rect.X + width - (width/2);
			int nYPos = rect.Y + height - (height/2); 
			
			width /= 2;
			height /= 2;
			
			g.DrawImage( global::Worldmancer2.Properties.Resources.MiningToolPickaxe, nXPos, nYPos, width, height );
		}
		
		/// <summary>
		/// Fills the room and draws a gray outer border and a lighter inner border one pixel in.
		/// Rooms off the current floor get a paler outer border and an inner border in the fill
		/// color, so it vanishes. Returns the inset rectangle, which callers use for symbols and
		/// selection outlines.
		/// </summary>
		public Rectangle DrawRoomBox( Graphics g, RoomData room, int X, int Y )
		{
			GraphicsBrush.Color = AdjustColorForFloor( room, GetRoomColor(room) );
			
			Rectangle rect = new Rectangle(X, Y, (int) AdjustedRoomSizeX, (int) AdjustedRoomSizeY);
			
			g.FillRectangle(GraphicsBrush, rect);
			
			Color clrBorder = AdjustColorForFloor( room, Color.Gray );
			ButtonBorderStyle btnStyle = ButtonBorderStyle.Solid;
			
			if ( room.floor == nCurrentFloor )
			{
				ControlPaint.DrawBorder( g, rect, clrBorder, btnStyle);			
			}
			else
			{
				clrBorder = AdjustColorForFloor( room, Color.FromArgb( 170, 170, 170 ) );
				ControlPaint.DrawBorder( g, rect, clrBorder, btnStyle );			
			}
			
			rect.X += 1;
			rect.Y += 1;
			rect.Height -= 2;
			rect.Width -= 2;
			
			if ( room.floor == nCurrentFloor )
			{
				clrBorder = AdjustColorForFloor( room, Color.FromArgb( 200, 200, 200 ) );
				ControlPaint.DrawBorder( g, rect, clrBorder, btnStyle);			
			}
			else
			{
				clrBorder = GraphicsBrush.Color;
				ControlPaint.DrawBorder( g, rect, clrBorder, btnStyle );			
			}
			
			return rect;
		}
		
		/// <summary>
		/// Draws in this order: box, ore symbol, highlight, selection outline, number. This keeps
		/// the number on top. The number shown is relative to the zone, so room 3045 in zone 30
		/// shows "45".
		/// </summary>
		void DrawRoom(Graphics g, RoomData room, int X, int Y)
		{
			Rectangle rect = DrawRoomBox( g, room, X, Y );
			
			if ( room.floor == nCurrentFloor )
				DrawSymbolsForRoom( g, room, rect );
			
			// Check highlight		
			if ( CheckHighlight(room) )
			{
				DrawSecondaryBorder( g, rect );
			}
			
			if ( SelectedRoom != null && room.number == SelectedRoom.number )
			{
				DrawSelectedBorder( g, rect );
			}
			
			if ( room.floor == nCurrentFloor )
			{
				int TextX = X + ((int) AdjustedRoomSizeX )/ 2;
				int TextY = Y + ((int) AdjustedRoomSizeY ) / 2;
				
				int RelativeRoomNumber = room.number - room.zone*100;
				
				string strText = RelativeRoomNumber.ToString();
				
				// Centres the text by assuming roughly 8 pixels per digit, so "45" shifts left by
				// 8.
				TextX -= ( strText.Length * 8 ) / 2;
				TextY -= (int) Settings.NumberFont.GetHeight() / 2;
				
				g.DrawString( strText, Settings.NumberFont, Settings.NumberBrush, TextX, TextY );
			}
		}
		
		void DrawRooms(Graphics g)
		{
					
			DrawMap(g);
		}

		/// <summary>
		/// Rejects rooms with a negative zone, rooms still holding the -99999 placeholder (meaning
		/// Traverse never reached them), rooms on another floor, and rooms lying wholly outside the
		/// picture box. DrawX and DrawY are written before the visibility test, even when it then
		/// returns false.
		/// </summary>
		bool RoomShouldBeDrawn( RoomData room, int nThisFloor, ref int DrawX, ref int DrawY )
		{
			if ( room.zone < 0 )
				return false;
			
			if ( room.X == -99999 || room.Y == -99999 )
				return false;

			if ( room.floor != nThisFloor )
				return false;
			
			DrawX = GetRoomScreenX(room);
			DrawY = GetRoomScreenY(room);
			
			float RoomWidth = AdjustedRoomSizeX;
			float RoomHeight = AdjustedRoomSizeY;
			
			if ( DrawX > pictureBoxMainMap.Width || DrawX + RoomWidth < 0 )
				return false;
			if ( DrawY > pictureBoxMainMap.Height || DrawY + RoomHeight < 0 )
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Draws a 30 by 15 box with a one-pixel inset fill, holding the vnum the exit leads to. A
		/// null exit draws nothing.
		/// </summary>
		void DrawHoverExit(Graphics g, Structs.room_direction_data Exit, int X, int Y )
		{
			if ( Exit == null ) 
				return;
			
			Rectangle rect = new Rectangle(X-2, Y-2, 30, 15);
			g.DrawRectangle( HoverPen, rect );
			
			rect.X += 1;
			rect.Y += 1;
			rect.Width -= 1;
			rect.Height -= 1;
			
			g.FillRectangle( HoverBrush, rect );
			g.DrawString( Exit.to_room.ToString(), Settings.NumberFont, Settings.NumberBrush, X, Y );
		}
		
		/// <summary>
		/// Labels the hovered exit's destination and, when a neighbouring room exists, the return
		/// exit from that neighbour back toward this one. The first label sits out past the gap and
		/// the second sits near the hovered room's own edge, using offsets set per compass
		/// direction below.
		/// </summary>
		void DrawHover( Graphics g )
		{
			if ( HoverRoom == null || HoverDir == Dirs.NONE )
				return;
			
			int X = GetRoomScreenX(HoverRoom);
			int Y = GetRoomScreenY(HoverRoom);
			
			int X2 = 0;
			int Y2 = 0;
			
			Structs.room_direction_data Exit = HoverRoom.dir_option[(int)HoverDir];
			Structs.room_direction_data myExit = null;
			
			RoomData HoverRoom2 = GetRoomInDir( HoverRoom, HoverDir );
			
			Dirs dir = HoverDir;
			
			if ( HoverRoom2 != null )
			{
				Dirs dirRev = Utils.RevDir(dir);
				myExit = HoverRoom2.dir_option[(int)dirRev];
			}
			
			if ( dir == Dirs.NORTH )
			{
				Y2 = Y + 15;
				Y -= AdjustedSpaceBetweenRooms + 15;
				X2 = X;
			}
			
			if ( dir == Dirs.SOUTH )
			{
				Y2 = Y - 15 + (int) AdjustedRoomSizeY;
				Y += (int)AdjustedRoomSizeY + AdjustedSpaceBetweenRooms + 15;
				X2 = X;
			}
			
			if ( dir == Dirs.EAST )
			{
				X2 = X;
				X += (int)AdjustedRoomSizeX + AdjustedSpaceBetweenRooms + 5;
				Y += (int)AdjustedRoomSizeY/2 - 8;
				Y2 = Y;
			}
			
			if ( dir == Dirs.WEST )
			{
				X2 = X + 15;
				X -= (int)AdjustedRoomSizeX + AdjustedSpaceBetweenRooms;
				Y += (int)AdjustedRoomSizeY/2 - 8;
				Y2 = Y;
			}
			
			DrawHoverExit( g, Exit, X, Y );
			DrawHoverExit( g, myExit, X2, Y2 );
		}
		
		/// <summary>
		/// The first pass finds the lowest floor among placed rooms that are not in a negative
		/// zone. The loop then paints floors upward to nCurrentFloor, so each floor covers the ones
		/// beneath it. Floors above the current one are never drawn.
		/// </summary>
		void DrawMap(Graphics g)
		{
			int start_floor = nCurrentFloor;
			
			foreach ( RoomData room in RoomList )
			{
				if ( room.zone < 0 )
					continue;
				
				if ( room.X == -99999 || room.Y == -99999 )
					continue;
				
				if ( room.floor < start_floor )
					start_floor = room.floor;
			}
			
			// Draw floors
			for ( int i=start_floor; i<=nCurrentFloor; i++ )
			{
				foreach ( RoomData room in RoomList )
				{
					if ( room.zone < 0 )
						continue;

					if ( room.X == -99999 || room.Y == -99999 )
						continue;

					if ( room.floor != i )
						continue;

					// Sets floor_color to 0 on the current floor, 50 one floor below, 60 two below
					// and 70 further down. AdjustColorForFloor reads these values during the calls
					// that follow.
					int FloorColorPower = 40;
					int FloorColorDelta = 10;

					if ( room.floor == nCurrentFloor )
						room.floor_color = 0;
					else if ( room.floor == nCurrentFloor - 1 )
						room.floor_color = FloorColorPower + FloorColorDelta;
					else if ( room.floor == nCurrentFloor - 2 )
						room.floor_color = FloorColorPower + ( FloorColorDelta * 2 );
					else
						room.floor_color = FloorColorPower + ( FloorColorDelta * 3 );
					
					int DrawX = 0;
					int DrawY = 0;
					
					if ( RoomShouldBeDrawn( room, i, ref DrawX, ref DrawY ) )
					{
						DrawRoom(g, room, DrawX, DrawY);
						DrawExits(g, room, DrawX, DrawY);
					}
				}
				
				// Doors are drawn in a separate pass after every room on this floor, so no later
				// room box can paint over them.
				foreach ( RoomData room in RoomList )
				{
					int DrawX = 0;
					int DrawY = 0;
					
					if ( RoomShouldBeDrawn( room, i, ref DrawX, ref DrawY ) )
					{
						DrawDoors(g, room, DrawX, DrawY);
					}
				}
			}
			
			// The hover labels are drawn last so they sit above all floors.
			if ( HoverRoom != null )
			{
				DrawHover(g);
			}
			
			return;
		}

		void Traverse(RoomData room, Dirs prevdir)
		{
			Traverse( room, prevdir, 0, 0, 0 );
		}

		/// <summary>
		/// prevdir is the step taken to reach this room, and it moves the running offsets by one.
		/// For example, stepping NORTH from the base gives Y = 1. Each room is marked before
		/// recursing, so it keeps the position from the first depth-first path that reaches it, and
		/// cycles end. A non-negative nNumExitsToTraverse caps the Manhattan distance: with a cap
		/// of 2, a room at north 2, east 1 (total 3) is left unplaced and unmarked. A negative cap
		/// means no limit.
		/// </summary>
		void Traverse(RoomData room, Dirs prevdir, int north, int east, int up)
		{
			if ( room == null )
				return;
			
			if ( room.marked )
				return;
			
			// Things like this have to be logically backwards here
			switch (prevdir)
			{
			case Dirs.NORTH:
				north++;
				break;
			case Dirs.SOUTH:
				north--;
				break;
			case Dirs.EAST:
				east++;
				break;
			case Dirs.WEST:
				east--;
				break;
			case Dirs.UP:
				up++;
				break;
			case Dirs.DOWN:
				up--;
				break;
			}
			
			if ( Settings.nNumExitsToTraverse >= 0 && Math.Abs(north) + Math.Abs(east) + Math.Abs(up) > Settings.nNumExitsToTraverse )
				return;
			
			room.X = east;
			room.Y = north;
			room.floor = up;
			room.marked = true;
			
			// Skips the direction that leads straight back. Fly targets count as a step up or
			// down, so they land on the adjacent floor.
			if ( prevdir != Dirs.SOUTH )
				Traverse( GetRoomInDir( room, Dirs.NORTH ), Dirs.NORTH, north, east, up );
			
			if ( prevdir != Dirs.NORTH )
				Traverse( GetRoomInDir( room, Dirs.SOUTH ), Dirs.SOUTH, north, east, up );

			if ( prevdir != Dirs.WEST )
				Traverse( GetRoomInDir( room, Dirs.EAST ), Dirs.EAST, north, east, up );

			if ( prevdir != Dirs.EAST )
				Traverse( GetRoomInDir( room, Dirs.WEST ), Dirs.WEST, north, east, up );
			
			if ( prevdir != Dirs.DOWN )
			{
				Traverse( GetRoomInDir( room, Dirs.UP ), Dirs.UP, north, east, up );
			}

			if ( prevdir != Dirs.DOWN && room.fly_up > 0 )
			{
				Traverse( GetRoomForVnum( room.fly_up ), Dirs.UP, north, east, up );
			}
			
			if ( prevdir != Dirs.UP )
			{
				Traverse( GetRoomInDir( room, Dirs.DOWN ), Dirs.DOWN, north, east, up );
			}

			if ( prevdir != Dirs.UP && room.fly_down > 0 )
			{
				Traverse( GetRoomForVnum( room.fly_down ), Dirs.DOWN, north, east, up );
			}
		}

		/// <summary>
		/// Makes the given room the origin and lays out the whole map again from it.
		/// </summary>
		void SetBaseRoom( RoomData room )
		{
			BaseRoom = room;
			AssignCoordinates(room);
		}
		
		/// <summary>
		/// The argument is used only when no BaseRoom is set yet, so an existing base wins. Every
		/// room is first reset to unmarked, X and Y of -99999, floor 0. The base is then placed at
		/// 0,0,0 and marked before the walk in each direction. Rooms the walk never reaches keep
		/// -99999, and DrawMap skips them.
		/// </summary>
		public void AssignCoordinates(RoomData room)
		{
			if ( BaseRoom == null )
				BaseRoom = room;
			
			if ( BaseRoom == null )
				return;
			
			foreach ( RoomData tmp in RoomList )
			{
				if ( tmp == null )
					continue;
				
				tmp.marked = false;
				tmp.X = -99999;
				tmp.Y = -99999;
				tmp.floor = 0;
			}
			
			BaseRoom.X = 0;
			BaseRoom.Y = 0;
			BaseRoom.floor = 0;
			BaseRoom.marked = true;
			
			Traverse( GetRoomInDir( BaseRoom, Dirs.NORTH ), Dirs.NORTH );
			Traverse( GetRoomInDir( BaseRoom, Dirs.SOUTH ), Dirs.SOUTH );
			Traverse( GetRoomInDir( BaseRoom, Dirs.EAST ), Dirs.EAST );
			Traverse( GetRoomInDir( BaseRoom, Dirs.WEST ), Dirs.WEST );
			Traverse( GetRoomInDir( BaseRoom, Dirs.UP ), Dirs.UP );
			Traverse( GetRoomForVnum( BaseRoom.fly_up ), Dirs.UP );
			Traverse( GetRoomInDir( BaseRoom, Dirs.DOWN ), Dirs.DOWN );
			Traverse( GetRoomForVnum( BaseRoom.fly_down ), Dirs.DOWN );
		}

		/// <summary>
		/// When the last three characters are wld, obj or mob (in any case), swaps them for the
		/// folder the requested type uses. Otherwise returns the input unchanged. The loaders pass
		/// a directory, so "...\world\wld" asked for Obj becomes "...\world\obj".
		/// </summary>
		public string GetCorrectPathForAreaFile(string strFilePath, AreaDataType DataType)
		{
			string strFileExtension = strFilePath.Substring(strFilePath.Length - 3);
			string strFilePath2 = strFilePath.Substring(0, strFilePath.Length - 3);

			strFileExtension = strFileExtension.ToLower();

			if ( strFileExtension != "wld" && strFileExtension != "obj" && strFileExtension != "mob" )
			    return strFilePath;

			switch ( DataType )
			{
			    case AreaDataType.Room:
			        return ( strFileExtension == "wld" ) ? strFilePath : strFilePath2 + "wld";
			    case AreaDataType.Obj:
			        return ( strFileExtension == "obj" ) ? strFilePath : strFilePath2 + "obj";
			    case AreaDataType.Mob:
			        return ( strFileExtension == "mob" ) ? strFilePath : strFilePath2 + "mob";
            }

			return strFilePath;
		}

		// Reads the zone number from the first "#vnum" entry inside the file, for files
		// whose names carry no zone number (such as zones with negative numbers).
		public int FindZoneNumberFromWithinFile(string strFileNameWithPath)
		{
			using (StreamReader sr = new StreamReader(strFileNameWithPath))
			{
				while (true)
				{
					string sLine = sr.ReadLine();

					if (sLine == null)
						return -1;

					int value;
					// Takes the first line that is '#' followed by a nonzero integer, and divides
					// it by 100, so "#3001" gives zone 30. Reaching the end of the file with no
					// such line returns -1.
					if (sLine.Length > 0 && sLine[0] == '#' && int.TryParse(sLine.Substring(1),out value ) && value != 0)
					{
						return value / 100;
					}
				}
			}
		}

		/// <summary>
		/// Strips two extensions, so "30.wld.xml" yields "30". A name that is not an integer falls
		/// back to scanning the file's contents.
		/// </summary>
		public int GetZoneNumberFromFileName(string strFileNameWithPath)
		{
			string fn = Path.GetFileNameWithoutExtension(strFileNameWithPath);
			fn = Path.GetFileNameWithoutExtension(fn);

			int ret = 0;
			if (!int.TryParse(fn, out ret))
			{
				return FindZoneNumberFromWithinFile ( strFileNameWithPath );
			}

			return ret;
		}

		/// <summary>
		/// Scans ZoneList for a matching number.
		/// </summary>
		public bool CheckIfZoneExists( int nZoneNumber )
		{
			if (nZoneNumber == 0) // god help us if we find a filename that's 0
				return false;
			
			foreach ( Zone zone in ZoneList )
			{
				if (zone.number == nZoneNumber)
				{
					return true;
				}
			}
			
			return false;
		}
		
		public bool CheckIfZoneExists( string strFileNameWithPath )
		{
			int nZoneNumber = GetZoneNumberFromFileName(strFileNameWithPath);
			return CheckIfZoneExists( nZoneNumber );
		}
		
		public LoadCodes LoadRoomsForZone(Zone z, string strFileNameWithPath, int nZoneNumber)
		{
			int nLastVnum = 0;
			return LoadRoomsForZone( z, strFileNameWithPath, nZoneNumber, ref nLastVnum );
		}
		
		/// <summary>
		/// For a wld or xml input, looks for "&lt;zone&gt;" plus WldExtension in the room folder
		/// next to the given file's folder. It prefers the file with XmlExtension added when the
		/// input is xml and that file exists. Other inputs are loaded as given. nLastVnum is passed
		/// through so a chained ROM load can resume.
		/// </summary>
		public LoadCodes LoadRoomsForZone(Zone z, string strFileNameWithPath, int nZoneNumber, ref int nLastVnum)
		{
			string strFileExtension = Path.GetExtension( strFileNameWithPath );
			string strFilePath = Path.GetDirectoryName( strFileNameWithPath );
			string strFilePathWithName;
			
			if ( strFileExtension == WldExtension || strFileExtension == XmlExtension )
			{
				strFilePathWithName = GetCorrectPathForAreaFile( strFilePath, AreaDataType.Room ) + "\\" + nZoneNumber.ToString() + WldExtension;

				if ( strFileExtension == XmlExtension && File.Exists( strFilePathWithName + XmlExtension ) )
					strFilePathWithName += XmlExtension;
				// A file not named by its zone number is read itself.
				if ( !File.Exists( strFilePathWithName ) )
					strFilePathWithName = strFileNameWithPath;
			}
			else
				strFilePathWithName = strFileNameWithPath;

			if ( !File.Exists( strFilePathWithName ) )
				return LoadCodes.Failure;
			
			LoadCodes ret = z.LoadWldFile( strFilePathWithName, ref nLastVnum );
						
			switch ( ret )
			{
			case LoadCodes.Success:
				{
					z.strOriginalWldFileNameWithPath = strFilePathWithName;
					RebuildRoomList();

					if ( SelectedRoom == null )
						Select( Array.Find( z.world, r => r != null ) );
					
					pictureBoxMainMap.Invalidate();
				}
				break;
			// Handled like Success, except the map is not invalidated here, since LoadRomAreaFile
			// keeps loading into the next zone.
			case LoadCodes.NeedAnotherZone:
				{
					z.strOriginalWldFileNameWithPath = strFilePathWithName;
					RebuildRoomList();

					if ( SelectedRoom == null )
						Select( Array.Find( z.world, r => r != null ) );
				}
				break;
			case LoadCodes.Failure:
			    {
					UpdateStatus( "Failed to load rooms for zone " + nZoneNumber.ToString() + "." );
			    }
			    break;
			case LoadCodes.AlreadyLoaded:
				UpdateStatus( "Rooms for zone " + nZoneNumber.ToString() + " already loaded." );
				break;
			}

			return ret;
		}
		
		/// <summary>
		/// Always reads "&lt;zone&gt;" plus ObjExtension from the object folder, and never falls
		/// back to the given file. A missing file returns Failure without a status message.
		/// </summary>
		public LoadCodes LoadObjsForZone(Zone z, string strFileNameWithPath, int nZoneNumber)
		{
			string strFileExtension = Path.GetExtension( strFileNameWithPath );
			string strFilePath = Path.GetDirectoryName( strFileNameWithPath );
			
			string strFilePathWithName = GetCorrectPathForAreaFile( strFilePath, AreaDataType.Obj ) + "\\" + nZoneNumber.ToString() + ObjExtension;
			
			if ( strFileExtension == XmlExtension && File.Exists( strFilePathWithName + XmlExtension ) )
				strFilePathWithName += XmlExtension;

			if ( !File.Exists( strFilePathWithName ) )
				return LoadCodes.Failure;
			
			LoadCodes ret = z.LoadObjFile( strFilePathWithName );
						
			switch ( ret )
			{
			case LoadCodes.Success:
				{
					z.strOriginalObjFileNameWithPath = strFilePathWithName;
					RebuildObjList();
				}
				break;
			case LoadCodes.Failure:
			    {
					UpdateStatus( "Failed to load objs for zone " + nZoneNumber.ToString() + "." );
			    }
			    break;
			case LoadCodes.AlreadyLoaded:
				{
					UpdateStatus( "Objs for zone " + nZoneNumber.ToString() + " already loaded." );
				}
				break;
			}

			return ret;
		}
		
		/// <summary>
		/// IsXml alone decides whether XmlExtension is appended. No existence check is made before
		/// handing the path to LoadMobFile.
		/// </summary>
		public LoadCodes LoadMobsForZone(Zone z, string strFileNameWithPath, int nZoneNumber, bool IsXml)
		{
			string strFileExtension = Path.GetExtension( strFileNameWithPath );
			string strFilePath = Path.GetDirectoryName( strFileNameWithPath );
			
			string strFilePathWithName = GetCorrectPathForAreaFile( strFilePath, AreaDataType.Mob ) + "\\" + nZoneNumber.ToString() + MobExtension;
			
			if ( IsXml )
				strFilePathWithName += XmlExtension;
			
			LoadCodes ret = z.LoadMobFile( strFilePathWithName );
						
			switch ( ret )
			{
			case LoadCodes.Success:
				{
					z.strOriginalMobFileNameWithPath = strFilePathWithName;
					RebuildMobList();
				}
				break;
			case LoadCodes.Failure:
			    {
					UpdateStatus( "Failed to load mobs for zone " + nZoneNumber.ToString() + "." );
			    }
			    break;
			case LoadCodes.AlreadyLoaded:
				{
					UpdateStatus( "Mobs for zone " + nZoneNumber.ToString() + " already loaded." );
				}
				break;
			}

			return ret;
		}
		
		/// <summary>
		/// Adds the zone to ZoneList at once and sets top to the last vnum of its hundred, for
		/// example zone 30 gives 3099. Callers remove it again when nothing loads.
		/// </summary>
		public Zone CreateZone( int nZoneNum )
		{
			Zone zone = new Zone();
			zone.number = nZoneNum;

			ZoneList.Add( zone );
			
			zone.top = zone.number*100 + 99;
			
			return zone;
		}
		
		/// <summary>
		/// One ROM file can span several zones. Each NeedAnotherZone creates the next-numbered zone
		/// (30, then 31) and reads the same file again, with LastVnum carrying where it stopped.
		/// Only the last zone is dropped on Failure.
		/// </summary>
		public Zone LoadRomAreaFile( int nZoneNumber, string strFileNameWithPath )
		{
			Zone retZone = CreateZone( nZoneNumber );

			int LastVnum = 0;
			LoadCodes ret;

			while ( ( ret = LoadRoomsForZone( retZone, strFileNameWithPath, nZoneNumber, ref LastVnum ) ) == LoadCodes.NeedAnotherZone )
			{
				nZoneNumber += 1;
				retZone = CreateZone( nZoneNumber );
			}
			
			// A zone that read no rooms is not kept, so the file can be loaded again.
			if ( ret == LoadCodes.Failure )
			{
				ZoneList.Remove( retZone );
				return null;
			}

			return retZone;
		}

		/// <summary>
		/// Loads rooms and objects once each, without chaining further zones. Mobs are not loaded
		/// here.
		/// </summary>
		public Zone LoadSybebexAreaFile( int nZoneNumber, string strFileNameWithPath )
		{
			Zone retZone = CreateZone( nZoneNumber );
			
			LoadCodes ret = LoadRoomsForZone( retZone, strFileNameWithPath, nZoneNumber );
			
			// A zone that read neither rooms nor objects is not kept, so its files can be loaded
			// again.
			if ( LoadObjsForZone( retZone, strFileNameWithPath, nZoneNumber ) != LoadCodes.Success && ret == LoadCodes.Failure )
			{
				ZoneList.Remove( retZone );
				return null;
			}
			
			return retZone;
		}

		/// <summary>
		/// Rebuilds the list as comma-terminated wld paths, for example "a.wld,b.wld,". Appending
		/// to null treats it as empty, and the list stays null when no zone has a wld path.
		/// </summary>
		void UpdateCurrentZoneFileNames()
		{
			Settings.strLastZonesOpened = null;

			foreach (Zone zone in ZoneList)
			{
				if (zone.strOriginalWldFileNameWithPath != null)
				{
					Settings.strLastZonesOpened += zone.strOriginalWldFileNameWithPath + ",";
				}
			}
		}

		/// <summary>
		/// Splits the stored paths on commas, dropping empty entries, and loads each one.
		/// </summary>
		void LoadLastArea()
		{
		    string[] orig = Settings.strLastFileOpened.Split(new[]{','}, StringSplitOptions.RemoveEmptyEntries);

		    foreach (string value in orig)
		        LoadAreaFile(value);
		}

		void LoadLastZonesOpened()
		{
		    if (Settings.strLastZonesOpened == null)
		    {
				MessageBox.Show( "No 'Last Zone(s) Opened' numbers are recorded" );
				return;
			}
			
			char[] delimiter = new char[] { ',' };

		    // RemoveEmptyEntries drops the empty entry left by the trailing comma that
		    // UpdateCurrentZoneFileNames writes.
		    string[] orig = Settings.strLastZonesOpened.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

		    foreach (string value in orig)
		        LoadAreaFile(value);


		    // Clears the base room and selection so Select starts fresh from the first loaded
		    // room.
		    BaseRoom = null;
			SelectedRoom = null;
			
			if ( RoomList != null && RoomList.Count > 0 )
			{
				Select( RoomList[0] );
			}
			else
			{
				MessageBox.Show( "Internal Error 40918358 (ha ha ha ha)" );
			}
		}

		/// <summary>
		/// Each load re-records the open zone files and saves settings, even when the loader
		/// returned null. RomExtension picks the multi-zone ROM loader, and every other extension
		/// goes to LoadSybebexAreaFile.
		/// </summary>
		public Zone LoadAreaFile(string strFileNameWithPath)
		{
			if (!File.Exists(strFileNameWithPath))
				return null;

			if ( CheckIfZoneExists(strFileNameWithPath) )
			{
				UpdateStatus( "Zone already loaded DUMBASS." );
				return null;
			}

			int nZoneNumber = GetZoneNumberFromFileName( strFileNameWithPath );

			if (nZoneNumber == -1)
			{
				UpdateStatus("No zone number found in file.");
				return null;
			}

			string strFileExtension = Path.GetExtension( strFileNameWithPath );

			Zone z = null;

			if (strFileExtension == RomExtension)
			{
			    z = LoadRomAreaFile(nZoneNumber, strFileNameWithPath);
			}
			else
			    z = LoadSybebexAreaFile(nZoneNumber, strFileNameWithPath);

			UpdateCurrentZoneFileNames();
			Settings.SaveSettings();

			return z;
		}

		/// <summary>
		/// Groups rooms into one list per distinct floor value, in the order each floor is first
		/// seen, then sorts the lists by ascending floor. Each sort pass moves the first list found
		/// out of order in front of the first list with a higher floor, then restarts. The loop
		/// ends when a full pass leaves i equal to Count. For floors first seen as 0, -1, 1, one
		/// move gives -1, 0, 1, and the next pass is clean.
		/// </summary>
		public void RebuildFloorList()
		{
			FloorList.Clear();
			
			foreach ( RoomData room in RoomList )
			{
				// Update floors
				bool bAddedRoom = false;

				foreach ( List<RoomData> floor in FloorList )
				{
					if ( floor.Count > 0 && floor[0].floor == room.floor )
					{
						bAddedRoom = true;
						floor.Add(room);

						break;
					}
				}

				if ( !bAddedRoom )
				{
					List<RoomData> newFloor = new List<RoomData>();
					newFloor.Add(room);

					FloorList.Add(newFloor);
				}
			}
			
			if ( FloorList.Count <= 0 )
				return;

			bool bListSizeChanged = true;
				
			while ( bListSizeChanged )
			{
				int i = 0;

				for ( i = 0; i < FloorList.Count; i++ )
				{
					if ( FloorList[i].Count <= 0 )
					{
						FloorList.RemoveAt(i);
						break;
					}

					if ( i > 0 && FloorList[i][0].floor < FloorList[i-1][0].floor )
					{
						List<RoomData> floor = FloorList[i];
						FloorList.Remove( floor );

						for ( int j = 0; j < FloorList.Count; j++ )
						{
							if ( FloorList[j].Count > 0 && floor[0].floor < FloorList[j][0].floor )
							{
								FloorList.Insert( j, floor );
								// The large value forces i past Count so the outer while loop runs
								// another pass.
								i = FloorList.Count + 999;
								break;
							}
						}

						if ( i < FloorList.Count )
							i = FloorList.Count + 999;
					}
				}

				if ( i == FloorList.Count )
					bListSizeChanged = false;
			}
		}

		/// <summary>
		/// Flattens the non-null rooms of every zone, in ZoneList order, then refreshes the tree
		/// view.
		/// </summary>
		public void RebuildRoomList()
		{
			RoomList.Clear();
			
			foreach ( Zone zone in ZoneList )
			{
				if ( zone.world == null  )
					continue;
				
				for ( int i = 0; i < zone.world.Length; i++ )
				{
					if ( zone.world[i] == null )
						continue;
					
					RoomList.Add(zone.world[i]);
				}
			}

			PopulateTreeView();
		}

		/// <summary>
		/// Flattens the non-null object prototypes of every zone, in ZoneList order, then refreshes
		/// the tree view.
		/// </summary>
		public void RebuildObjList()
		{
			ObjList.Clear();
			
			foreach ( Zone zone in ZoneList )
			{
				if ( zone.obj_proto == null )
					continue;
				
				for ( int i = 0; i < zone.obj_proto.Length; i++ )
				{
					if ( zone.obj_proto[i] == null )
						continue;
					
					ObjList.Add(zone.obj_proto[i]);
				}
			}

			PopulateTreeView();
		}

		public void RebuildMobList()
		{
		}
	}
}
