/*
 * Persists the sales-invoice settings shown on this control as a series of user-scoped records.
 * SaveSettings calls ValidateSettings first and returns false without writing anything if
 * validation fails. Otherwise it opens one data context from GetDb and passes it to every
 * SettingStatic.SaveSetting call. Each call builds one Setting from one on-screen control, keyed
 * by the current user's ID, the shared formName field and a Name literal. Each control's state
 * becomes a string: checkboxes give "True" or "False", pickers give an ID or an empty string, and
 * numeric or text boxes give their converted or raw text.
 */
namespace ALSARIA.Base.SettingManagement.uc
{
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Static;
    using ALSARIA.Utility;
    using System;
    using System.Windows.Forms;
    
    

    public partial class ucFactorForoosh : ucBase
    {
        
        /// <summary>
        /// Returns false only when validation fails and true once every setting has been passed to
        /// SaveSetting. If a SaveSetting call throws, the exception leaves the method and true is
        /// never returned, so callers should treat true as "all writes were attempted without an
        /// exception". The calls run in a fixed order, so an exception part way through leaves the
        /// earlier settings already handed to the data context and the later ones not written.
        /// </summary>
        public override bool SaveSettings()
        {
            // Validation runs before any Setting object or data context is created, so a failed
            // check costs no database work and leaves stored values untouched.
            if (!ValidateSettings())
            {
                // Nothing has been saved at this point, so returning false here leaves every
                // earlier value stored as it was.
                return false;
            }

            // A single SettingStatic instance is reused for every write below. It holds no
            // per-call state in this method; only the Setting object and the shared context change
            // between calls.
            SettingStatic settingStatic = new();
            // One context serves all the writes, and the using block disposes it before the method
            // returns true, including when a SaveSetting call throws. Any later code that needs
            // the saved values must open its own context.
            using (HesabdariDBDataContext db = GetDb())
            {
                // The copy flag is converted with bool.ToString(), which produces the same
                // "True"/"False" strings as the ternaries used for the other checkboxes. It is one
                // of the records with IsPublic set to true, and it has its own Gorooh string
                // rather than "good".
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="ckbTafsiliCopy",
                    Gorooh ="کپی",
                    IsPublic = true,
                    Value = ckbTafsiliCopy.Checked.ToString()
                }, db);
                
