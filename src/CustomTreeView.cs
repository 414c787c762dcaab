/*
 * Node drawing goes through two static events that every instance shares. Highlight handlers run
 * first, then text handlers. Any highlight handler suppresses both the default and the base
 * drawing, while a text handler on its own still lets the base drawing follow.
 */
using System;
using System.Windows.Forms;

namespace Worldmancer2
{
    public class CustomTreeView : System.Windows.Forms.TreeView
    {
        public static event Action<CustomTreeView, System.Windows.Forms.DrawTreeNodeEventArgs> DrawTextEvent;
        public static event Action<CustomTreeView, System.Windows.Forms.DrawTreeNodeEventArgs> DrawHighlightEvent;
        
        protected override void OnDrawNode(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            bool bHighlighted = false;
            if (DrawHighlightEvent != null)
            {
                DrawHighlightEvent(this, e);
                // This flag follows from a handler being attached, not from anything the handler
                // drew.
                bHighlighted = true;
            }
            if (DrawTextEvent != null)
            {
                DrawTextEvent(this, e);
            }
            if (bHighlighted)
            {
                e.DrawDefault = false;
                return;
            }
            base.OnDrawNode(e);
        }
    }
}
