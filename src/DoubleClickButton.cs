/*
 * A Button with the standard click and double-click styles turned on, so it can raise both events.
 */
using System.Windows.Forms;

namespace Worldmancer2
{
    public class DoubleClickButton : Button
    {
        public DoubleClickButton() : base()
        {
            this.SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }
    }
}
