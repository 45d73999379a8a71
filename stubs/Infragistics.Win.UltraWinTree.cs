// Stand-in for Infragistics NetAdvantage (commercial WinForms controls), namespace Infragistics.Win.UltraWinTree:
// UltraTree on TreeView and UltraTreeNode on TreeNode, with the members the adapter uses.
// Node keys (TreeNode.Name) need not be unique.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        private Override treeOverride;

        // LabelEdit and CellClickAction.RowSelect map to the TreeView's; AllowCopy makes Ctrl+C copy the
        // selected node's text.
        public Override Override
        {
            get { return treeOverride; }
            set
            {
                treeOverride = value;
                LabelEdit = value != null && value.LabelEdit == DefaultableBoolean.True;
                FullRowSelect = value != null && value.CellClickAction == CellClickAction.RowSelect;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (treeOverride != null && treeOverride.AllowCopy == DefaultableBoolean.True
                && e.Control && e.KeyCode == Keys.C && SelectedNode != null && !string.IsNullOrEmpty(SelectedNode.Text))
            {
                try
                {
                    Clipboard.SetText(SelectedNode.Text);
                    e.Handled = true;
                }
                catch (ExternalException)
                {
                    // The clipboard is held by another program; nothing is copied.
                }
            }
        }
    }

    public class UltraTreeNode : TreeNode
    {
        // With no text given, the key is the text shown.
        public UltraTreeNode(string key)
            : this(key, key)
        {
        }

        public UltraTreeNode(string key, string text)
            : base(text)
        {
            Name = key;
        }
    }

    public class Override
    {
        public DefaultableBoolean AllowCopy { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
    }

    public enum CellClickAction { Default, RowSelect }
}
