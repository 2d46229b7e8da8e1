/*
 * Holds an icon flag, a hotspot point, and raw handles to the mask and color bitmaps.
 */
using System;

namespace FenteVel.Client.UserInterface {
    /// <summary>
    /// Managed structure definition
    /// </summary>
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
