/*
 * Converts the rows of ImportData into people records and saves them in one database transaction.
 * The execute click validates the form, loads the selected column ids and awaits DoWork. DoWork
 * maps each row to an ImportedPerson, using the ids to pick which cells fill which properties. It
 * then rejects the batch if any non-zero code already exists in Tbl_Tafsili, and otherwise hands
 * the list to ImportPeopleAsync. ImportPeopleAsync writes a Tafsili, a People and sometimes a
 * TafsiliRemind for each row, and commits only after every row succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Enums;

namespace ALSARIA.Tools
{
    public partial class frmConvertPeople : frmBaseNew
    {
        /// <summary>
        /// Re-enables Execute after duplicate codes are found; it is passed to Toolbar.Invoke, so
        /// the change runs on the toolbar's UI thread.
        /// </summary>
        private void EnableToolbarButton()
        {
            this.Toolbar.Button(ButtonType.Execute).Enabled = true;
        }

        /// <summary>
        /// Same effect as EnableToolbarButton, used after ImportPeopleAsync returns false.
        /// </summary>
        private void EnableButtonAfterFailure()
        {
            this.Toolbar.Button(ButtonType.Execute).Enabled = true;
        }

        /// <summary>
        /// Same effect again, used after a successful import.
        /// </summary>
        private void EnableButtonAfterImport()
        {
            this.Toolbar.Button(ButtonType.Execute).Enabled = true;
        }

        /// <summary>
        /// Extends People with three values that are not passed on as part of the person:
        /// CreditLimit goes to the Tafsili, and Balance with NatureId decide whether a
        /// TafsiliRemind is written.
        /// </summary>
        private class ImportedPerson : People
        {
            public decimal Balance { get; set; }

            public decimal CreditLimit { get; set; }

            public int NatureId { get; set; }
        }

        async Task<bool> DoWork()
        {
            var lst = new List<ImportedPerson>();
            ImportedPerson per = null;
            var rowCounter = 0;
            // rowCounter is 1-based and doubles as the progress value, so with
            // ImportProgressBar.Maximum set to the row count, the last row fills the bar.
            foreach (DataRow row in ImportData.Rows)
            {
                rowCounter++;
                SetProgress(rowCounter);
                SetStatusText($"در حال تبدیل اطلاعات سطر {rowCounter} از {ImportProgressBar.Maximum}...");
                // RowNumber keeps the 1-based position so ImportPeopleAsync can later color or
                // annotate row RowNumber - 1 in ImportData.
                per = new ImportedPerson { RowNumber = rowCounter, Pro_ID_VahedMali = this.OrganizationId, Dom_ID_Active = 455 };
                // Pro_ID comes from ImportedCount while IsRunning is true; otherwise it comes from
                // FindOtherPropertyId applied to the cell chosen by FailedCount.
                if (IsRunning)
                {
                    per.Pro_ID = ImportedCount;
                }
                else
                {
                    per.Pro_ID = FindOtherPropertyId(GetTitleValue(FailedCount, rowCounter - 1));
                }
                // Each mapping below runs only when its id is positive and leaves the property at
                // its default otherwise; rowCounter - 1 is the zero-based row index passed to
                // GetTitleValue.
                if (JobId > 0)
                {
                    per.Code = GetTitleValue(JobId, rowCounter - 1);
                }
                if (SectionId > 0)
                {
                    per.FirstName = GetTitleValue(SectionId, rowCounter - 1);
                }
                if (BranchId > 0)
                {
                    per.LastName = GetTitleValue(BranchId, rowCounter - 1);
                }
                // Without GroupId, Name joins FirstName and LastName with a space; if neither is
                // mapped it becomes " ", and the Trim in ImportPeopleAsync turns that into an
                // empty title.
                if (GroupId > 0)
                {
                    per.Name = GetTitleValue(GroupId, rowCounter - 1);
                }
                else
                {
                    per.Name = per.FirstName + " " + per.LastName;
                }
                if (ActivityId > 0)
                {
                    per.CertificateSerialNo = GetTitleValue(ActivityId, rowCounter - 1);
                }
                if (CostCenterId > 0)
                {
                    per.CertificateNo = GetTitleValue(CostCenterId, rowCounter - 1);
                }
                if (ProjectId > 0)
                {
                    per.NationalCode = GetTitleValue(ProjectId, rowCounter - 1);
                }
                if (DepartmentId > 0)
                {
                    // The cell is converted with Types.ToInt, and BirthDate is set only when
                    // PersianNowDate.IsValidDate accepts that number; otherwise it is left unset
                    // and no error is raised.
                    var tarikhTavalod = Types.ToInt(GetTitleValue(DepartmentId, rowCounter - 1));
                    if (PersianNowDate.IsValidDate(tarikhTavalod))
                    {
                        per.BirthDate = tarikhTavalod;
                    }
                }
                if (iCertificateLocation > 0)
                {
                    per.CertificateLocation = GetTitleValue(iCertificateLocation, rowCounter - 1);
                }
                if (LevelId > 0)
                {
                    per.EconomicCode = GetTitleValue(LevelId, rowCounter - 1);
                }
                if (TypeId > 0)
                {
                    per.WebSite = GetTitleValue(TypeId, rowCounter - 1);
                }
                if (StatusId > 0)
                {
                    per.Email = GetTitleValue(StatusId, rowCounter - 1);
                }
                if (CategoryId > 0)
                {
                    per.FatherName = GetTitleValue(CategoryId, rowCounter - 1);
                }
                if (RegionId > 0)
                {
                    per.Description = GetTitleValue(RegionId, rowCounter - 1);
                }
                if (SubjectId > 0)
                {
                    per.BirthLocation = GetTitleValue(SubjectId, rowCounter - 1);
                }
                if (ModeId > 0)
                {
                    per.Mobile = GetTitleValue(ModeId, rowCounter - 1);
                }
                if (ReasonId > 0)
                {
                    per.PostalCode = GetTitleValue(ReasonId, rowCounter - 1);
                }
                if (iTel1 > 0)
                {
                    per.Tel1 = GetTitleValue(iTel1, rowCounter - 1);
                }
                if (ClassId > 0)
                {
                    per.Tel2 = GetTitleValue(ClassId, rowCounter - 1);
                }
                if (PeriodId > 0)
                {
                    per.Fax = GetTitleValue(PeriodId, rowCounter - 1);
                }
                if (ShiftId > 0)
                {
                    per.AddressJob = GetTitleValue(ShiftId, rowCounter - 1);
                }
                if (ScopeId > 0)
                {
                    per.AddressHome = GetTitleValue(ScopeId, rowCounter - 1);
                }
                if (ChannelId > 0)
                {
                    // CreditLimit and Balance are read through Types.ToDecimal; CreditLimit ends
                    // up on the Tafsili as CreditLimitPrice.
                    per.CreditLimit = Types.ToDecimal(GetTitleValue(ChannelId, rowCounter - 1));
                }
                if (SecondaryGroupId > 0)
                {
                    per.Balance = Types.ToDecimal(GetTitleValue(SecondaryGroupId, rowCounter - 1));
                }
                if (PrimaryGroupId > 0)
                {
                    per.NatureId = GetNatureId(GetTitleValue(PrimaryGroupId, rowCounter - 1));
                }

                lst.Add(per);
                // Pauses 20 ms after each row, so building 100 rows takes at least about 2
                // seconds.
                Thread.Sleep(20);
            }

            // Only codes that convert to a number above zero are checked; for codes "12" and "0"
            // the list is [12] and the query ends "In (12);".
            var lstCodes = lst.Select(c => Types.ToLong(c.Code)).Where(x => x > 0).ToList();
            // The query is skipped when no positive code exists, since an empty IN () list is not
            // valid SQL.
            if (lstCodes.Count > 0)
            {
                var sqlCheckCode = $"Select Taf_NameLatin30 From Tbl_Tafsili Where Taf_NameLatin30 In ({string.Join(",", lstCodes)});";
                using (var apicnn = GetCnn())
                {
                    IEnumerable<string> t = apicnn.Query<string>(sqlCheckCode);
                    // Any match aborts the whole import before anything is written, and the status
                    // shows every duplicate on its own line.
                    if (t?.Count() > 0)
                    {
                        SetStatusText("کدهای تکراری" + Environment.NewLine + string.Join("،" + Environment.NewLine, t));
                        Toolbar.Invoke(new Action(EnableToolbarButton));
                        return false;
                    }
                }
            }
            // Reached only when no duplicate codes were found; on failure, the status text has
            // already been set by ImportPeopleAsync.
            var saved = await ImportPeopleAsync(lst);
            if (!saved)
            {
                Toolbar.Invoke(new Action(EnableButtonAfterFailure));
                return false;
            }
            SetStatusText("عملیات تبدیل به پایان رسید");
            Toolbar.Invoke(new Action(EnableButtonAfterImport));
            return true;
        }

        async Task<bool> ImportPeopleAsync(List<ImportedPerson> lst)
        {
            // Yields once, so the rest of the method runs as a continuation of the await.
            await Task.Delay(1);
            var peopleBll = new Common_BLL.PeopleBll(CurrentUser);
            var hesabBll = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
            var reminderBll = new Common_BLL.TafsiliRemindBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // One transaction covers every row; both failure paths roll it back and return, so
                // Commit runs only after the loop finishes without error.
                var transaction = db.Database.BeginTransaction();
                foreach (var people_Import in lst)
                {
                    try
                    {
                        var tafsili = new Tafsili
                        {
                            ID = 0,
                            Dom_ID_Noe = 50,
                            SatheGheymatForoosh = 0,
                            Code = Types.ToLong(people_Import.Code),
                            Title = people_Import.Name.Trim(),
                            Pro_ID_VahedMali = this.OrganizationId,
                            CreditLimitPrice = people_Import.CreditLimit
                        };
                        // Returns false instead of throwing on a rejected insert; that case is
                        // handled here, while exceptions fall through to the catch below.
                        var addTafsiliToDoyoumiRsult = hesabBll.Add(tafsili, db);
                        if (!addTafsiliToDoyoumiRsult)
                        {
                            transaction.Rollback();
                            // The message is read from hesabBll, where the failing call was made.
                            SetStatusText(hesabBll.LastOperationResult.FarsiMessage + Environment.NewLine +
                                hesabBll.LastOperationResult.EnglishMessage);
                            return false;
                        }
                        // Links the person to the Tafsili through the ID that tafsili holds after
                        // hesabBll.Add.
                        people_Import.Taf_ID = tafsili.ID;
                        // Round-trips the imported object through Common.Serialize and
                        // DeserializeObject to get a People instance for peopleBll.Add, instead of
                        // passing the derived type.
                        var per = ALSARIA.Utility.Common.DeserializeObject<People>(ALSARIA.Utility.Common.Serialize(people_Import));
                        var addPeople = peopleBll.Add(per, null, db);
                        // A TafsiliRemind is written only when the balance is positive and a
                        // nature was resolved; a zero or negative balance skips it.
                        if (people_Import.Balance > 0 && people_Import.NatureId > 0)
                        {
                            TafsiliRemind tafsiliRemind = new TafsiliRemind
                            {
                                Taf_ID = tafsili.ID,
                                FC_ID = Fc_ID,
                                Pro_ID_VahedMali = OrganizationId,
                                Tarikh = Types.ToInt(CycleYearCode.ToString() + "/07/01"),
                                Price = people_Import.Balance,
                                Dom_ID_Nature = people_Import.NatureId,
                                Dom_ID_RowType = 802,
                                Dom_ID_Vaziat = 100,
                                Dom_ID_NatureRemind = 2122
                            };

                            reminderBll.Add(tafsiliRemind, db);
                        }
                        SetStatusText("درج اطلاعات سطر " + people_Import.RowNumber + " با موفقیت انجام شد");
                        // RowNumber is 1-based, hence the - 1 for the grid row index.
                        SetRowColor(people_Import.RowNumber - 1, Color.Green);
                    }
                    catch (Exception ex)
                    {
                        // Rolls back on any exception from the row's inserts and stops at the
                        // first failing row.
                        transaction.Rollback();
                        var message = $"خطا درج اطلاعات سطر {people_Import.RowNumber}" + Environment.NewLine + ex.Message +
                            (ex.InnerException != null ? $"{Environment.NewLine}{ex.InnerException.Message}" : "");
                        SetStatusText(message);
                        // Besides the red color, the error text is written into the row's
                        // CodeColumnName cell so it stays visible in the grid.
                        ImportData.Rows[people_Import.RowNumber - 1][CodeColumnName] = message;
                        SetRowColor(people_Import.RowNumber - 1, Color.Red);
                        return false;
                    }
                }
                transaction.Commit();
                // Changed is set only after a successful commit.
                this.Changed = true;
            }
            return true;
        }

        private async void cmdExecute_Click(object sender, EventArgs e)
        {
            // Stops before anything is disabled if the form fields are invalid.
            if (CheckFormFields() == false)
            {
                return;
            }

            // Must run before DoWork, which reads the column ids that decide each property
            // mapping.
            LoadSelectedValues();

            // Disabled for the run; DoWork re-enables it on every path that returns false, while
            // on success the form closes.
            Toolbar.Button(ButtonType.Execute).Enabled = false;

            ImportProgressBar.Maximum = ImportData.Rows.Count;
            MainTabs.SelectedTab = OptionsTab;
            // On a false result the form stays open and the status text explains why.
            var res = await DoWork();
            if (res)
            {
                OkMessage.ShowMessage("فرایند تبدیل اطلاعات با موفقیت انجام گردید.");
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
