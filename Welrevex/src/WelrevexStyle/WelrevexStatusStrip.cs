/*
 * Rebuilds the strip's items whenever either property is set, so the section count and the
 * progress-bar flag can be set in any order.
 */
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Status strip made of SectionsNumberOf text sections, optionally followed by a progress bar.
    /// </summary>
    public class WelrevexStatusStrip : StatusStrip
    {
        private int sections;
        private bool useProgressBar;

        public int SectionsNumberOf
        {
            get { return sections; }
            set { sections = value; CreateSections(); }
        }

        public bool SectionUseStatusProgressBar
        {
            get { return useProgressBar; }
            set { useProgressBar = value; CreateSections(); }
        }

        private void CreateSections()
        {
            // Clearing first also drops any items or text added elsewhere; a count of zero or less
            // leaves only the optional progress bar.
            Items.Clear();
            for (int i = 0; i < sections; i++)
            {
                // Spring labels share the width the progress bar leaves free.
                Items.Add(new ToolStripStatusLabel
                {
                    Spring = true,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    BorderSides = ToolStripStatusLabelBorderSides.Right,
                });
            }
            if (useProgressBar)
            {
                Items.Add(new ToolStripProgressBar());
            }
        }
    }
}
