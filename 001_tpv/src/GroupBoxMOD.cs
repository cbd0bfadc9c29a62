/*
 * Keeps a dark and a light border color and a corner radius for a group box. Each property setter
 * stores its value and then calls Invalidate, so the control is marked for repainting and the next
 * draw uses the new setting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// GroupBox s nastavitelnou barvou a zaoblenim okraje
    /// </summary>
    public class GroupBoxMOD : GroupBox
    {
        private Color borderColor = SystemColors.ControlDarkDark;
        private Color borderColorLight = SystemColors.ControlLightLight;
        private int borderRadius = 1;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color BorderColorLight
        {
            get { return borderColorLight; }
            set { borderColorLight = value; Invalidate(); }
        }

        public int BorderRadius
        {
            get { return borderRadius; }
            set { borderRadius = value; Invalidate(); }
        }
    }
}
