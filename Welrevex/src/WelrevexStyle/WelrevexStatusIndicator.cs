/*
 * Paints a filled, outlined circle on top of whatever the picture box draws, coloured by
 * IndicatorColor. Changing the colour invalidates the control so the next paint shows it.
 * IndicatorSize is stored but not used in painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Lamp colours of a WelrevexStatusIndicator.
    /// </summary>
    public enum StatusIndicatorColor
    {
        Off,
        Red,
        Blue,
        Magenta
    }

    /// <summary>
    /// Lamp sizes of a WelrevexStatusIndicator.
    /// </summary>
    public enum StatusIndicatorSize
    {
        Small
    }

    /// <summary>
    /// A round lamp drawn in IndicatorColor over the picture box.
    /// </summary>
    public class WelrevexStatusIndicator : PictureBox
    {
        private StatusIndicatorColor indicatorColor;

        public StatusIndicatorColor IndicatorColor
        {
            get { return indicatorColor; }
            // Without Invalidate the lamp would keep its old colour until something else redrew
            // it.
            set { indicatorColor = value; Invalidate(); }
        }

        public StatusIndicatorSize IndicatorSize { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Color color;
            switch (indicatorColor)
            {
                case StatusIndicatorColor.Red: color = Color.Red; break;
                case StatusIndicatorColor.Blue: color = Color.RoyalBlue; break;
                case StatusIndicatorColor.Magenta: color = Color.Magenta; break;
                // Off and any undefined value fall to light grey.
                default: color = Color.LightGray; break;
            }
            // The 2-pixel inset keeps the outline inside the client area: a 20x16 box gives a
            // 12-pixel circle at (2,2).
            int diameter = System.Math.Min(ClientSize.Width, ClientSize.Height) - 4;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(color))
            {
                pe.Graphics.FillEllipse(brush, 2, 2, diameter, diameter);
            }
            pe.Graphics.DrawEllipse(Pens.DimGray, 2, 2, diameter, diameter);
        }
    }
}
