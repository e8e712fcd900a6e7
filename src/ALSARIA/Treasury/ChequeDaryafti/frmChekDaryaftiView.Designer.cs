// The designer fields of frmChekDaryaftiView: frmChekDaryaftiView.Layout.cs builds these controls in its
// InitializeComponent and no file declared them; declared here with the types that build gives them.
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury.ChequeDaryafti
{
    partial class frmChekDaryaftiView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private sToolbarButton sToolbarButton1;
        private sToolbarButton sToolbarButton2;
        private sToolbarButton sToolbarButton3;
        private ToolStripSeparator toolStripSeparator1;
        private sToolbarButton sToolbarButton4;
        private ToolStripSeparator toolStripSeparator2;
        private sToolbarButton sToolbarButton5;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripButton toolStripButton1;
        private TableLayoutPanel tlpDate;
        private Label lblDateTo;
        private sCheckBox chkDate;
        private ucDate ucDateFrom;
        private ucDate ucDateTo;
        private TableLayoutPanel tlpSearch;
        private Label lblSearch;
        private sTextBox txtSearchKey;
        private sComboBox cmbSearchField;
        private TableLayoutPanel tlpRange;
        private sTextBox txtRangeFrom;
        private Label lblRangeTo;
        private sCheckBox chkRange;
        private sTextBox txtRangeTo;
        private ucKarbaranProperty ucKarbaranProperty1;
        private sComboBox cmbFilter1;
        private sComboBox cmbFilter2;
        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator3;
        private sToolbarButton sToolbarButton6;
        private ToolStripSeparator toolStripSeparator4;
        private sToolbarButton sToolbarButton7;
        private ToolStripSeparator toolStripSeparator5;
        private sToolbarButton sToolbarButton8;
        private ucGridJanusProperty ucGridJanusProperty1;
        private TableLayoutPanel tlpMain;
        private ucOrganizationProperty ucOrganizationProperty1;
    }
}
