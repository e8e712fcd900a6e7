/*
 * Writes per-guild form and panel configuration rows into the database for a chosen GuildsType.
 * SetSetting runs the five Set methods in a fixed order. Each of them appends formatted copies of
 * the Table template to a builder and sends the whole batch in one db.ExecuteNonQuery call;
 * SetMizKar prefixes the template with "END ". The private helpers in the Function region choose,
 * per guild type, the string placed into the template's {0} slot. StringBuilder, pageName and
 * formName are reset inside each method, while num is set once in the constructor and reused as
 * the id argument throughout.
 */
using System.Linq;
using System.Text;
using ALSARIA.Enums;
using ALSARIA.Entity;


namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Summary description for ActivationBll
    /// </summary>
    public class ActivationBll
    {
        //Var
        int num;
        /// <summary>
        /// Batch buffer for the form methods. Each of them replaces it with a new builder before
        /// appending, so rows from an earlier call never carry into the next batch. SetMizKar uses
        /// its own local builder instead.
        /// </summary>
        System.Text.StringBuilder StringBuilder;
        /// <summary>
        /// Row template shared by all methods. {0} fills the table name after [dbo]. and {1} fills
        /// one column name, which here is the panel or control name. The text ends at VALUES.
        /// </summary>
        string Table;
        /// <summary>
        /// pageName and formName are set at the top of each form method and reassigned between
        /// groups of rows inside SetFrmFactorForooshAdd. Their values only matter within the
        /// current call.
        /// </summary>
        string pageName;
        string formName;

        public ActivationBll()
        {

            // num is assigned only here, so every id and num argument passed in this class is 1
            // for the life of the instance.
            num = 1;
            StringBuilder = null;
            Table = "INSERT INTO [dbo].[{0}] ([EditDate],[EditType],[{1}],[CompanyEstablishId],[EnumGoods2Type],[EnumGoods2Id],[EnumGoodsOneType],[EnumGoodsOneId],[EnumGuildsId],[EnumGuildsType],[EnumUserId],[EnumUserType],[PersonId],[PersonType],[Param]) VALUES";
            pageName = "";
            formName = "";
        }

        /// <summary>
        /// Returns true and does nothing else; no settings are written by this method.
        /// </summary>
        public bool SetRestourantSetting()
        {
            return true;
        }

        /// <summary>
        /// Called by the form methods with the current page and form names, num and a settings form
        /// name. It executes its own statement immediately, separately from the caller's batch, and
        /// returns true.
        /// </summary>
        private bool AddFormSetting(string page, string form, int id, string settingForm, HesabdariDBDataContext db)
        {
            string sql = string.Format("", settingForm, page, form, id);
            db.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// تابع ایجاد تنظیمات
        /// </summary>
        /// <param name="type">نوع صنف</param>
        public bool SetSetting(GuildsType type, HesabdariDBDataContext db)
        {
            // The order of these five calls fixes the order in which their batches reach the
            // database. Each receives the same type and db. The method returns true unless one of
            // them throws, since nothing here catches exceptions.
            SetFrmKalaAdd(type, db);
            SetFrmKalaView(type, db);
            SetFrmKalaItemAddForoosh(type, db);
            SetFrmFactorForooshAdd(type, db);
            SetMizKar(type, db);
            return true;
        }
        /// <summary>
        /// تابع ایجاد تغییرات در فرم ثبت کالا
        /// </summary>
        /// <param name="type">نوع صنف</param>
        public void SetFrmKalaAdd(GuildsType type, HesabdariDBDataContext db)
        {
            // A fresh builder, so only this form's rows go into this batch.
            StringBuilder = new StringBuilder();
            pageName = "frmRifeWLMwYProduct";
            formName = "frmKalaAddView";
            // The form setting is written before the panel rows, in its own ExecuteNonQuery call.
            AddFormSetting(pageName, formName, num, "frmKala", db);
            StringBuilder.Append(string.Format(Table, "", "pnlnpy0p5L8x", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "pnlBothOfTheTypes", formName, num, pageName));
            // pnlClothes is added for every guild type except boutique, so a boutique batch has
            // two rows here and any other type has three.
            if ((type == GuildsType.boutique) == false)
                StringBuilder.Append(string.Format(Table, "", "pnlClothes", formName, num, pageName));
            db.ExecuteNonQuery(StringBuilder.ToString());
        }

        public void SetFrmKalaView(GuildsType type, HesabdariDBDataContext db)
        {
            StringBuilder = new StringBuilder();
            pageName = "frmRifeWLMwY_MWqProductsView";
            formName = "frmKalaView";
            AddFormSetting(pageName, formName, num, "frmKala", db);
            StringBuilder.Append(string.Format(Table, "", "pnlpyL8x_npy08k", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "pnlMWuWMaGridView", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "RibbonPage", formName, num, pageName));
            // Uses the same boutique exclusion as SetFrmKalaAdd: pnlKalaView_R4 is skipped only
            // for boutique, giving five rows for boutique and six for every other type.
            if ((type == GuildsType.boutique) == false)
            {
                StringBuilder.Append(string.Format(Table, "", "pnlKalaView_R4", formName, num, pageName));
            }
            StringBuilder.Append(string.Format(Table, "", "rpgPrintProduct", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "rpgGridView", formName, num, pageName));
            db.ExecuteNonQuery(StringBuilder.ToString());
        }

        public void SetFrmKalaItemAddForoosh(GuildsType type, HesabdariDBDataContext db)
        {
            StringBuilder = new StringBuilder();
            pageName = "frmRifeWLMwYItemAddForoosh";
            formName = "frmKalaAddView";
            AddFormSetting(pageName, formName, num, "frmKala", db);
            StringBuilder.Append(string.Format(Table, "", "pnlSerialNumber_L11", formName, num, pageName));
            // For boutique the {0} slot receives frmKala; for any other type it is empty. The same
            // choice repeats on the next two rows.
            StringBuilder.Append(string.Format(Table, (type == GuildsType.boutique ? "frmKala" : ""), "pnlDetailClothes", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, (type == GuildsType.boutique ? "frmKala" : ""), "RibbonPage", formName, num, pageName));
            formName = "frmKalaAddView";
            StringBuilder.Append(string.Format(Table, (type == GuildsType.boutique ? "frmKala" : ""), "grdVwPuCu8", formName, num, pageName));

            db.ExecuteNonQuery(StringBuilder.ToString());
        }

        public void SetFrmFactorForooshAdd(GuildsType type, HesabdariDBDataContext db)
        {
            pageName = "frmRifeWLMwY_MWqSellSalesInvoice";
            formName = "frmFactorForooshAdd";
            StringBuilder = new StringBuilder();
            // From here each row's {0} comes from a per-type helper in the Function region. For
            // example, with boutique AlarmKalaTekrari gives frmKala, Checkout gives frmKala and
            // MianbarMablaghNaghdi gives empty. With Restourant these three give frmKala, empty
            // and frmKala.
            StringBuilder.Append(string.Format(Table, AlarmKalaTekrari(type), "pnlControlButton_L18", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, Checkout(type), "pnlChapterActionButton_L12", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, MianbarMablaghNaghdi(type), "pnlHelp", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, MianbarPrint(type), "pnlAlertInfo", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, MianbarNew(type), "pnlChangeToWholeSales", formName, num, pageName));
            formName = "";
            // ItemGridName is the only helper used here that returns a grid name rather than
            // frmKala or empty.
            StringBuilder.Append(string.Format(Table, ItemGridName(type), "pnlItemAddKala", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, ChapMostaghim(type), "pnlVisitor", formName, num, pageName));

            StringBuilder.Append(string.Format(Table, "", "grdvItem", formName, num, pageName));
            formName = "";
            StringBuilder.Append(string.Format(Table, DisableDoubleClickForSingleClick(type), "pnlDblClick", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, DisableDoubleClickForEditKala(type), "pnlCommandDbEdit", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, DisableConfirmWindowForDeleteKala(type), "pnlDeleteItem", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, PreviewDropdownGroupKala(type), "pnlShowProductButton", formName, num, pageName));
            formName = "frmKalaAddView";
            // AddFormSetting runs after the earlier rows are in the builder but before the batch
            // is executed, so its statement reaches the database ahead of all of this method's
            // panel rows.
            AddFormSetting(pageName, formName, num, "frmKala", db);
            // Namayesh supplies the {0} value for this group of rows through its own methods, each
            // called with the same type.
            Namayesh namayesh = new Namayesh();
            StringBuilder.Append(string.Format(Table, namayesh.chkPanelKala(type), "pnlVisitorInformation", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.CodeFactor(type), "pnlInvoiceNumberLabel", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.Sharh(type), "pnlDescription", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.Tarikh(type), "pnlInvoiceDate", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.Tavasot(type), "pnlMediator", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.Visitor(type), "pnlVisitorInformation", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.BarCode(type), "pnlBarCode", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, namayesh.TakhfifEzafeh(type), "chkExtraDiscount", formName, num, pageName));
            formName = "";
            AddFormSetting(pageName, formName, num, "frmKala", db);
            // In this group, ipeKalaCodeFilter is written for every type except boutique, while
            // the two treeListField rows below are written only for boutique. The rows from
            // cboTavassot through cboHesab are written for all types.
            if ((type == GuildsType.boutique) == false)
                StringBuilder.Append(string.Format(Table, "", "ipeKalaCodeFilter", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboTavassot", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboKala", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboAnbar", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboVahedeKol", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboHesab", formName, num, pageName));
            if (type == GuildsType.boutique)
            {
                StringBuilder.Append(string.Format(Table, "", "treeListField5", formName, num, pageName));
                StringBuilder.Append(string.Format(Table, "", "treeListField6", formName, num, pageName));
            }
            // In the customer-debit group, {0} holds a Customer-suffixed name for four of the
            // combos and is empty for ipeKalaCodeFilter and cboVahedeKol. None of these rows
            // depend on type.
            formName = "frmCustomerAccountDebitAdd";
            StringBuilder.Append(string.Format(Table, "", "ipeKalaCodeFilter", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "cboTavassotCustomer", "cboTavassot", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "cboKalaCustomer", "cboKala", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "cboAnbarCustomer", "cboAnbar", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "", "cboVahedeKol", formName, num, pageName));
            StringBuilder.Append(string.Format(Table, "cboHesabCustomer", "cboHesab", formName, num, pageName));

            // Everything appended in this method goes to the database in this single call.
            db.ExecuteNonQuery(StringBuilder.ToString());
        }

        public void SetMizKar(GuildsType type, HesabdariDBDataContext db)
        {
            db.ExecuteNonQuery("delete from " + Table);
            string Param = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string Name = "";
            // Both branches write xpnlMore with 23. They differ only in the first row, which is
            // pnlContainer for boutique and RibbonControl for other types, each with 24. Here {0}
            // takes the name and {1} the number.
            if (type == GuildsType.boutique)
            {

                Name = "pnlContainer"; sb.Append(string.Format("END " + Table, Name, 24));
                Name = "xpnlMore"; sb.Append(string.Format("END " + Table, Name, 23));
            }
            else
            {
                Name = "RibbonControl"; sb.Append(string.Format("END " + Table, Name, 24));
                Name = "xpnlMore"; sb.Append(string.Format("END " + Table, Name, 23));
            }
            Name = "xpnlMore";
            sb.Append(string.Format(Param, 1, Name, 23, num));
            Name = "frmKala";
            // For boutique, Name becomes frmKalaAddView before the 41 row; otherwise it stays
            // frmKala. The Param line that follows uses whichever name was chosen.
            if (type == GuildsType.boutique)
            {
                Name = "frmKalaAddView";
                sb.Append(string.Format("END " + Table, Name, 41));
            }
            else
            {
                sb.Append(string.Format("END " + Table, Name, 41));
            }
            sb.Append(string.Format(Param, 2, Name, 41, num));
            // Restourant and SaleAndBuy get the seven dashboard entries numbered 3 to 9. Because
            // the chain below is a separate if, Restourant also gets entry 11, so a Restourant
            // call adds eight entries while SaleAndBuy adds seven.
            if (type == GuildsType.Restourant || type == GuildsType.SaleAndBuy)
            {
                Name = "frmDashKhane";
                sb.Append(string.Format(Param, 3, Name, 73, num));
                Name = "frmDashBuy";
                sb.Append(string.Format(Param, 4, Name, 67, num));
                Name = "frmDashForosh";
                sb.Append(string.Format(Param, 5, Name, 89, num));
                Name = "frmDashAnbar";
                sb.Append(string.Format(Param, 6, Name, 94, num));
                Name = "frmDashPersonnel";
                sb.Append(string.Format(Param, 7, Name, 99, num));
                Name = "frmDashPettyCash";
                sb.Append(string.Format(Param, 8, Name, 105, num));
                Name = "frmDashNobatDahi";
                sb.Append(string.Format(Param, 9, Name, 76, num));
            }
            // At most one branch of this chain runs. Boutique adds entry 10, Restourant adds 11,
            // office adds 12 to 16 and Construction adds 17 to 19. Any other type adds nothing
            // here.
            if (type == GuildsType.boutique)
            {
                Name = "frmDashBoutique";
                sb.Append(string.Format(Param, 10, Name, 308, num));
            }
            else if (type == GuildsType.Restourant)
            {
                Name = "frmDashShopkeeper";
                sb.Append(string.Format(Param, 11, Name, 259, num));
            }
            else if (type == GuildsType.office)
            {
                Name = "frmDashOffice";
                sb.Append(string.Format(Param, 12, Name, 31, num));
                Name = "frmsite";
                sb.Append(string.Format(Param, 13, Name, 519, num));
                Name = "frmSiteTaskReport";
                sb.Append(string.Format(Param, 14, Name, 521, num));
                Name = "frmSiteAttandanceReport";
                sb.Append(string.Format(Param, 15, Name, 643, num));
                Name = "frmkoli";
                sb.Append(string.Format(Param, 16, Name, 524, num));
            }
            else if (type == GuildsType.Construction)
            {
                Name = "frmDashConstruction";
                sb.Append(string.Format(Param, 17, Name, 444, num));
                Name = "frmkoli";
                sb.Append(string.Format(Param, 18, Name, 528, num));
                Name = "frmDarsadGhabz_Copy";
                sb.Append(string.Format(Param, 19, Name, 448, num));
            }
            // The whole SetMizKar batch goes out in this one call, after the delete at the top of
            // the method has already run in its own call.
            db.ExecuteNonQuery(sb.ToString());
        }
        #region Function

        /// <summary>
        /// Returns grdvItem for boutique and Itemgrid for every other type; the Restourant branch
        /// returns the same value as the default.
        /// </summary>
        private string ItemGridName(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
            {
                return "grdvItem";
            }
            else if (type == GuildsType.Restourant)
            {
                return "Itemgrid";
            }
            else
                return "Itemgrid";
        }

        /// <summary>
        /// Non-empty only for boutique and Restourant, which is the reverse of most helpers below.
        /// </summary>
        private string AlarmKalaTekrari(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique || type == GuildsType.Restourant)
                return "frmKala";
            else
                return "";
        }

        /// <summary>
        /// Empty only for Restourant, frmKala for every other type.
        /// </summary>
        private string Checkout(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.Restourant)
                return "";
            else
                return "frmKala";
        }

        /// <summary>
        /// Empty only for boutique. MianbarPrint, MianbarNew, ChapMostaghim and
        /// DisableDoubleClickForEditKala follow the same rule, so their rows differ from the rest
        /// only for boutique.
        /// </summary>
        private string MianbarMablaghNaghdi(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
                return "";
            else
                return "frmKala";
        }

        private string MianbarPrint(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
                return "";
            else
                return "frmKala";
        }

        private string MianbarNew(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
                return "";
            else
                return "frmKala";
        }

        private string ChapMostaghim(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
                return "";
            else
                return "frmKala";
        }

        /// <summary>
        /// Empty for both boutique and Restourant, frmKala otherwise.
        /// DisableConfirmWindowForDeleteKala uses the same rule.
        /// </summary>
        private string DisableDoubleClickForSingleClick(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique || type == GuildsType.Restourant)
                return "";
            else
                return "frmKala";
        }

        private string DisableDoubleClickForEditKala(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique)
                return "";
            else
                return "frmKala";
        }

        private string DisableConfirmWindowForDeleteKala(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.boutique || type == GuildsType.Restourant)
                return "";
            else
                return "frmKala";
        }

        /// <summary>
        /// Empty only for Restourant, the same rule as Checkout.
        /// </summary>
        private string PreviewDropdownGroupKala(ALSARIA.Enums.GuildsType type)
        {
            if (type == GuildsType.Restourant)
                return "";
            else
                return "frmKala";
        }

        #endregion
        /// <summary>
        /// Removes every row of BaseEnumForjFormSetting regardless of guild type, then returns
        /// true. Any exception from ExecuteNonQuery is not caught here and reaches the caller.
        /// </summary>
        public bool DeleteAllData(HesabdariDBDataContext db)
        {
            string sql = "DELETE FROM BaseEnumForjFormSetting";
            db.ExecuteNonQuery(sql);
            return true;
        }
    }
}
