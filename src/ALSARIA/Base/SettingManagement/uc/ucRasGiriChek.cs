/*
 * Edits the user's cheque threshold. On load, it reads the saved per-user value into the decimal
 * text box. Every text change marks the page changed and rewrites the blue label with the amount
 * in millions. SaveSettings writes the box's decimal value back under the same name, form name and
 * group that the load used.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucRasGiriChek : ucBase
    {
        #region Public API

        public ucRasGiriChek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores DecimalValue rather than the raw text, and always returns true; Name, FormName
        /// and Gorooh must match the lookup in UcRasGiriChek_Load or the saved value will not be
        /// found again.
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic SS = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                SS.SaveSetting(new Setting() { Kar_ID = UserStatic.CurrentUser.ID, FormName = "SettingManagementEditor",
                    Name = "ucRasGiriChek", Gorooh = "Check", IsPublic = false, Tag = "rasgirichek", Value = lb_CheckVariz.DecimalValue.ToString() }, db);
            }
            return true;
        }
        #endregion

        #region Event Handlers

        private void UcRasGiriChek_Load(object sender, EventArgs e)
        {
            lbAlefbaCheckVariz.Text = "قیمت تایید جدول چک" + ToAlphabet.MoneyUnit;

            SettingStatic SS= new SettingStatic();

            using (HesabdariDBDataContext db = GetDb())
            {
                Setting S = SS.GetUserSetting("ucRasGiriChek", "SettingManagementEditor", "Check",db);
                if (S != null)
                {
                    // Assigning Text raises numRasGiriChek_TextChanged, so the words label is
                    // filled and Changed is set even when the page is only loading.
                    this.lb_CheckVariz.Text = S.Value;
                }
            }
        }

        private void numRasGiriChek_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
            // For input 5, the label reads the prefix, then 5, then the word for million, then the
            // money unit.
            lbCheck.Text = "کنترل چک " + lb_CheckVariz.Text.ToString() + " میلیون " + ToAlphabet.MoneyUnit;
        }

        #endregion
    }
}
