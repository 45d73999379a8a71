// Stand-in for Infragistics NetAdvantage (commercial WinForms controls), namespace Infragistics.Win:
// the Appearance class and the enums the adapter's designer code sets. Most of it is stored and ignored;
// ForeColor (grid rows) and TextHAlignAsString (labels) have a visible effect.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        private Color foreColor;
        private string textHAlignAsString;

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                OnChanged();
            }
        }

        public string TextHAlignAsString
        {
            get { return textHAlignAsString; }
            set
            {
                textHAlignAsString = value;
                OnChanged();
            }
        }

        // Raised when a property with a visible effect changes, so the control using it can update.
        internal event EventHandler Changed;

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted }

    public enum GradientStyle { Default, Vertical, Horizontal }

    public enum GradientAlignment { Default, Element }

    public enum TextTrimming { Default, EllipsisCharacter }

    public enum HeaderStyle { Default, WindowsXPCommand }

    public enum TextRenderingMode { Default, GDI }
}
