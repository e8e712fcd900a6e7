/*
 * Validates and saves the goods form, and handles the barcode list, keyboard shortcuts and the
 * name check. btnSubmit_Click runs CheckFormFields, then builds a new kala from the controls.
 * Values the form does not show are carried over from the loaded goods when editing. The barcodes,
 * the group's dynamic properties and the package counts are collected separately. All of it is
 * written in one database transaction: Add for a new goods, or Update plus a rewrite of the
 * package properties when editing. The form closes with OK only after a commit.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Base.Goods
{
    public partial class frmKalaAdd : frmBaseNew
    {
        /// <summary>
        /// Checks run in a fixed order, and the first failure focuses its control, shows one
        /// message and returns false. So a large unit chosen with a zero count reports the missing
        /// count before the missing middle unit.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(ddlDom_ID_RowType.SelectedValue) <= 0)
            {
                ddlDom_ID_RowType.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.RowTypeVaredNashode);
                return false;
            }
            if (ucOrganizationProperty1.SelectedValue.ToInt() == 0)
            {
                ucOrganizationProperty1.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.SherkatSahihNist);
                return false;
            }
            if (Types.IsNull(txtName.Text))
            {
                txtName.Focus();
                txtName.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            if (ucGroohKala.MyGroohKala == null)
            {
                ucGroohKala.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeGroohSahihNist);
                return false;
            }
            if (ucVahedPropertyDropDownList1.SelectedValue <= 0)
            {
                ucVahedPropertyDropDownList1.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.VahedVaredNashode);
                return false;
            }

            // A middle or large unit is optional, but once chosen it needs a nonzero count of its
            // own.
            if (ucVahedPropertyDropDownList3.SelectedValue > 0)
            {
                if (txtTedadVahedMotevaset.DoubleValue == 0)
                {
                    txtTedadVahedMotevaset.Focus();
                    txtTedadVahedMotevaset.RaiseError();
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadVahedMotevasetVaredNashode);
                    return false;
                }
            }
            if (ucVahedPropertyDropDownList2.SelectedValue > 0)
            {
                if (txtTedadVahedBozorg.DoubleValue == 0)
                {
                    txtTedadVahedBozorg.Focus();
                    txtTedadVahedBozorg.RaiseError();
                    OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.TedadVahedKalanVaredNashode);
                    return false;
                }
            }
            // A large unit is only accepted together with a middle unit.
            if (ucVahedPropertyDropDownList2.SelectedValue > 0 && ucVahedPropertyDropDownList3.SelectedValue <= 0)
            {
                ucVahedPropertyDropDownList3.Focus();
                OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.VahedMotevasetVaredNashode);
                return false;
            }
            // Dynamic fields are only validated when the group has a control structure.
            if (ucGroohKala.MyGroohKala.CS_ID.GetValueOrDefault() > 0)
            {
                if (!ucRepairData1.CheckFormField())
                    return false;
            }

            // A package type needs a positive count in txtCodeMelliBarcode. A collection type also
            // needs a positive txtAlamatBarcode value. Failures switch to the tab that holds these
            // boxes.
            if (Types.ToInt(this.ddlDom_ID_RowType.SelectedValue) == enmKalaType.BastehKala.ToInt())
            {
                if (this.txtCodeMelliBarcode.IntegerValue <= 0)
                {
                    tabPage1.SelectedTab = tbNominalRoll;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarBastehVaredNashode);
                    this.txtCodeMelliBarcode.Focus();
                    return false;
                }
            }
            else if (Types.ToInt(this.ddlDom_ID_RowType.SelectedValue) == enmKalaType.MajmooehKala.ToInt())
            {
                if (this.txtAlamatBarcode.DoubleValue <= 0)
                {
                    tabPage1.SelectedTab = tbNominalRoll;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarMajmooehVaredNashode);
                    this.txtAlamatBarcode.Focus();
                    return false;
                }
                if (this.txtCodeMelliBarcode.IntegerValue <= 0)
                {
                    tabPage1.SelectedTab = tbNominalRoll;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarBastehVaredNashode);
                    this.txtCodeMelliBarcode.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            kala newKala = new kala()
            {
                Pro_ID_VahedMali = ucOrganizationProperty1.SelectedValue.ToInt()

            };
            // A new goods starts with ID and Mat_ID 0, while an edit keeps the loaded goods' IDs.
            newKala.ID = ForEdit ? _myObject.ID : 0;
            newKala.Mat_ID = ForEdit ? _myObject.Mat_ID : 0;
            // When adding with the auto-code box checked, the code is sent as "0". In every other
            // case it is the code box's integer value as text.
            newKala.Code = ForEdit ? ucAutoCodeProperty.txtCode.IntegerValue.ToString() : ucAutoCodeProperty.chkAutoCode.Checked ? "0" : ucAutoCodeProperty.txtCode.IntegerValue.ToString();
            newKala.Pro_ID_Grooh = ucGroohKala.MyGroohKala.ID;
            newKala.CodeMelli = txtCodeMeli.Text;
            newKala.Pro_ID_Vahed = ucVahedPropertyDropDownList1.SelectedValue;
            newKala.EnglishName = txtEnglishName.Text;
            newKala.IsActive = chkIsActive.Checked;
            newKala.Name = txtName.Text;
            newKala.MohreEstandard = chkMohreEstandard.Checked;
            newKala.Sharh = txtSharh.Text;
            newKala.Tolidi = chkTolidi.Checked;
            // The last-activity date is reset to today's Persian date on every save.
            newKala.TarikhAkharinFaaliat = PersianNowDate.NowInt();
            newKala.GheymatForoosh1 = txtGheymatForoosh1.DecimalValue;
            newKala.GheymatForoosh2 = txtGheymatForoosh2.DecimalValue;
            newKala.GheymatForoosh3 = txtGheymatForoosh3.DecimalValue;
            newKala.GheymatKharid1 = txtGheymatKharid1.DecimalValue;
            newKala.GheymatKharid2 = txtGheymatKharid2.DecimalValue;
            newKala.GheymatKharid3 = txtGheymatKharid3.DecimalValue;
            newKala.Dom_ID_RowType = ddlDom_ID_RowType.SelectedValue.ToInt();
            // These prices and Title2 have no box on this form. An edit keeps the loaded values,
            // and a new goods gets 0 and "".
            newKala.GheymatForoosh4 = ForEdit ? _myObject.GheymatForoosh4 : 0;
            newKala.GheymatForoosh5 = ForEdit ? _myObject.GheymatForoosh5 : 0;
            newKala.GheymatKharid4 = ForEdit ? _myObject.GheymatKharid4 : 0;
            newKala.GheymatKharid5 = ForEdit ? _myObject.GheymatKharid5 : 0;
            newKala.Title2 = ForEdit ? _myObject.Title2 : "";
            newKala.GheimatForoosh = txtGheymatForoosh.DecimalValue;
            newKala.DarsadVisitorKala = txtDarsadVisitor.DoubleValue;
            newKala.SaghfSefareshKala = txtSaghfSefareshKala.DoubleValue;
            // Each flag is stored as 507 when its box is checked and 508 otherwise.
            newKala.Dom_ID_HasSerial = chkSerial.Checked ? 507 : 508;
            newKala.Dom_ID_HasSize = chkSize.Checked ? 507 : 508;
            newKala.Dom_ID_HasColor = chkTej.Checked ? 507 : 508;
            newKala.Dom_ID_HeavyGoods = chkKalayeSangin.Checked ? 507 : 508;
            newKala.TechnicalCode = txtTechShomare.Text.Trim();
            // The built object replaces _myObject, so the code below and the barcode check read
            // this new instance.
            _myObject = newKala;

            // An unselected unit is stored as null together with its count, so an edit clears
            // units that were removed.
            if (ucVahedPropertyDropDownList3.SelectedValue > 0)
            {
                _myObject.Pro_ID_VahedMotevaset = ucVahedPropertyDropDownList3.SelectedValue;
                _myObject.TedadVahedMotevaset = txtTedadVahedMotevaset.DoubleValue;
            }
            else
            {
                _myObject.Pro_ID_VahedMotevaset = null;
                _myObject.TedadVahedMotevaset = null;
            }
            if (ucVahedPropertyDropDownList2.SelectedValue > 0)
            {
                _myObject.Pro_ID_VahedBozorg = ucVahedPropertyDropDownList2.SelectedValue;
                _myObject.TedadVahedBozorg = txtTedadVahedBozorg.DoubleValue;
            }
            else
            {
                _myObject.Pro_ID_VahedBozorg = null;
                _myObject.TedadVahedBozorg = null;
            }
            // Tax and discount values are only stored when positive; zero or less is saved as
            // null.
            if (txtDarsadMaliatArzeshAfzoodehF.DoubleValue > 0)
                _myObject.DarsadMaliatArzeshAfzoodehF = txtDarsadMaliatArzeshAfzoodehF.DoubleValue;
            else
                _myObject.DarsadMaliatArzeshAfzoodehF = null;
            if (txtDarsadMaliatArzeshAfzoodehKH.DoubleValue > 0)
                _myObject.DarsadMaliatArzeshAfzoodehKH = txtDarsadMaliatArzeshAfzoodehKH.DoubleValue;
            else
                _myObject.DarsadMaliatArzeshAfzoodehKH = null;
            if (txtTakhfifDarsad.DoubleValue > 0)
                _myObject.TakhfifDarsad = txtTakhfifDarsad.DoubleValue;
            else
                _myObject.TakhfifDarsad = null;
            if (txtTakhfifMablagh.DecimalValue > 0)
                _myObject.TakhfifMablagh = txtTakhfifMablagh.DecimalValue;
            else
                _myObject.TakhfifMablagh = null;

            // Barcodes are saved exactly as they appear in the list box, one row per entry.
            List<BarCode> lstBarCode = new List<BarCode>();
            for (int i = 0; i < lbBarcodes.Items.Count; i++)
            {
                lstBarCode.Add(new BarCode()
                {
                    Code = lbBarcodes.Items[i].ToString()
                });
            }

            // Dynamic values are only gathered when the group's structure ID is above 0; a null ID
            // fails the test and none are gathered.
            _kalaProperties = new List<KalaProperty>();
            //اگر کالا گروهش باکد داشته باشد اطلاعات دینامیک هم باید ذخیره شود
            if (ucGroohKala.MyGroohKala.CS_ID > 0)
            {
                List<ControlDataView> lst = ucRepairData1.GetValues();
                foreach (ControlDataView item in lst)
                {
                    KalaProperty kalaProperty = new KalaProperty();
                    kalaProperty.ID = item.ID;
                    kalaProperty.CSD_ID = item.CSD_ID;
                    kalaProperty.Value = item.Value;

                    _kalaProperties.Add(kalaProperty);
                }
            }

            // The package counts are kept apart from the dynamic properties and saved through
            // KalaPropertyBll after the goods itself.
            List<KalaProperty> lstKP = new List<KalaProperty>();

            if (Types.ToInt(ddlDom_ID_RowType.SelectedValue) == enmKalaType.BastehKala.ToInt())
            {
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = ALSARIA.Enums.KalaPropertyType.TedadDarBasteh.ToInt(),
                    Value = txtCodeMelliBarcode.IntegerValue.ToString()
                });
            }
            else if (Types.ToInt(ddlDom_ID_RowType.SelectedValue) == enmKalaType.MajmooehKala.ToInt())
            {
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = ALSARIA.Enums.KalaPropertyType.TedadDarBasteh.ToInt(),
                    Value = txtCodeMelliBarcode.IntegerValue.ToString()
                });
                // The collection count is stored in Percent, not Value.
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = KalaPropertyType.TedadDarMajmooeh.ToInt(),
                    Percent = txtAlamatBarcode.DoubleValue
                });
            }

            KalaBll KalaBll = new KalaBll(UserStatic.CurrentUser);
            KalaPropertyBll KalaPropertyBll = new KalaPropertyBll(CurrentUser);
            // The two property types replaced on edit. Deleting them first means a goods changed
            // to another type keeps no stale counts.
            List<KalaPropertyType> lstType = new List<KalaPropertyType>()
            {
                KalaPropertyType.TedadDarBasteh,
                KalaPropertyType.TedadDarMajmooeh
            };

            using (HesabdariDBDataContext db = GetDb())
            {
                // One transaction covers the goods, barcodes and properties. Any exception rolls
                // all of it back, shows the message and leaves the form open for another try.
                var DbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        KalaBll.Add(_myObject, lstBarCode, _kalaProperties, db);
                        foreach (var item in lstKP)
                        {
                            // Kal_ID is read from _myObject.ID after KalaBll.Add has run.
                            item.Kal_ID = _myObject.ID;
                            KalaPropertyBll.Add(item, db);
                        }
                    }
                    else
                    {
                        KalaBll.Update(_myObject, lstBarCode, _kalaProperties, db);

                        KalaPropertyBll.DeleteByKal_ID(_myObject.ID, lstType, db);
                        foreach (var item in lstKP)
                        {
                            item.Kal_ID = _myObject.ID;
                            KalaPropertyBll.Add(item, db);
                        }
                    }
                    DbContextTransaction.Commit();
                    // Only a committed goods ID is added to _lstInsertedId.
                    _lstInsertedId.Add(_myObject.ID);
                    OkInfoMessage.ShowMessage();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    DbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1 and nothing is removed.
            if (lbBarcodes.SelectedIndex < 0)
                return;
            lbBarcodes.Items.RemoveAt(lbBarcodes.SelectedIndex);
        }

        private void tabsMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab change re-applies permissions and reloads the proportion data.
            CheckMahdoodiat();
            ReloadByProportion();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmKalaAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 saves and Esc cancels through the toolbar's buttons. F5 opens the group search,
            // but only on the goods info tab. F9 switches back to that tab.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty.Button(ButtonType.Save).PerformClick();
            if (e.KeyCode == Keys.Escape)
                ucToolbarProperty.Button(ButtonType.Cancel).PerformClick();
            else if (e.KeyCode == Keys.F5)
            {
                if (tabPage1.SelectedTab == tpKalaInfo)
                {
                    ucGroohKala.btnSearch.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9)
                tabPage1.SelectedTab = tpKalaInfo;
        }

        private void btnCodeGenerator_KeyDown(object sender, KeyEventArgs e)
        {

            // Delete removes the selected barcode through the same handler as the remove button.
            if (e.KeyCode == Keys.Delete)
                btnRemove.PerformClick();
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter adds the typed barcode. Blank input is ignored.
                if (string.IsNullOrEmpty(txtBarCode.Text.Trim()))
                    return;

                KalaBll bllKala = new KalaBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    BarCode objBarCode = bllKala.GetBarcode(txtBarCode.Text, 0, db);
                    if (objBarCode != null)
                    {
                        // A barcode already used by another goods is rejected, and the message
                        // names that goods. A barcode that belongs to the goods being edited
                        // passes this check.
                        if (objBarCode.Kal_ID != _myObject.ID)
                        {
                            string KalaName = bllKala.GetNameByID(objBarCode.Kal_ID, db);
                            OkErrorMessage.ShowMessage(string.Format(FarsiMessages.BarCodeTekrariAst, KalaName));
                            txtBarCode.Focus();
                            return;
                        }
                    }
                }

                if (lbBarcodes.Items.Count > 0)
                {
                    // A barcode already in the list is rejected, which keeps the list free of
                    // duplicates.
                    foreach (var item in lbBarcodes.Items)
                    {
                        if (item.Equals(txtBarCode.Text.Trim()))
                        {
                            OkErrorMessage.ShowMessage(string.Format(FarsiMessages.BarCodeTekrariAst, txtName.Text.Trim()));
                            txtBarCode.Focus();
                            return;
                        }
                    }
                }
                lbBarcodes.Items.Add(txtBarCode.Text.Trim());
                txtBarCode.Clear();
                txtBarCode.Focus();
            }
        }

        private void btnAddNewProportion_Click(object sender, EventArgs e)
        {
            // Without isattachment set, an error is shown and nothing else happens.
            if (!isattachment)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.AmalieyatGerefteNashod);
                return;
            }

            SettingStatic settingStatic = new SettingStatic();
            OkInfoMessage.ShowMessage(FarsiMessages.AmaliyatAnjamShod);
        }

        private void CheckExistKala(object sender, EventArgs e)
        {
            KalaBll bllKala = new KalaBll(UserStatic.CurrentUser);
            kala objExistKala = null;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Lookup by the trimmed name. It only warns; saving is not blocked.
                objExistKala = bllKala.GetByName(txtName.Text.Trim(), 0, db);
            }

            if (objExistKala != null)
            {
                if (ForEdit)
                {
                    // In edit mode the warning is skipped when the match is the goods being
                    // edited, so a goods never warns about its own name.
                    if (objExistKala.ID != MyObject.ID)
                        OkErrorMessage.ShowMessage(FarsiMessages.KalaBaEinCode + objExistKala.Code + FarsiMessages.VojodDarad);
                }
                else
                    OkErrorMessage.ShowMessage(FarsiMessages.KalaBaEinCode + objExistKala.Code + FarsiMessages.VojodDarad);
            }
        }

        private void btnEditProportion_Click(object sender, EventArgs e)
        {
            // The settings form is loaded by name from its assembly. A null result ends the
            // handler.
            Form frm = new HIAssembly().LoadFormWithAssembly("ALSARIA.Base.SettingManagement", "ALSARIA.Base.SettingManagement.frmSettings", FarsiMessages.KalaProperty); if (frm == null) return;
            DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Proportions are only reloaded when settings were saved with OK and the user then
                // confirms.
                if (YesNoMessage.ShowMessage(FarsiMessages.AymizKalahaTaSazeyehJadidBarnamerediShavad, FarsiMessages.Soal) == System.Windows.Forms.DialogResult.Yes)
                {
                    ReloadByProportion();
                }
            }
        }

    }
}
