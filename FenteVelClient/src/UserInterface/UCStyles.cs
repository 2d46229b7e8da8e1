/*
 * Shared static two-pixel pens, one dark gray and one very dark gray, for drawing borders.
 */
using System.Drawing;

namespace FenteVel.Client.UserInterface {
	public class UCStyles {
		public static Pen WhiteBorderPen = new Pen(Brushes.DarkGray, 2);
		public static Pen BlackBorderPen = new Pen(new SolidBrush(Color.FromArgb(64, 64, 64)), 2);
	}
}
