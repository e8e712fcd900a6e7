using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using System.Runtime.CompilerServices;
using System.Resources;
namespace ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi
{
    public partial class FrmMazayaMorediAdd
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public FrmMazayaMorediAdd(bool forEdit)
        {
            components = null;
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = ucToolbar_Save
            }
            );
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Close,
                Click = ucToolbar_Close
            }
            );
            ucToolbar.Init(buttons, true, "");
            ucBargeh_Cycle.Initialize();
            ucVahedMali.Initialize();
            ForEdit = forEdit;
        }


        public ALSARIA.Entity.SalarySheet MyObject
        {
            set
            {
                _myObject = value;
                if (value != null)
                {
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucBargeh_Cycle.SelectedValue = value.FC_ID;
                    ucVahedMali.SelectedValue = value.Pro_ID_VahedMali;
                    ucDate_Tarikh.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucTafsiliTaf.SetTafsili(value.Taf_ID);
                    txtPrice.Text = Types.ToString(value.Price.GetValueOrDefault(), true);
                    txtDescription.Text = value.Description;
                }
                else
                {
                    ucAutoCode.txtCode.Text = string.Empty;
                    ucDate_Tarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                    ucTafsiliTaf.MyTafsili = null;
                    txtPrice.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                }
            }

            get
            {
                return _myObject;
            }
        }

        public override bool ForEdit
        {
            get
            {
                return _forEdit;
            }

            set
            {
                _forEdit = value;
                Text = value ? "ویرایش مزایای مستمر" : "جدید مزایای مستمر";
            }
        }

        public void SetTafsili(long tafId)
        {
            ucTafsiliTaf.SetTafsili(tafId);
            if (ucTafsiliTaf.MyTafsili != null)
            {
                ucTafsiliTaf.Enabled = false;
                txtPrice.Focus();
            }
        }

        private void FrmMazayaMorediAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucTafsiliTaf.btnSearch.PerformClick();
            }
        }
    }
}
