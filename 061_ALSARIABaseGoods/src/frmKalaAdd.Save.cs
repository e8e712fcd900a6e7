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
        public override bool CheckFormFields()
        {
            if (Types.ToInt(JqNjUnansP.SelectedValue) <= 0)
            {
                JqNjUnansP.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.RowTypeVaredNashode);
                return false;
            }
            if (Qpgju3MoSO.SelectedValue.ToInt() == 0)
            {
                Qpgju3MoSO.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.SherkatSahihNist);
                return false;
            }
            if (Types.IsNull(BPVLI7WY7h.Text))
            {
                BPVLI7WY7h.Focus();
                BPVLI7WY7h.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            if (ucGroohKala.MyGroohKala == null)
            {
                ucGroohKala.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeGroohSahihNist);
                return false;
            }
            if (WfPjfKFfkH.SelectedValue <= 0)
            {
                WfPjfKFfkH.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.VahedVaredNashode);
                return false;
            }

            if (kHYjEeFxUG.SelectedValue > 0)
            {
                if (GJpLgAuKhd.DoubleValue == 0)
                {
                    GJpLgAuKhd.Focus();
                    GJpLgAuKhd.RaiseError();
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadVahedMotevasetVaredNashode);
                    return false;
                }
            }
            if (fFEjJaLH09.SelectedValue > 0)
            {
                if (pWoLxZbcWE.DoubleValue == 0)
                {
                    pWoLxZbcWE.Focus();
                    pWoLxZbcWE.RaiseError();
                    OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.TedadVahedKalanVaredNashode);
                    return false;
                }
            }
            if (fFEjJaLH09.SelectedValue > 0 && kHYjEeFxUG.SelectedValue <= 0)
            {
                kHYjEeFxUG.Focus();
                OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.VahedMotevasetVaredNashode);
                return false;
            }
            if (ucGroohKala.MyGroohKala.CS_ID.GetValueOrDefault() > 0)
            {
                if (!ucRepairData1.CheckFormField())
                    return false;
            }

            if (Types.ToInt(this.JqNjUnansP.SelectedValue) == enmKalaType.BastehKala.ToInt())
            {
                if (this.Buv5qSZUKD.IntegerValue <= 0)
                {
                    WGDLJkVvU3.SelectedTab = O4A54Pt4EF;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarBastehVaredNashode);
                    this.Buv5qSZUKD.Focus();
                    return false;
                }
            }
            else if (Types.ToInt(this.JqNjUnansP.SelectedValue) == enmKalaType.MajmooehKala.ToInt())
            {
                if (this.Syb5v5ScLw.DoubleValue <= 0)
                {
                    WGDLJkVvU3.SelectedTab = O4A54Pt4EF;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarMajmooehVaredNashode);
                    this.Syb5v5ScLw.Focus();
                    return false;
                }
                if (this.Buv5qSZUKD.IntegerValue <= 0)
                {
                    WGDLJkVvU3.SelectedTab = O4A54Pt4EF;
                    OkErrorMessage.ShowMessage(FarsiMessages.TedadDarBastehVaredNashode);
                    this.Buv5qSZUKD.Focus();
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
                Pro_ID_VahedMali = Qpgju3MoSO.SelectedValue.ToInt()

            };
            newKala.ID = ForEdit ? Sl7LNOeIWw.ID : 0;
            newKala.Mat_ID = ForEdit ? Sl7LNOeIWw.Mat_ID : 0;
            newKala.Code = ForEdit ? Otjja47ACW.txtCode.IntegerValue.ToString() : Otjja47ACW.chkAutoCode.Checked ? "0" : Otjja47ACW.txtCode.IntegerValue.ToString();
            newKala.Pro_ID_Grooh = ucGroohKala.MyGroohKala.ID;
            newKala.CodeMelli = yNJLCgZZWy.Text;
            newKala.Pro_ID_Vahed = WfPjfKFfkH.SelectedValue;
            newKala.EnglishName = Ut6jecwYVf.Text;
            newKala.IsActive = t5sLHtVsNB.Checked;
            newKala.Name = BPVLI7WY7h.Text;
            newKala.MohreEstandard = iq0LunDkOp.Checked;
            newKala.Sharh = ypYLZgTuh0.Text;
            newKala.Tolidi = eqRLcEfwC1.Checked;
            newKala.TarikhAkharinFaaliat = PersianNowDate.NowInt();
            newKala.GheymatForoosh1 = muhLTjOEXI.DecimalValue;
            newKala.GheymatForoosh2 = bLhjjanRxq.DecimalValue;
            newKala.GheymatForoosh3 = QvDjXwNqLX.DecimalValue;
            newKala.GheymatKharid1 = HxULzngMlT.DecimalValue;
            newKala.GheymatKharid2 = pjmLUZn2CN.DecimalValue;
            newKala.GheymatKharid3 = PZMLM8m7Pn.DecimalValue;
            newKala.Dom_ID_RowType = JqNjUnansP.SelectedValue.ToInt();
            newKala.GheymatForoosh4 = ForEdit ? Sl7LNOeIWw.GheymatForoosh4 : 0;
            newKala.GheymatForoosh5 = ForEdit ? Sl7LNOeIWw.GheymatForoosh5 : 0;
            newKala.GheymatKharid4 = ForEdit ? Sl7LNOeIWw.GheymatKharid4 : 0;
            newKala.GheymatKharid5 = ForEdit ? Sl7LNOeIWw.GheymatKharid5 : 0;
            newKala.Title2 = ForEdit ? Sl7LNOeIWw.Title2 : "";
            newKala.GheimatForoosh = wygjAKbVE7.DecimalValue;
            newKala.DarsadVisitorKala = KwnjBQltZ8.DoubleValue;
            newKala.SaghfSefareshKala = r8qjbS83Au.DoubleValue;
            newKala.Dom_ID_HasSerial = X75jtXdghj.Checked ? 507 : 508;
            newKala.Dom_ID_HasSize = tfQjy9Ugjq.Checked ? 507 : 508;
            newKala.Dom_ID_HasColor = bJnj8qdPel.Checked ? 507 : 508;
            newKala.Dom_ID_HeavyGoods = UkbjrcXHu2.Checked ? 507 : 508;
            newKala.TechnicalCode = jHHjMYZmEt.Text.Trim();
            Sl7LNOeIWw = newKala;

            if (kHYjEeFxUG.SelectedValue > 0)
            {
                Sl7LNOeIWw.Pro_ID_VahedMotevaset = kHYjEeFxUG.SelectedValue;
                Sl7LNOeIWw.TedadVahedMotevaset = GJpLgAuKhd.DoubleValue;
            }
            else
            {
                Sl7LNOeIWw.Pro_ID_VahedMotevaset = null;
                Sl7LNOeIWw.TedadVahedMotevaset = null;
            }
            if (fFEjJaLH09.SelectedValue > 0)
            {
                Sl7LNOeIWw.Pro_ID_VahedBozorg = fFEjJaLH09.SelectedValue;
                Sl7LNOeIWw.TedadVahedBozorg = pWoLxZbcWE.DoubleValue;
            }
            else
            {
                Sl7LNOeIWw.Pro_ID_VahedBozorg = null;
                Sl7LNOeIWw.TedadVahedBozorg = null;
            }
            if (QDsj1yXdK1.DoubleValue > 0)
                Sl7LNOeIWw.DarsadMaliatArzeshAfzoodehF = QDsj1yXdK1.DoubleValue;
            else
                Sl7LNOeIWw.DarsadMaliatArzeshAfzoodehF = null;
            if (z52j2OoN58.DoubleValue > 0)
                Sl7LNOeIWw.DarsadMaliatArzeshAfzoodehKH = z52j2OoN58.DoubleValue;
            else
                Sl7LNOeIWw.DarsadMaliatArzeshAfzoodehKH = null;
            if (FskjHKaMuR.DoubleValue > 0)
                Sl7LNOeIWw.TakhfifDarsad = FskjHKaMuR.DoubleValue;
            else
                Sl7LNOeIWw.TakhfifDarsad = null;
            if (Nr7jFUlFaA.DecimalValue > 0)
                Sl7LNOeIWw.TakhfifMablagh = Nr7jFUlFaA.DecimalValue;
            else
                Sl7LNOeIWw.TakhfifMablagh = null;

            List<BarCode> lstBarCode = new List<BarCode>();
            for (int i = 0; i < qD4LyWQ0E6.Items.Count; i++)
            {
                lstBarCode.Add(new BarCode()
                {
                    Code = qD4LyWQ0E6.Items[i].ToString()
                });
            }

            nxOLoSEbYI = new List<KalaProperty>();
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

                    nxOLoSEbYI.Add(kalaProperty);
                }
            }

            List<KalaProperty> lstKP = new List<KalaProperty>();

            if (Types.ToInt(JqNjUnansP.SelectedValue) == enmKalaType.BastehKala.ToInt())
            {
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = ALSARIA.Enums.KalaPropertyType.TedadDarBasteh.ToInt(),
                    Value = Buv5qSZUKD.IntegerValue.ToString()
                });
            }
            else if (Types.ToInt(JqNjUnansP.SelectedValue) == enmKalaType.MajmooehKala.ToInt())
            {
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = ALSARIA.Enums.KalaPropertyType.TedadDarBasteh.ToInt(),
                    Value = Buv5qSZUKD.IntegerValue.ToString()
                });
                lstKP.Add(new KalaProperty()
                {
                    Dom_ID = KalaPropertyType.TedadDarMajmooeh.ToInt(),
                    Percent = Syb5v5ScLw.DoubleValue
                });
            }

            KalaBll KalaBll = new KalaBll(UserStatic.CurrentUser);
            KalaPropertyBll KalaPropertyBll = new KalaPropertyBll(CurrentUser);
            List<KalaPropertyType> lstType = new List<KalaPropertyType>()
            {
                KalaPropertyType.TedadDarBasteh,
                KalaPropertyType.TedadDarMajmooeh
            };

            using (HesabdariDBDataContext db = GetDb())
            {
                var DbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        KalaBll.Add(Sl7LNOeIWw, lstBarCode, nxOLoSEbYI, db);
                        foreach (var item in lstKP)
                        {
                            item.Kal_ID = Sl7LNOeIWw.ID;
                            KalaPropertyBll.Add(item, db);
                        }
                    }
                    else
                    {
                        KalaBll.Update(Sl7LNOeIWw, lstBarCode, nxOLoSEbYI, db);

                        KalaPropertyBll.DeleteByKal_ID(Sl7LNOeIWw.ID, lstType, db);
                        foreach (var item in lstKP)
                        {
                            item.Kal_ID = Sl7LNOeIWw.ID;
                            KalaPropertyBll.Add(item, db);
                        }
                    }
                    DbContextTransaction.Commit();
                    _lstInsertedId.Add(Sl7LNOeIWw.ID);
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
            if (qD4LyWQ0E6.SelectedIndex < 0)
                return;
            qD4LyWQ0E6.Items.RemoveAt(qD4LyWQ0E6.SelectedIndex);
        }

        private void tabsMain_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            if (e.KeyCode == Keys.F2)
                KQSjDS3Khj.Button(ButtonType.Save).PerformClick();
            if (e.KeyCode == Keys.Escape)
                KQSjDS3Khj.Button(ButtonType.Cancel).PerformClick();
            else if (e.KeyCode == Keys.F5)
            {
                if (WGDLJkVvU3.SelectedTab == OiWLEhIBLa)
                {
                    ucGroohKala.btnSearch.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9)
                WGDLJkVvU3.SelectedTab = OiWLEhIBLa;
        }

        private void btnCodeGenerator_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
                getLtaxXVU.PerformClick();
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(GFxLfsSbtC.Text.Trim()))
                    return;

                KalaBll bllKala = new KalaBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    BarCode objBarCode = bllKala.GetBarcode(GFxLfsSbtC.Text, 0, db);
                    if (objBarCode != null)
                    {
                        if (objBarCode.Kal_ID != Sl7LNOeIWw.ID)
                        {
                            string KalaName = bllKala.GetNameByID(objBarCode.Kal_ID, db);
                            OkErrorMessage.ShowMessage(string.Format(FarsiMessages.BarCodeTekrariAst, KalaName));
                            GFxLfsSbtC.Focus();
                            return;
                        }
                    }
                }

                if (qD4LyWQ0E6.Items.Count > 0)
                {
                    foreach (var item in qD4LyWQ0E6.Items)
                    {
                        if (item.Equals(GFxLfsSbtC.Text.Trim()))
                        {
                            OkErrorMessage.ShowMessage(string.Format(FarsiMessages.BarCodeTekrariAst, BPVLI7WY7h.Text.Trim()));
                            GFxLfsSbtC.Focus();
                            return;
                        }
                    }
                }
                qD4LyWQ0E6.Items.Add(GFxLfsSbtC.Text.Trim());
                GFxLfsSbtC.Clear();
                GFxLfsSbtC.Focus();
            }
        }

        private void btnAddNewProportion_Click(object sender, EventArgs e)
        {
            if (!B08LRdj52C)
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
                objExistKala = bllKala.GetByName(BPVLI7WY7h.Text.Trim(), 0, db);
            }

            if (objExistKala != null)
            {
                if (ForEdit)
                {
                    if (objExistKala.ID != MyObject.ID)
                        OkErrorMessage.ShowMessage(FarsiMessages.KalaBaEinCode + objExistKala.Code + FarsiMessages.VojodDarad);
                }
                else
                    OkErrorMessage.ShowMessage(FarsiMessages.KalaBaEinCode + objExistKala.Code + FarsiMessages.VojodDarad);
            }
        }

        private void btnEditProportion_Click(object sender, EventArgs e)
        {
            Form frm = new HIAssembly().LoadFormWithAssembly("ALSARIA.Base.SettingManagement", "ALSARIA.Base.SettingManagement.frmSettings", FarsiMessages.KalaProperty); if (frm == null) return;
            DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.AymizKalahaTaSazeyehJadidBarnamerediShavad, FarsiMessages.Soal) == System.Windows.Forms.DialogResult.Yes)
                {
                    ReloadByProportion();
                }
            }
        }

    }
}
