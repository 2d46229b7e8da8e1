// Stand-in for ShellLib's ApplicationDesktopToolbar, outside code that is not available here.
// Windows' shell app-bar calls (SHAppBarMessage) do not exist on Mono/X11, so this form docks
// itself to the chosen edge of the screen's working area (full height at the left or right), or
// leaves the window floating, and keeps it there when it is resized or moved. Other windows are
// not pushed aside.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShellLib
{
    public class ApplicationDesktopToolbar : Form
    {
        public enum AppBarEdges
        {
            Left,
            Right,
            Float
        }

        private AppBarEdges edge = AppBarEdges.Float;

        public AppBarEdges Edge
        {
            get { return edge; }
            set
            {
                edge = value;
                DockToEdge();
            }
        }

        public void SetTopMost()
        {
            TopMost = true;
        }

        public void RemoveTopMost()
        {
            TopMost = false;
        }

        private void DockToEdge()
        {
            if (edge == AppBarEdges.Float)
                return;

            Rectangle area = Screen.FromControl(this).WorkingArea;
            Rectangle bounds;
            switch (edge)
            {
                case AppBarEdges.Right:
                    bounds = new Rectangle(area.Right - Width, area.Top, Width, area.Height);
                    break;
                default:
                    bounds = new Rectangle(area.Left, area.Top, Width, area.Height);
                    break;
            }

            if (Bounds != bounds)
                Bounds = bounds;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            DockToEdge();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            DockToEdge();
        }
    }
}
