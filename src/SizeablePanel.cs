/*
 * Panel that handles its own mouse events. On mouse-down it hit-tests the bottom strip, the right
 * strip, the corner grip and the top move strip, and records a flag and a start point. On
 * mouse-move it resizes or moves while a flag is set, and otherwise only sets the cursor. Mouse-up
 * clears both flags. The resize hit-tests ignore points over child controls, but the move test
 * does not.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Worldmancer2
{
    /// <summary>
    /// Panel that can be resized by dragging its bottom and right
    /// edges or the bottom-right grip, and moved by dragging
    /// its top-left area.
    /// </summary>
    public class SizeablePanel : System.Windows.Forms.Panel
    {
        #region Private Fields
        bool bMoveDragging = false;
        Point MoveDragPos;
        bool mDragging = false;
        Point mDragPos;
        /// <summary>
        /// Width in pixels of the bottom and right strips and of the drawn corner grip.
        /// </summary>
        private int cGripSize = 10;

        /// <summary>
        /// Reset to twice the width in the constructor and after each drag-resize, so unless the
        /// width changes elsewhere, the X test passes anywhere in the panel and the move area is in
        /// practice the rows with Y from 0 to 5.
        /// </summary>
        private int nMoveGripSizeX = 20;
        private int nMoveGripSizeY = 5;

        private int LastXDist = 0;
        private int LastYDist = 0;
        #endregion

        public SizeablePanel()
            : base()
        {
            // ResizeRedraw repaints the whole panel on resize, so the grip is redrawn at the new
            // corner.
            this.DoubleBuffered = true;
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
            nMoveGripSizeX = this.Width * 2;
        }

        #region Protected Functions
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // draw resize-grip
            System.Windows.Forms.ControlPaint.DrawSizeGrip(e.Graphics,
                this.BackColor,
                new System.Drawing.Rectangle(
                this.ClientSize.Width - cGripSize - this.Padding.Right,
                this.ClientSize.Height - cGripSize - this.Padding.Bottom + 1,
                cGripSize,
                cGripSize));

            // The grip is drawn before the base painting, so Paint handlers draw over it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Detects the bottom edge strip, which gives vertical resizing.
        /// </summary>
        private bool IsOnBottomGrip(Point pos)
        {
            // return true if position inside bottom edge area
            if (this.GetChildAtPoint(pos) != null) return false;
            // Corner points go to IsOnGrip, so each point falls in only one zone. For example, a
            // client height of 100 with no padding gives the strip Y >= 91.
            if (IsOnGrip(pos)) return false;
            return pos.Y >= this.ClientSize.Height - cGripSize - this.Padding.Bottom + 1;
        }

        /// <summary>
        /// Detects the right edge strip, which gives horizontal resizing.
        /// </summary>
        private bool IsOnRightGrip(Point pos)
        {
            // return true if position inside right edge area
            if (this.GetChildAtPoint(pos) != null) return false;
            if (IsOnGrip(pos)) return false;
            // For example, a client width of 200 with no padding gives X >= 190.
            return pos.X >= this.ClientSize.Width - cGripSize - this.Padding.Right;
        }

        private bool IsOnGrip(Point pos)
        {
            // return true if position inside bottom-right grip area
            if (this.GetChildAtPoint(pos) != null) return false;
            if (pos.X >= this.ClientSize.Width - cGripSize - this.Padding.Right)
            {
                return pos.Y >= this.ClientSize.Height - cGripSize - this.Padding.Bottom + 1;
            } else
            {
                return false;
            }
        }

        private bool IsOnMoveGrip(Point pos)
        {
            //return true if position inside top-left grip area
            if (pos.X > nMoveGripSizeX) return false;
            if (pos.Y > nMoveGripSizeY) return false;
            return true;
        }

        /// <summary>
        /// Any mouse button starts a drag. Both flags can be set at once on a very small panel, and
        /// OnMouseMove then resizes, since it tests mDragging first.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // start dragging on mouse-down
            mDragging = IsOnBottomGrip(e.Location);
            if (!mDragging) mDragging = IsOnRightGrip(e.Location);
            if (!mDragging) mDragging = IsOnGrip(e.Location);
            mDragPos = e.Location;

            bMoveDragging = IsOnMoveGrip(e.Location);
            MoveDragPos = e.Location;
            // The accumulated move offsets restart at zero for each drag.
            LastYDist = 0;
            LastXDist = 0;

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            // stop dragging on mouse-up
            mDragging = false;
            // The cursor stays as it is until the next move or leave.
            bMoveDragging = false;

            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;

            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (mDragging)
            {
                // The top-left corner stays put, so client coordinates follow the mouse, and the
                // step since the last event is added. Dragging from X 195 to 205 widens the panel
                // by 10.
                this.Size = new Size(this.Width + (e.X - mDragPos.X), this.Height + (e.Y - mDragPos.Y));
                mDragPos = e.Location;

                nMoveGripSizeX = this.Width * 2;
            }
            else if (bMoveDragging)
            {
                // The running sum of every step since mouse-down, not just the latest step, is
                // added to the position: steps of 3 then 2 shift Left by 3, then by 5.
                LastXDist += e.X - MoveDragPos.X;
                LastYDist += e.Y - MoveDragPos.Y;
                this.Left += LastXDist;
                this.Top += LastYDist;

                MoveDragPos = e.Location;
            }
            else if (IsOnBottomGrip(e.Location)) // change mouse cursor if over grip
                this.Cursor = System.Windows.Forms.Cursors.SizeNS;
            else if (IsOnRightGrip(e.Location))
                this.Cursor = System.Windows.Forms.Cursors.SizeWE;
            else if (IsOnGrip(e.Location))
                this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            else if (IsOnMoveGrip(e.Location))
                this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            else
                this.Cursor = System.Windows.Forms.Cursors.Default;
            base.OnMouseMove(e);
        }
        #endregion
    }
}
