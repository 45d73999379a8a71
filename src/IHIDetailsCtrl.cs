/*
 * Shows one IHIResult in read-only text boxes that are bound through iHIResultBindingSource, and
 * DataSource swaps which result they display.
 */
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class IHIDetailsCtrl : UserControl
    {
        public IHIDetailsCtrl()
        {
            InitializeComponent();
        }

        public IHIResult DataSource
        {
            // Returns null until a result is assigned, because the binding source starts out
            // holding the IHIResult type rather than an instance.
            get { return (iHIResultBindingSource.DataSource as IHIResult); }
            set
            {
                // Null is ignored, so the previous result stays on screen.
                if (value != null)
                {
                    iHIResultBindingSource.DataSource = value;
                }
            }
        }
    }
}
