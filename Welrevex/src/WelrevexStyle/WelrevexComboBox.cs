/*
 * Setting owner drawing in the constructor makes the control call OnDrawItem for every entry,
 * which picks TextAlign or TextAlignDropDownList by where the entry is drawn and renders the text
 * in gray while disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Combo box that aligns the shown text with TextAlign and the list entries with
    /// TextAlignDropDownList. A DropDownWidth of 0 makes the list as wide as the box.
    /// </summary>
    public class WelrevexComboBox : ComboBox
    {
        public WelrevexComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public HorizontalAlignment TextAlign { get; set; } = HorizontalAlignment.Left;

        public HorizontalAlignment TextAlignDropDownList { get; set; } = HorizontalAlignment.Left;

        public new int DropDownWidth
        {
            get { return base.DropDownWidth; }
            set
            {
                // Zero or negative values are dropped, so the base width stays unchanged.
                if (value > 0)
                {
                    base.DropDownWidth = value;
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when nothing is selected; then only background and focus rectangle are
            // drawn.
            if (e.Index >= 0)
            {
                // The ComboBoxEdit state marks the box's own text area rather than a list entry.
                HorizontalAlignment align = (e.State & DrawItemState.ComboBoxEdit) != 0 ? TextAlign : TextAlignDropDownList;
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                // Left adds no flag because TextRenderer aligns left by default.
                if (align == HorizontalAlignment.Center)
                {
                    flags |= TextFormatFlags.HorizontalCenter;
                }
                else if (align == HorizontalAlignment.Right)
                {
                    flags |= TextFormatFlags.Right;
                }
                Color color = Enabled ? e.ForeColor : SystemColors.GrayText;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, color, flags);
            }
            e.DrawFocusRectangle();
            // The base call still raises DrawItem for any subscribers.
            base.OnDrawItem(e);
        }
    }
}
