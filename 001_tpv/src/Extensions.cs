/*
 * Extension that draws each DGVPrinter.ImbeddedImage in a sequence onto a page at the image's own
 * pixel size and skips items of other types; the top-left point comes from the image's ly method,
 * given the page size and margins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;


namespace tpv
{
    public static class Extensions
    {
        public static void DrawImbeddedImage<T>(this IEnumerable<T> list, Graphics g, int pagewidth,
        int pageheight, Margins margins)
        {
            foreach (T item in list)
            {
                if (item is DGVPrinter.ImbeddedImage)
                {
                    var temp = (DGVPrinter.ImbeddedImage)Convert.ChangeType(item, typeof(DGVPrinter.ImbeddedImage));
                    g.DrawImage(temp.theImage, new Rectangle(temp.ly(pagewidth, pageheight, margins), new Size(temp.theImage.Width, temp.theImage.Height)));
                }
            }
        }
    }
}
