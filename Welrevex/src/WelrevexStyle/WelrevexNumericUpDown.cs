/*
 * Narrows the decimal spinner to int through hiding properties and, when EnforceMultiple is on,
 * snaps each changed Value to the nearest multiple of Increment within Minimum and Maximum before
 * listeners hear of it. The double-typed properties and the new DecimalPlaces only store values;
 * nothing here reads them.
 */
using System;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Whole-number spinner (Value, Minimum, Maximum, Increment). The *Float members and
    /// DecimalPlaces hold the settings of the spinner's fractional form; EnforceMultiple keeps Value
    /// on a multiple of Increment.
    /// </summary>
    public class WelrevexNumericUpDown : NumericUpDown
    {
        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public new int Minimum
        {
            get { return (int)base.Minimum; }
            set { base.Minimum = value; }
        }

        public new int Maximum
        {
            get { return (int)base.Maximum; }
            set { base.Maximum = value; }
        }

        public new int Increment
        {
            get { return (int)base.Increment; }
            set { base.Increment = value; }
        }

        public new int DecimalPlaces { get; set; }

        public bool EnforceMultiple { get; set; }

        public bool Thousands
        {
            get { return ThousandsSeparator; }
            set { ThousandsSeparator = value; }
        }

        public double IncrementFloat { get; set; }

        public double MaximumFloat { get; set; }

        public double MinimumFloat { get; set; }

        public double ValueFloat { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            // Example: Increment 5, Value 12 gives 12/5 = 2.4, rounded to 2, so Value becomes 10.
            // Setting Value calls this method again, and 10 passes the test, so listeners get only
            // the snapped value's event.
            if (EnforceMultiple && Increment > 0 && Value % Increment != 0)
            {
                Value = Math.Max(Minimum, Math.Min(Maximum, (int)Math.Round((double)Value / Increment) * Increment));
                return;
            }
            base.OnValueChanged(e);
        }
    }
}
