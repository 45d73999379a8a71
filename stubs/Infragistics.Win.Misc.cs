// Stand-in for Infragistics NetAdvantage (commercial WinForms controls), namespace Infragistics.Win.Misc:
// UltraButton and UltraLabel, the members the adapter uses, on plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }

    // The label never sizes itself, so its text wraps inside the size the designer gives it.
    public class UltraLabel : Label
    {
        private Infragistics.Win.Appearance appearance;

        public UltraLabel()
        {
            AutoSize = false;
        }

        // TextHAlignAsString "Left", "Center" or "Right" sets the text alignment.
        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance; }
            set
            {
                if (appearance != null)
                {
                    appearance.Changed -= OnAppearanceChanged;
                }
                appearance = value;
                if (appearance != null)
                {
                    appearance.Changed += OnAppearanceChanged;
                }
                ApplyAppearance();
            }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            string align = appearance == null ? null : appearance.TextHAlignAsString;
            switch ((align ?? "").ToLowerInvariant())
            {
                case "right":
                    TextAlign = ContentAlignment.TopRight;
                    break;
                case "center":
                    TextAlign = ContentAlignment.TopCenter;
                    break;
                case "left":
                    TextAlign = ContentAlignment.TopLeft;
                    break;
            }
        }
    }
}
