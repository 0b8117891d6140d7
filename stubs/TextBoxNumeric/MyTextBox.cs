// Stand-in for the outside TextBoxNumeric control library, which can't be had here: a TextBox that,
// with DiscreteNumeric set, shows its number with thousands separators. Only the members the forms use.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TextBoxNumeric
{
    public class MyTextBox : TextBox
    {
        public bool DiscreteNumeric { get; set; }

        /// <summary>The number without its separators.</summary>
        public string MyText
        {
            get { return Text.Replace(",", ""); }
            set { Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            decimal number;
            if (DiscreteNumeric && decimal.TryParse(Text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                string shown = number.ToString("#,##0.##", CultureInfo.InvariantCulture);
                if (shown != Text)
                {
                    // Setting Text raises this again with the shown text, which then reaches the handlers.
                    Text = shown;
                    SelectionStart = Text.Length;
                    return;
                }
            }
            base.OnTextChanged(e);
        }
    }
}
