/*
 * Paints the image with a chosen interpolation mode: the setter stores it and requests a repaint,
 * and OnPaint applies it before the base class draws.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
namespace MyLauncher.Forms
{
    internal class InterpolatedPictureBox : PictureBox
    {
        private InterpolationMode interpolation;

        [DefaultValue(typeof(InterpolationMode), "NearestNeighbor")]
        [Description("The interpolation used to render the image.")]
        public InterpolationMode Interpolation
        {
            get
            {
                return interpolation;
            }
            set
            {
                // Rejecting Invalid here makes a bad value fail on assignment instead of later,
                // inside painting.
                if (value == InterpolationMode.Invalid)
                {
                    throw new System.ArgumentException("\"Invalid\" is not a valid value.");
                }

                this.interpolation = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.InterpolationMode = this.interpolation;
            // A half-pixel offset keeps scaled pixels aligned with the control's edges.
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Called last so the image is drawn with the settings above.
            base.OnPaint(pe);
        }
    }
}