                // A tafsili picker is stored as the selected item's ID in text form. When nothing
                // is picked, MyTafsili is null and an empty string is written instead, so the
                // stored value is either an ID or empty, never null. Name and Gorooh share the
                // same literal here.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "TafsiliTafrighCompany",
                    Gorooh = "TafsiliTafrighCompany",
                    IsPublic = false,
                    Value = txtTafsiliTafrighCompany.MyTafsili != null ?
                        txtTafsiliTafrighCompany.MyTafsili.ID.ToString() : string.Empty
                }, db);
                
                // Tag "tafsili" is set on this record and on the next one. The Value is a picker
                // ID or an empty string when MyTafsili is null, for example an ID of 42 is stored
                // as "42".
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="nodeTypeAbAvarez",
                    Gorooh = "good",
                    IsPublic = false,
                    Tag ="tafsili",
                    Value = txtTafsiliAbAvarez.MyTafsili != null ?
                        txtTafsiliAbAvarez.MyTafsili.ID.ToString() : string.Empty
                }, db);
                
                // This record also carries Tag "tafsili", but its Value comes from a checkbox and
                // is "True" or "False", not an ID. Any code that reads it back by this Name should
                // parse it as a boolean.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="nodeTypeGazAvarez",
                    Gorooh = "good",
                    IsPublic = false,
                    Tag ="tafsili",
                    Value = chkShowTafsiliFoorooshKommaGazAvarez.Checked ? "True" : "False"
                }, db);
                
                // This uses the same null-to-empty pattern as the other tafsili pickers, with Name
                // and Gorooh set to the same literal.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "TafsiliBikanehMahsoolat",
                    Gorooh = "TafsiliBikanehMahsoolat",
                    IsPublic = false,
                    Value = TafsiliBikanehMahsoolat.MyTafsili != null ?
                        TafsiliBikanehMahsoolat.MyTafsili.ID.ToString() : string.Empty
                }, db);
                
                // This and the next three records are the ones besides the copy flag that set
                // IsPublic to true, and all four use Gorooh and Tag "good". Every other record in
                // this method sets IsPublic to false.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "CostDetailIsTotalCost",
                    Gorooh = "good",
                    IsPublic = true,
                    Tag = "good",
                    Value = CostDetailIsTotalCost.Checked ? "True" : "False"
                }, db);

                // This checkbox is converted by ternary, so the stored text is exactly "True" or
                // "False", matching the bool.ToString() form used for the copy flag.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="chkBlankPrintFaktor",
                    Gorooh = "good",
                    IsPublic = true,
                    Tag ="good",
                    Value = chkBlankPrintFaktor.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowRekeshFoorooshFaktor",
                    Gorooh = "good",
                    IsPublic = true,
                    Tag = "good",
                    Value = chkShowRekeshFoorooshFaktor.Checked ? "True" : "False"
                }, db);
                
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowBatchCodeInChapFaktorForoosh",
                    Gorooh = "good",
                    IsPublic = true,
                    Tag = "good",
                    Value = chkShowBatchCodeInChapFaktorForoosh.Checked ? "True" : "False"
                }, db);
                
                // This record keeps Gorooh and Tag "good" but sets IsPublic to false, unlike the
                // four records before it.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkFirstComputeFaktorPromotionSample",
                    Gorooh = "good",
                    IsPublic = false,
                    Tag = "good",
                    Value = chkFirstComputeFaktorPromotionSample.Checked ? "True" : "False"
                }, db);

                // The Name is the control's name, but the value stored is the picker's ID or an
                // empty string when no item is picked. It is not the control's Text.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtFactorNewFormPrintTemplate",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtFactorNewFormPrintTemplate.MyTafsili != null ?
                        txtFactorNewFormPrintTemplate.MyTafsili.ID.ToString() : string.Empty
                }, db);

                // The stored Name "txtAccount" differs from the control name
                // txtAccountTafsiliList. The key is the literal string, so renaming the control
                // does not change where the value is stored, but changing this literal does.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtAccount",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtAccountTafsiliList.MyTafsili != null ?
                        txtAccountTafsiliList.MyTafsili.ID.ToString() : string.Empty
                }, db);

                // The value comes from the inner drp list's SelectedValue. A null selection is
                // saved as an empty string; otherwise SelectedValue.ToString() is used, so the
                // stored text depends on the type the list is bound to.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "cmbCostPriceCalculateType1",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = cmbCostPriceCalculateType1.drp.SelectedValue != null ?
                        cmbCostPriceCalculateType1.drp.SelectedValue.ToString() : string.Empty
                }, db);

                // Tag is set explicitly to an empty string here and in the next record. Records
                // that do not set Tag leave it at whatever default Setting gives the property.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "cmbIsCopyOfFaktor",
                    Gorooh = "good",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = cmbIsCopyOfFaktor.Checked ? "True" : "False"
                }, db);

                // This records a different control under a different key than the
                // chkBuyFromConsumption record further down, so the two values are stored
                // separately even though the names are close.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "cmbBuyFromConsumption",
                    Gorooh = "good",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = cmbBuyFromConsumption.Checked ? "True" : "False"
                }, db);

                // A radio group is stored by its SelectedIndex as text, for example the second
                // option is stored as "1". Reordering the options changes what a stored index
                // refers to.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "rdoOrderIdentifierType",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = rdoOrderIdentifierType.SelectedIndex.ToString()
                }, db);

                // This is saved under its own Name, separate from the cmbBuyFromConsumption record
                // above, so both values can exist at the same time.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="chkBuyFromConsumption",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkBuyFromConsumption.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkSendOrderToReception",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkSendOrderToReception.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkSendOrderToProduction",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkSendOrderToProduction.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkSendOrderToUsage",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkSendOrderToUsage.Checked ? "True" : "False"
                }, db);

                // The three store-order records share Gorooh "chkSendOrderToStore", and this
                // checkbox's Name is also used as the group name for the option index and the
                // number saved next.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="chkSendOrderToStore",
                    Gorooh = "chkSendOrderToStore",
                    IsPublic = false,
                    Value = chkSendOrderToStore.Checked ? "True" : "False"
                }, db);

                // This stores the selected option index of the store-order radio group as text,
                // within the chkSendOrderToStore group.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "rdoSendOrderToStoreType",
                    Gorooh = "chkSendOrderToStore",
                    IsPublic = false,
                    Value = rdoSendOrderToStoreType.SelectedIndex.ToString()
                }, db);

                // IntegerValue is converted with ToString, so the number is stored in plain
                // integer form, for example 5 becomes "5". This is the same conversion used for
                // txtFaktorForooshNumber further down.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtSendOrderToStoreNumber",
                    Gorooh = "chkSendOrderToStore",
                    IsPublic = false,
                    Value = txtSendOrderToStoreNumber.IntegerValue.ToString()
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkFactorNoHazine",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkFactorNoHazine.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkFactorNoAvarez",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkFactorNoAvarez.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkFactorNoOmoorMali",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkFactorNoOmoorMali.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkFactorNoKharid",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkFactorNoKharid.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkDaryaftavarezPayamak",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkEffectFaktorMaliOnCojoonDetail.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkzeroBuyPage",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkzeroBuyPage.Checked ? "True" : "False"
                }, db);

                // This and the following checkbox records in group "good" all use the same
                // pattern: a "True"/"False" value, IsPublic false, and no Tag set.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkNotAutoNum",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkNotAutoNum.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkIgnoreFloat",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkIgnoreFloat.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkSayRiyAllowd",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkSayRiyAllowd.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkCheckZarfiatInOrder",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkCheckZarfiatInOrder.Checked ? "True" : "False"
                }, db);


                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkNotifyOrderErsal",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkNotifyOrderErsal.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "ckIsKarmozd",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ckIsKarmozd.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkAutoMojodi",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkAutoMojodi.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkCheckMaxTrio",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkCheckMaxTrio.Checked ? "True" : "False"
                }, db);

                // The key comes from the control's Name property instead of a literal, so renaming
                // cmbIsQuickLogin in the designer changes the stored Name as well.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = cmbIsQuickLogin.Name,
                    Gorooh = "good",
                    IsPublic = false,
                    Value = cmbIsQuickLogin.Checked ? "True" : "False"
                }, db);


                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkCheckBarcode",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkCheckBarcode.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name ="MosavabgirNameDehandeh",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtMosavabgirNameDehandeh.MyTafsili != null ?
                        txtMosavabgirNameDehandeh.MyTafsili.ID.ToString() : string.Empty
                }, db);

                // SelectedValue is passed through Types.ToInt and the resulting integer is written
                // as text, so the stored form is always an integer string rather than the raw
                // selected object. The same conversion is used for the two operation-name lists
                // that follow.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "Foooosh_cmbgetPerradPice",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ALSARIA.Utility.Types.ToInt(cmbgetPerradPice.SelectedValue).ToString()
                }, db);

                // This stores the first operation-name list's selection as an integer string,
                // using the same Types.ToInt conversion as the price list above.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "Foooosh_cmboperationName",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ALSARIA.Utility.Types.ToInt(cmboperationName.SelectedValue).ToString()
                }, db);

                // This stores the second operation-name list's selection under its own Name,
                // separate from the first, using the same integer conversion.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "Foooosh_cmboperationName2",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ALSARIA.Utility.Types.ToInt(cmboperationName2.SelectedValue).ToString()
                }, db);

                // Surrounding whitespace is removed with Trim before saving, so an all-space entry
                // is stored as an empty string.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtPayerTafsiliFaktor",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtPayerTafsiliFaktor.Text.Trim()
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtDescriptionTafsiliFaktor",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtDescriptionTafsiliFaktor.Text.Trim()
                }, db);

                // Despite the txt prefix, this control is read through Checked, so its value is
                // "True" or "False".
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtGetJozeTafsiliFooroosh",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtGetJozeTafsiliFooroosh.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkIsJozeh",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkIsJozeh.Checked ? "True" : "False"
                }, db);

                // This uses the same IntegerValue conversion as the store-order number, stored as
                // plain integer text.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtFaktorForooshNumber",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtFaktorForooshNumber.IntegerValue.ToString()
                }, db);

                // The three invoice text fields are saved from Text without Trim, so leading and
                // trailing spaces and line breaks are kept as typed. This differs from the trimmed
                // payer and description fields above.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtFaktorForooshText1",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtFaktorForooshText1.Text
                }, db);

                // This is stored as raw Text, like the first invoice text field, with whitespace
                // kept as typed.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtFaktorForooshText2",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtFaktorForooshText2.Text
                }, db);

                // This is stored as raw Text, like the first two invoice text fields, with
                // whitespace kept as typed.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtFaktorForooshText3",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtFaktorForooshText3.Text
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowJozeFaktor",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkShowJozeFaktor.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkCheckOrderPeigiriWhenReportSaleOrderList",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkCheckOrderPeigiriWhenReportSaleOrderList.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowChapFaktorAfterRegister",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkShowChapFaktorAfterRegister.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkPriceChange",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkPriceChange.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowListBoxFaktorNoKharid",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkShowListBoxFaktorNoKharid.Checked ? "True" : "False"
                }, db);

                // This checkbox's Name is also the Gorooh for the next two records, so all three
                // are grouped under "chkcalcPayBackByDate".
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkcalcPayBackByDate",
                    Gorooh = "chkcalcPayBackByDate",
                    IsPublic = false,
                    Value = chkcalcPayBackByDate.Checked ? "True" : "False"
                }, db);

                // This is stored under the "chkcalcPayBackByDate" group, the same group as the
                // payback checkbox above.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkShowLoginWindow",
                    Gorooh = "chkcalcPayBackByDate",
                    IsPublic = false,
                    Value = chkShowLoginWindow.Checked ? "True" : "False"
                }, db);

                // This is the last of the three records in the "chkcalcPayBackByDate" group.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkReportKoliFaktorghableOsool",
                    Gorooh = "chkcalcPayBackByDate",
                    IsPublic = false,
                    Value = chkReportKoliFaktorghableOsool.Checked ? "True" : "False"
                }, db);

                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "chkUserApproveSaleOrder",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkUserApproveSaleOrder.Checked ? "True" : "False"
                }, db);

                // The approval text is trimmed before saving, in the same way as the payer and
                // description fields.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "txtUserApproveSaleOrderText",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = txtUserApproveSaleOrderText.Text.Trim()
                }, db);

                // The two approval user lists are saved through Types.ToInt as separate
                // integer-string records, one for each list.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "cmbUserApproveSaleOrder1",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ALSARIA.Utility.Types.ToInt(cmbUserApproveSaleOrder1.SelectedValue).ToString()
                }, db);

                // This stores the second approval user list under its own Name, using the same
                // integer conversion as the first.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "cmbUserApproveSaleOrder2",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = ALSARIA.Utility.Types.ToInt(cmbUserApproveSaleOrder2.SelectedValue).ToString()
                }, db);

                // Kar_ID here is read from CurrentUser.ID, resolved in this class or its base,
                // instead of through UserStatic. This is the last write before the using block
                // disposes the context.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = CurrentUser.ID,
                    FormName = formName,
                    Name = "chkHideBarkhordar",
                    Gorooh = "good",
                    IsPublic = false,
                    Value = chkHideBarkhordar.Checked ? "True" : "False"
                }, db);
            }
            // This is reached only after the using block has disposed the shared context, with
            // every SaveSetting call having returned without throwing.
            return true;
        }
    }
}
