/*
 * Collects five selections in a modal dialog (three ucAnbar_DropDownList values, one
 * ucTafsiliComboProperty value and one ucKargahProperty2 value) and hands them back to the caller
 * through read-only properties. The Ok toolbar button runs CheckFormFields first. Only if that
 * passes does it copy each control's SelectedValue into the private fields, set DialogResult to OK
 * and close. Cancel closes with DialogResult.Cancel and copies nothing. F2 and Escape in KeyDown
 * trigger those same two buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.IndustrialAccounting.uc;
using ALSARIA.ViewEntity;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Enums;



namespace ALSARIA.IndustrialAccounting.Tolid
{
    public partial class frmSelectStore : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// These fields are written only by the Ok handler after validation succeeds, so after a
        /// cancel they keep their default of 0.
        /// </summary>
        int _proIdAnbarMasrafi;
        int _proIdAnbarTolidi,_proIdAnbarZayeaat;
        long _tafIdHazineh;
        int _proIdKargah;

        public frmSelectStore()
        {
     
            InitializeComponent();
            // These Init calls must come after InitializeComponent, because that is where the
            // controls are created.
            this.ucKargahProperty2_Kargah.Init();
            this.ucAnbarDropDownList_MezaneKala.Init();
            this.ucAnbarDropDownList_MahsooleTolid.Init();
            this.ucAnbarDropDownList_Zayeat.Init();
            List<ALSARIA.UserControls.ToolbarButton> toolbarButtonCollection = new List<ALSARIA.UserControls.ToolbarButton>();

            toolbarButtonCollection.Add(new UserControls.ToolbarButton
            {
                Type = UserControls.ButtonType.Ok,
                Click = (a, b) =>
                {
                    // A failed check leaves the dialog open with focus on the offending control,
                    // and none of the fields are changed.
                    if (CheckFormFields())
                    {
                        _proIdAnbarMasrafi = this.ucAnbarDropDownList_MezaneKala.SelectedValue;
                        _proIdAnbarTolidi = this.ucAnbarDropDownList_MahsooleTolid.SelectedValue;
                        _proIdAnbarZayeaat = this.ucAnbarDropDownList_Zayeat.SelectedValue;
                        _proIdKargah = this.ucKargahProperty2_Kargah.SelectedValue;
                        _tafIdHazineh = this.ucTafsiliComboProperty_HazinehTolid.SelectedValue;
                        // Setting DialogResult before Close lets a ShowDialog caller tell a
                        // confirmed selection apart from a cancel.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                },
                Shortcut = "F2"
            });

            toolbarButtonCollection.Add(new UserControls.ToolbarButton
            {
                Type = UserControls.ButtonType.Cancel,
                Click = (a, b) =>
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                },
                Shortcut = "Escape"
            });

            ucToolbarProperty1.Init(toolbarButtonCollection, true);
            // The cost combo is initialised with a list holding only NoeHesab.HazinehTolid, which
            // is passed to the control as its filter.
            ucTafsiliComboProperty_HazinehTolid.Init(new List<Enums.NoeHesab>() { NoeHesab.HazinehTolid });
        }

        /// <summary>
        /// This is only meaningful when the dialog returned DialogResult.OK; otherwise it is 0.
        /// </summary>
        public int ProIdAnbarMasrafi
        {
            get { return _proIdAnbarMasrafi; }
        }

        public int ProIdAnbarTolidi
        {
            get { return _proIdAnbarTolidi; }
        }

        public int ProIdAnbarZayeaat
        {
            get { return _proIdAnbarZayeaat; }
        }

        public long TafIdHazineh
        {
            get { return _tafIdHazineh; }
        }

        public int ProIdKargah
        {
            get { return _proIdKargah; }
        }

 
        /// <summary>
        /// The checks run in the same top-to-bottom order as the layout rows and stop at the first
        /// control whose SelectedValue is zero or negative. For example, a Zayeat list left at the
        /// designer default of 0 shows the "txtSelectStore_ErrorAnbarZayeat" message, and the later
        /// checks are skipped.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (this.ucAnbarDropDownList_MezaneKala.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("txtSelectStore_ErrorAnbar");
                this.ucAnbarDropDownList_MezaneKala.Focus();
                return false;
            }
            if (this.ucAnbarDropDownList_MahsooleTolid.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("txtSelectStore_ErrorAnbarTolid");
                this.ucAnbarDropDownList_MahsooleTolid.Focus();
                return false;
            }
            if (this.ucAnbarDropDownList_Zayeat.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("txtSelectStore_ErrorAnbarZayeat");
                this.ucAnbarDropDownList_Zayeat.Focus();
                return false;
            }
            if (this.ucTafsiliComboProperty_HazinehTolid.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("txtSelectStore_ErrorHazinehTolid");
                this.ucTafsiliComboProperty_HazinehTolid.Focus();
                return false;
            }
            if (this.ucKargahProperty2_Kargah.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("txtSelectStore_ErrorKargah");
                this.ucKargahProperty2_Kargah.Focus();
                return false;
            }

            return true;
        }
        private void frmSelectStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Calling PerformClick on the toolbar button sends the key through the same Ok
                // handler, so validation still applies.
                this.ucToolbarProperty1.Button(UserControls.ButtonType.Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbarProperty1.Button(UserControls.ButtonType.Cancel).PerformClick();
            }
        }
    }
}
