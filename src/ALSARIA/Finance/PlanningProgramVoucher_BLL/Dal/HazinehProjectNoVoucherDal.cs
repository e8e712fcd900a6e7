/*
 * For each active project of a fiscal period, finds one ordinary voucher (TypeSanad 0) dated
 * within an inclusive range that has a line on only one side of the configured debit and credit
 * accounts, and reports that voucher. The debit side is searched first, and the credit side is
 * searched only when the project has no debit line. Two settings rows decide how each side is
 * matched. Each project adds at most one row, because every search takes the first match.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.PlanningProgramVoucher_BLL.Dal
{
    public class HazinehProjectNoVoucherDal
    {
        public List<HazinehProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            var result = new List<HazinehProjectNoVoucherModelView>();

            // Projects are selected the same way as in the other Dal classes: by the first header
            // of fiscal period fcId, with orgId ignored when isCorporate is true.
            var corporateId = db.HamkaranSanads.Where(x => x.FiscalPeriod_Id == fcId).Select(c => c.C_Id).FirstOrDefault();
            var projects = db.HI_PP_Projects.Where(x => x.MaliSal_Id == corporateId && (x.OrgId == orgId || isCorporate) && x.IsActive == true).ToList();
            // A settings row must exist for each Godoo value, or reading Taf_Code_IsDefault
            // throws. A true flag means a line matches when its Taf_Code equals the tree item's
            // Taf_Code_IsDefault, and false means it must equal the tree item's Taf_Code.
            var taf_code_debit_isDefault = db.Hesabdari_Setting1.FirstOrDefault(x => x.Godoo_Id == Godoo.HazineVoucherAccount_Debit).Taf_Code_IsDefault;
            var taf_code_credit_isDefault = db.Hesabdari_Setting1.FirstOrDefault(x => x.Godoo_Id == Godoo.HazineVoucherAccount_Credit).Taf_Code_IsDefault;

            // Each project costs several database queries, issued one project at a time.
            foreach (var project in projects)
            {
                // Finds the first debit-side line of the project in an ordinary voucher dated
                // within the range, with both bounds inclusive.
                var item = db.Hesabdari_Sanad_Ghat1.Where(x => x.HI_PP_Project_Id == project.Id
                && ((taf_code_debit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code_IsDefault)
                || (!taf_code_debit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code)) && x.Hesabdari_Sanad.Date_Fa >= fromDate && x.Hesabdari_Sanad.Date_Fa <= toDate && x.Hesabdari_Sanad.TypeSanad == 0).FirstOrDefault();

                if (item != null)
                {
                    // The voucher qualifies only if none of its lines, from any project, sits on
                    // the credit side. If it has one, the project is skipped and the credit search
                    // below is not tried.
                    if (db.Hesabdari_Sanad_Ghat1.Where(x => x.Sanad_Id == item.Sanad_Id
                         && ((taf_code_credit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code_IsDefault)
                        || (!taf_code_credit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code))).Count() <= 0)
                    {
                        var result_item = new HazinehProjectNoVoucherModelView();
                        result_item.PP_Code = project.PP_Code;
                        result_item.PP_Title = project.PP_Title;
                        result_item.Code = item.Hesabdari_Sanad.Code;
                        result_item.ID = item.Hesabdari_Sanad.Id;
                        result_item.Selected = false;
                        result_item.Tarikh = item.Hesabdari_Sanad.Date_Fa;
                        result_item.Taf_Code_Debit = item.Hesabdari_Ctrl_TreeItem.Taf_Code;
                        result_item.Taf_Title_Debit = item.Hesabdari_Ctrl_TreeItem.Taf_titleFa;
                        result_item.Taf_Code_Credit = 0;
                        result_item.Taf_Title_Credit = "";
                        // The debit side is filled from the tree item, the credit fields stay 0
                        // and empty, and the amount is the line's Bedehkar.
                        result_item.Mablagh = item.Bedehkar;
                        result.Add(result_item);
                    }
                }
                else
                {
                    // Reached only when the project has no debit line in range, and runs the same
                    // test with the sides swapped.
                    item = db.Hesabdari_Sanad_Ghat1.Where(x => x.HI_PP_Project_Id == project.Id
                         && ((taf_code_credit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code_IsDefault)
                        || (!taf_code_credit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code)) && x.Hesabdari_Sanad.Date_Fa >= fromDate && x.Hesabdari_Sanad.Date_Fa <= toDate && x.Hesabdari_Sanad.TypeSanad == 0).FirstOrDefault();

                    if (item != null)
                    {
                        if (db.Hesabdari_Sanad_Ghat1.Where(x => x.Sanad_Id == item.Sanad_Id
                         && ((taf_code_debit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code_IsDefault)
                        || (!taf_code_debit_isDefault && x.Taf_Code == x.Hesabdari_Ctrl_TreeItem.Taf_Code))).Count() <= 0)
                        {
                            // Projects coded 3, 51 or 52 are reported only when no Ghests row
                            // references this line's Id, while all other projects are reported at
                            // once.
                            if (project.PP_Code.ToString() == "3" || project.PP_Code.ToString() == "51" || project.PP_Code.ToString() == "52")
                            {
                                if (db.Ghests.Where(x => x.Hesabdari_Sanad_Ghat1_Id == item.Id).Count() <= 0)
                                {
                                    var result_item = new HazinehProjectNoVoucherModelView();
                                    result_item.PP_Code = project.PP_Code;
                                    result_item.PP_Title = project.PP_Title;
                                    result_item.Code = item.Hesabdari_Sanad.Code;
                                    result_item.ID = item.Hesabdari_Sanad.Id;
                                    result_item.Selected = false;
                                    result_item.Tarikh = item.Hesabdari_Sanad.Date_Fa;
                                    result_item.Taf_Code_Debit = 0;
                                    result_item.Taf_Title_Debit = "";
                                    result_item.Taf_Code_Credit = item.Hesabdari_Ctrl_TreeItem.Taf_Code;
                                    result_item.Taf_Title_Credit = item.Hesabdari_Ctrl_TreeItem.Taf_titleFa;
                                    // The credit side is filled, the debit fields stay 0 and
                                    // empty, and the amount is Bestankar.
                                    result_item.Mablagh = item.Bestankar;
                                    result.Add(result_item);
                                }
                            }
                            else
                            {
                                var result_item = new HazinehProjectNoVoucherModelView();
                                result_item.PP_Code = project.PP_Code;
                                result_item.PP_Title = project.PP_Title;
                                result_item.Code = item.Hesabdari_Sanad.Code;
                                result_item.ID = item.Hesabdari_Sanad.Id;
                                result_item.Selected = false;
                                result_item.Tarikh = item.Hesabdari_Sanad.Date_Fa;
                                result_item.Taf_Code_Debit = 0;
                                result_item.Taf_Title_Debit = "";
                                result_item.Taf_Code_Credit = item.Hesabdari_Ctrl_TreeItem.Taf_Code;
                                result_item.Taf_Title_Credit = item.Hesabdari_Ctrl_TreeItem.Taf_titleFa;
                                result_item.Mablagh = item.Bestankar;
                                result.Add(result_item);
                            }

                        }
                    }
                }
            }

            // Rows come in the order of the projects list, with at most one per project.
            return result;
        }

    }
}
