using System.Windows.Forms;

namespace Worldmancer2
{
    /// <summary>
    /// A PictureBox that can take the keyboard focus, so the map's hotkeys reach it.
    /// </summary>
    public class SelectablePictureBox : PictureBox
    {
        public SelectablePictureBox()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }
    }
}
