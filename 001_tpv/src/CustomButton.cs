using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace tpv
{
    /// <summary>
    /// Handler for cell owner-draw events, following the sender plus event-args pattern.
    /// </summary>
    public delegate void CellOwnerDrawEventHandler(object sender, DGVCellDrawingEventArgs e);

    public class DGVCellDrawingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// tlacitko se zaoblenymi rohy
    /// </summary>
    public class CustomButton : Button
    {
        private int cornerRadius = 8;
        private Corners roundCorners = Corners.All;

        public int CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; Invalidate(); }
        }

        public Corners RoundCorners
        {
            get { return roundCorners; }
            set { roundCorners = value; Invalidate(); }
        }
    }
    /// <summary>
    /// Describes a button state
    /// </summary>
    public enum CustomButtonState : int
    {
        /// <summary>
        /// Normal state of a button
        /// </summary>

        Normal = 1,
        /// <summary>
        /// Hot state of a button
        /// </summary>
        Hot = 2,
        /// <summary>
        /// Pressed state of a button
        /// </summary>
        Pressed = 3,
        /// <summary>
        /// Disabled state
        /// </summary>
        Disabled = 4,
        /// <summary>
        /// Focussed state
        /// </summary>
        Focused = 5,
    }
    /// <summary>
    /// options to define corner rounding of button
    /// </summary>
    [Flags]
    public enum Corners : int
    {
        /// <summary>
        /// Flags: corners combine with '|', for example TopLeft | BottomRight = 9. All = 15 sets
        /// all four bits.
        /// </summary>
        None = 0,
       
        TopLeft = 1,
       
        TopRight = 2,
       
        BottomLeft = 4,
        
        BottomRight = 8,
        
        All = 15
    }
}
