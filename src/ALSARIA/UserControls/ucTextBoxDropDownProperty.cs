/*
 * Wraps a text field with a label that acts as a drop-down button. Clicking it opens
 * FrmTextBoxDropDownSearch over the LstItems strings and, on OK, copies the dialog's SelectedText
 * into the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls
{
    public partial class ucTextBoxDropDownProperty : Controls.ucBase
    {
        public ucTextBoxDropDownProperty()
        {
            InitializeComponent();
        }

        string[] _LstItems;
        public string[] LstItems
        {
            get { return _LstItems; } set { _LstItems = value; }
        }

        void lblDown_Click(object sender, EventArgs e)
        {
            // A null LstItems gives an empty list, so the search dialog always receives a non-null
            // list and never the caller's array itself.
            var _LstItemsList = new List<string>();
            if (LstItems != null)
            {
                _LstItemsList = LstItems.ToList();
            }

            var f = new Forms.FrmTextBoxDropDownSearch(_LstItemsList);
            f.SetFrmAlign(f, this, Width, Height);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt.Text = f.SelectedText;
            }
            f.Dispose();
        }
    }
}
