/*
 * Lets the user match the columns of the loaded Excel table to a fixed set of combo boxes, and
 * save or restore that matching as a record of the SistemalParameter property kind. LoadData fills
 * every combo with the table's column titles plus a blank entry. LoadControlColumnName builds the
 * shared ControlsCoors list on demand. SaveMapColumn stores each control's name and selected value
 * in the chosen record's SystemTitle, and MapColumn reads that text back and reapplies the
 * selections. Both handlers refuse to run until dtData and the grid's DataSource are set. The
 * list's IDs are column positions, not names, so a restored value picks the same position in
 * whatever file is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using System.Data.Common;
using System.Data.SqlClient;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Properties;
using ALSARIA.Properties_BLL;
using ALSARIA.EntityView;
using ALSARIA.Common.Excel;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public partial class frmloadFromExcel:frmBaseNew
    {
        #region controls
        /// <summary>
        /// Builds lstColumnTitles as a blank entry with ID -1, followed by one entry per column of
        /// dtData, numbered from 1 in table order. For example, columns Name, Code and Amount give
        /// IDs -1, 1, 2 and 3, with titles "", Name, Code and Amount.
        /// </summary>
        private void LoadData()
        {
            // Starting at 1 keeps every column ID positive, so it can never collide with the -1
            // blank entry.
            int i = 1;
            lstColumnTitles = new List<IDCodeTitleView>();
            lstColumnTitles.Add(new IDCodeTitleView { ID = -1, Title = "" });
            foreach (DataColumn column in dtData.Columns)
            {
                lstColumnTitles.Add(new IDCodeTitleView { ID = i, Title = column.ColumnName });
                i++;
            }
            // Each combo gets the result of its own Deserialize call instead of the one
            // lstColumnTitles instance. WinForms combos bound to the same list share one position
            // through the form's BindingContext, so picking a column in one combo would move all
            // of them.
            string listSerialize = ALSARIA.Utility.Common.Serialize(lstColumnTitles);
            y8Fo8yFi2u.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            jaVoKswBTm.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            ERpoAnsY04.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            gTGoBYKb4q.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            AVvoe8LvSX.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            TAeogRjrLJ.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            Q9Kodx1Mlw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            KFqoMQetJt.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            fpwoyhE7DC.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            Yc0obuVx97.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            My2oRW5M6X.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            mBNoarTfHV.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            GuZoGybkLb.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            kuLooJ5W5Y.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            dSrily9o2h.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            Ct7oiFXStw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            J42o17DI5u.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            P4torUJDid.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            DvjojVPh7X.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            yQaoCu2wVL.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            kPiotHLcR9.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            urco3jg2PD.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            VPCoOA6xYq.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            uEdoDFxVkE.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            ys2oZVcDtw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            eR4oTNUVVM.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            jsqo7P9uT9.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            C4XiieOHl2.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            iFqiSNJvDy.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            ikei1J2RN9.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            pQ2iBEmTgs.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            GgCiAALqjw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            pkeiryGRD6.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            G9SijVRfLm.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            icoiEktI4e.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            IBGin5Zcu5.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            YB7iXg2MHA.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            yB8iKMYOwl.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            L76iVKFmEY.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            u33if5kM5Q.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            IBwiMWiUKb.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            jUOiyqp4Hu.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            LDBiFgkkAw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
            eATipJWN6r.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(listSerialize);
        }
        #endregion
        #region event

        /// <summary>
        /// Restores a saved mapping. The user picks a record, its SystemTitle is deserialized into
        /// KeyValue pairs, and each pair's key is matched to a control's Name in ControlsCoors. The
        /// pair's value then becomes that combo's SelectedValue.
        /// </summary>
        private void MapColumn(object sender, EventArgs e)
        {
            // Without a loaded file the combos have no column list to select from, so the handler
            // stops here.
            if (DGVUsersImpor.DataSource == null || dtData == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("ابتدد فایل اکسل را بارگیری نمایید");
                return;
            }
            // The picker is limited to SistemalParameter records, the same kind SaveMapColumn
            // writes to, so saved mappings can be found again here.
            FrmPropertySelect frm = new FrmPropertySelect(NoeRadifProperties.SistemalParameter);
            frm.Text = "جستجو و انتخاب نگاشت ستونی";
            // Cancelling the picker leaves the current selections untouched.
            if(frm.ShowDialog()!=DialogResult.OK)return;
            int currentPropertyID = frm.SelectedID;
            OtherPropertyBll bll = new OtherPropertyBll(CurrentUser, NoeRadifProperties.SistemalParameter);
            List<KeyValue> listKeyValue=null;
            using (var db = GetDb())
            {
                OtherProperty otherProperty = bll.GetByID(currentPropertyID, db);
                try
                {
                    // A null SystemTitle is passed as an empty string. If deserializing throws,
                    // the error is shown and no combo is changed.
                    listKeyValue = ALSARIA.Utility.Common.Deserialize<KeyValue>(otherProperty.SystemTitle ?? "");
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // ControlsCoors is built lazily, so restoring works even if nothing has been saved
            // during this session.
            if (ControlsCoors == null || !ControlsCoors.Any())
            {
                LoadControlColumnName();
            }
            sComboBox cbo = null;
            foreach (KeyValue kv in listKeyValue)
            {
                var c = ControlsCoors.FirstOrDefault(x => x.Name == kv.Key?.ToString());
                // A key that names no control in ControlsCoors is skipped rather than stopping the
                // restore.
                if(c==null)
                {
                    continue;
                }

                // The test is on the exact type, so only controls whose runtime type is sComboBox
                // are set. Any other control type in the list is ignored.
                if (c.GetType() == typeof(sComboBox))
                {
                    cbo = c as sComboBox;
                    // The stored value is converted to int before it is assigned. For example, the
                    // pair {Key: "ERpoAnsY04", Value: 3} sets that combo's SelectedValue to 3.
                    cbo.SelectedValue = ALSARIA.Utility.Types.ToInt(kv.Value);
                }
            }
        }
        /// <summary>
        /// Saves the current selections into the record chosen in the picker. The list from
        /// ListControlColumnName is serialized and written by UpdateSystemTitle, replacing whatever
        /// mapping that record held.
        /// </summary>
        private void SaveMapColumn(object sender, EventArgs e)
        {
            if (DGVUsersImpor.DataSource == null || dtData == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("ابتدد فایل اکسل را بارگیری نمایید");
                return;
            }
            FrmPropertySelect frm = new FrmPropertySelect(NoeRadifProperties.SistemalParameter);
            frm.Text = "جستجو و انتخاب نگاشت ستونی";
            if (frm.ShowDialog() != DialogResult.OK) return;
            int currentPropertyID = frm.SelectedID;
            OtherPropertyBll bll = new OtherPropertyBll(CurrentUser, NoeRadifProperties.SistemalParameter);
            var listString = ALSARIA.Utility.Common.Serialize(ListControlColumnName());
            using (var db = GetDb())
            {
                // If the update throws, the exception is shown and the method returns before the
                // success message.
                try
                {
                    bll.UpdateSystemTitle(currentPropertyID, listString, db);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
                // Reached only when UpdateSystemTitle completed without throwing.
                MessageForms.OkInfoMessage.ShowMessage();
        }
        #endregion
        /// <summary>
        /// Fills ControlsCoors with the same 44 combos that LoadData binds, in the same order. A
        /// new mapping combo must be added both here and in LoadData, or it will be filled but
        /// never saved or restored. The order here also sets the order of pairs in a saved mapping.
        /// </summary>
        private void LoadControlColumnName()
        {
            // A fresh list is created, so calling this method again does not add the controls
            // twice.
            ControlsCoors = new List<Control>();
            ControlsCoors.Add(y8Fo8yFi2u);
            ControlsCoors.Add(jaVoKswBTm);
            ControlsCoors.Add(ERpoAnsY04);
            ControlsCoors.Add(gTGoBYKb4q);
            ControlsCoors.Add(AVvoe8LvSX);
            ControlsCoors.Add(TAeogRjrLJ);
            ControlsCoors.Add(Q9Kodx1Mlw);
            ControlsCoors.Add(KFqoMQetJt);
            ControlsCoors.Add(fpwoyhE7DC);
            ControlsCoors.Add(Yc0obuVx97);
            ControlsCoors.Add(My2oRW5M6X);
            ControlsCoors.Add(mBNoarTfHV);
            ControlsCoors.Add(GuZoGybkLb);
            ControlsCoors.Add(kuLooJ5W5Y);
            ControlsCoors.Add(dSrily9o2h);
            ControlsCoors.Add(Ct7oiFXStw);
            ControlsCoors.Add(J42o17DI5u);
            ControlsCoors.Add(P4torUJDid);
            ControlsCoors.Add(DvjojVPh7X);
            ControlsCoors.Add(yQaoCu2wVL);
            ControlsCoors.Add(kPiotHLcR9);
            ControlsCoors.Add(urco3jg2PD);
            ControlsCoors.Add(VPCoOA6xYq);
            ControlsCoors.Add(uEdoDFxVkE);
            ControlsCoors.Add(ys2oZVcDtw);
            ControlsCoors.Add(eR4oTNUVVM);
            ControlsCoors.Add(jsqo7P9uT9);
            ControlsCoors.Add(C4XiieOHl2);
            ControlsCoors.Add(iFqiSNJvDy);
            ControlsCoors.Add(ikei1J2RN9);
            ControlsCoors.Add(pQ2iBEmTgs);
            ControlsCoors.Add(GgCiAALqjw);
            ControlsCoors.Add(pkeiryGRD6);
            ControlsCoors.Add(G9SijVRfLm);
            ControlsCoors.Add(icoiEktI4e);
            ControlsCoors.Add(IBGin5Zcu5);
            ControlsCoors.Add(YB7iXg2MHA);
            ControlsCoors.Add(yB8iKMYOwl);
            ControlsCoors.Add(L76iVKFmEY);
            ControlsCoors.Add(u33if5kM5Q);
            ControlsCoors.Add(IBwiMWiUKb);
            ControlsCoors.Add(jUOiyqp4Hu);
            ControlsCoors.Add(LDBiFgkkAw);
            ControlsCoors.Add(eATipJWN6r);
        }
        /// <summary>
        /// Returns one KeyValue per control in ControlsCoors, keyed by the control's Name. For
        /// sComboBox controls, the value is the SelectedValue converted to int. For any other
        /// control type, Value is left as KeyValue's default.
        /// </summary>
        private List<KeyValue> ListControlColumnName()
        {
            List<KeyValue> listResult = new List<KeyValue>();
            // Same lazy build as in MapColumn, so saving does not depend on a restore having run
            // first.
            if (ControlsCoors == null || !ControlsCoors.Any())
            {
                LoadControlColumnName();
            }
            sComboBox cbo = null;

            foreach (var c in ControlsCoors)
            {
                KeyValue kv = new KeyValue();
                // The Name is the key that MapColumn matches on. Renaming a combo therefore stops
                // earlier saved mappings from restoring into it.
                kv.Key = c.Name;
                if(c.GetType() == typeof(sComboBox))
                {
                    cbo = c as sComboBox;
                    kv.Value = ALSARIA.Utility.Types.ToInt(cbo.SelectedValue);
                }
                // Every control is added, even one whose Value was never set, so the saved list
                // always holds one pair per control in ControlsCoors.
                listResult.Add(kv);

            }
            return listResult;
        }


        #region auto generate code
        /// <summary>
        /// Disposes OKJGKhugKE only on an explicit dispose (disposing true) and only when it is not
        /// null. It then calls the base Dispose with the same flag so the form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (OKJGKhugKE != null))
            {
                OKJGKhugKE.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
