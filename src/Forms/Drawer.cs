/*
 * Draws or fills a rectangle with rounded corners by building a GraphicsPath of four corner arcs
 * and rendering it anti-aliased. It also defines the mouse event arguments passed before a title
 * bar drag starts, where setting Cancel stops the move.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // 角の丸い四角形を描く
    public static class Drawer
    {
        public static void DrawRoundRectangle(Graphics g, float x, float y, float width, float height, float round, Pen pen)
        {
            using (var path = RoundRectangle(x, y, width, height, round))
            {
                // Sets the smoothing mode on the caller's Graphics and leaves it set after the
                // call.
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawPath(pen, path);
            }
        }

        public static void DrawRoundFillRectangle(Graphics g, float x, float y, float width, float height, float round, Brush brush)
        {
            using (var path = RoundRectangle(x, y, width, height, round))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(brush, path);
            }
        }

        // roundは角の円の直径。0以下なら普通の四角形
        private static GraphicsPath RoundRectangle(float x, float y, float width, float height, float round)
        {
            var path = new GraphicsPath();
            // The diameter is clamped to the shorter side so that opposite arcs never overlap:
            // with width 100, height 40 and round 60, round becomes 40.
            round = System.Math.Min(round, System.Math.Min(width, height));
            if (round <= 0)
            {
                path.AddRectangle(new RectangleF(x, y, width, height));
                return path;
            }
            // Arcs are added clockwise starting at the top-left corner (180° to 270°); CloseFigure
            // draws the straight edges that join them.
            path.AddArc(x, y, round, round, 180, 90);
            path.AddArc(x + width - round, y, round, round, 270, 90);
            path.AddArc(x + width - round, y + height - round, round, round, 0, 90);
            path.AddArc(x, y + height - round, round, round, 90, 90);
            path.CloseFigure();
            return path;
        }
    }

    // タイトルバーのドラッグ移動の開始前に渡す引数。Cancelで移動を止める
    public class DAndDMovingEventArgs : MouseEventArgs
    {
        /// <summary>
        /// The handler sets this to true to prevent the drag move; the constructor gives its
        /// starting value.
        /// </summary>
        public bool Cancel { get; set; }

        public DAndDMovingEventArgs(MouseButtons button, int clicks, int x, int y, int delta, bool cancel)
            : base(button, clicks, x, y, delta)
        {
            Cancel = cancel;
        }
    }
}
