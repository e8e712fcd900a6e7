/*
 * Turns each row of the loaded grid into a tax header carrying one detail line with computed
 * amounts, merges rows that share a positive bill code into one header with re-summed totals, then
 * saves each header through the header business layer in its own transaction. AddAsyncMulti builds
 * and groups the headers and hands them to AcceptMulti, which saves them and writes each outcome
 * to the status area, the row's status cell and the row colour. The toolbar load button is
 * re-enabled after a failure and disabled after success, with both changes marshalled through the
 * toolbar's Invoke.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ALSARIA.Utility.HIClipboard;



using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public partial class frmloadFromExcel : frmBaseNew
    {
        #region asyncMethods

        /// <summary>
        /// Re-enables the load button so the user can retry; AddAsyncMulti calls it through Invoke
        /// after a failed save.
        /// </summary>
        private void setAccessTimeOut()
        {
            uToolbarProperty1.Button(ButtonType.btLoadDataToMulti).Enabled = true;        }

        private void setDisAccessTimeOut()
        {
            uToolbarProperty1.Button(ButtonType.btLoadDataToMulti).Enabled = false;

        }


        /// <summary>
        /// Shares one database context across all headers but opens a separate transaction per
        /// header, so headers committed before an error stay saved while the failing one is rolled
        /// back.
        /// </summary>
        private async Task<bool> AcceptMulti(List<TaxHeader> lst)
        {
            await Task.Delay(1);

            var sbh = new TaxHeaderBll(CurrentUser);

            using (var db = GetDb())
            {
                foreach (var header in lst)
                {
                    using var t = db.Database.BeginTransaction();
                    try
                    {
                        sbh.Add(header,db);
                        t.Commit();

                        AddToStatus(string.Format("ثبت سند حسابداری مالیاتی {0} موفقیت آمیز بود ", header.RowNumber));
                        Changed = true;
                        // RowNumber minus one is used as the grid index, so row numbers are
                        // expected to be 1-based grid positions; for a merged bill only the first
                        // row's number is coloured.
                        SetRowColors(header.RowNumber - 1, System.Drawing.Color.Green);

                    }
                    catch (Exception ex)
                    {
                        t.Rollback();
                        var Message = string.Format("خطا در ثبت سند حسابداری مالیاتی {0} \r\n خطا پایگاه داده : \r\n {1} {2}",
                            header.RowNumber, ex.Message,
                              ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                        AddToStatus(Message);
                        // Writes the full error text into the status column of the failing row as
                        // well as the status area.
                        rgv1.Rows[header.RowNumber - 1][cStatus] = Message;
                        SetRowColors(header.RowNumber - 1, System.Drawing.Color.Red);
                        // Stops at the first failure, leaving every later header in the list
                        // unsaved.
                        return false;
                    }
                }
            }
            return true;
        }
        private async Task<bool> AddAsyncMulti()
        {

            #region Add
            var lst = new List<TaxHeader>();

            TaxHeader selectedHeader = null;
            TaxDetail selectedDetail = null;
            var bhm = new TaxHeaderBll(CurrentUser);
            var cRow = 0;
            foreach (DataRow Row in rgv1.Rows)
            {
                // rIndex counts from 1 for progress and messages; rIndex minus one is the grid
                // index passed to GetxGridHeader.
                var rIndex = ++cRow;
                RefreshProgBar(rIndex);
                AddToStatus(string.Format("در حال افزودن سطر {0} از {1}", rIndex, progBar.Maximum));

                selectedDetail = new TaxDetail
                {
                    Bsrn = "", 
                    Cut = "", 
                    Odt = "", 
                    Olt = "", 
                    Guid = "",
                    Sstid = GetxGridHeader(cIdT, rIndex - 1),
                    Sstt = GetxGridHeader(cSstt, rIndex - 1),
                    Mu = GetFloatImage(GetxGridHeader(cMu, rIndex - 1)),
                    Am = GetxGridHeader(cAm, rIndex - 1).ToDecimal(),
                    Fee = GetxGridHeader(cFee, rIndex - 1).ToDecimal(),
                    Dis = GetxGridHeader(cDis, rIndex - 1).ToDecimal(),
                    Consfee = GetxGridHeader(cConsfee, rIndex - 1).ToDecimal(),
                    Spro = GetxGridHeader(cSpro, rIndex - 1).ToDecimal(),
                    Bros = GetxGridHeader(cBros, rIndex - 1).ToDecimal(),
                    Cui = GetxGridHeader(cCui, rIndex - 1).ToDecimal(),
                    Tcpbs = 0,
                    Vra = GetxGridHeader(cVra, rIndex - 1).ToDecimal(),
                    Vam = GetxGridHeader(cVam, rIndex - 1).ToDecimal(),
                    Prdis = 0,
                    Adis = 0,
                    Tsstam = 0,
                    Nw = GetxGridHeader(cNw, rIndex - 1).ToDecimal(),
                };

                selectedDetail.Tcpbs = selectedDetail.Consfee + selectedDetail.Spro + selectedDetail.Bros;

                // Example: Fee 1000 and Am 3 give Prdis 3000; with Dis 200 and Tcpbs 50, Adis is
                // 2850; with Vam 256.5, Tsstam is 3106.5.
                selectedDetail.Prdis = selectedDetail.Fee * selectedDetail.Am;
                selectedDetail.Adis = selectedDetail.Prdis - selectedDetail.Dis + selectedDetail.Tcpbs;
                selectedDetail.Tsstam = selectedDetail.Adis + selectedDetail.Vam;


                selectedHeader = new TaxHeader
                {
                    FC_ID = FinancialCategoryCode,

                    Taxid = "",
                    Inno = "", Irtaxid = "",
                    Pro_ID_VahedMali = ProID_VahedMali,

                    Bpc = "", Bbc = "",

                    Code = GetxGridHeader(cBillNo, rIndex - 1).ToInt(),
                    RowNumber = Row[cRowNumber].ToInt(),

                    Dom_ID_PatternType = PatternTypeID,
                    Dom_ID_SettlementType = SettlementTypeID,
                    Dom_ID_SubjectTax = SubjectTaxID,
                    Dom_ID_VatPaymentType = -1,
                    Dom_ID_BillType = BillTypeID,
                    Dom_ID_CustomerType = CustomerTypeID,
                    Dom_ID_FlyType = FlyTypeID,

                    Dom_ID_Status = StateTypeID,
                   
                    ReferenceNumber = "",

                    UID = "",


                };
                // The date defaults to today's Persian date as an integer and is read from the
                // grid only when the date column index is positive; slashes are stripped, so
                // "yyyy/mm/dd" becomes yyyymmdd.
                var lltypeID = PersianNowDate.NowInt();
                if (cLTypeID > 0)
                {
                    lltypeID = GetxGridHeader(cLTypeID, rIndex - 1).Replace("/","").ToInt();
                }

                var ff =lltypeID;


                // A row with an invalid date is only reported and skipped: it never reaches the
                // list, gets no colour and is not saved.
                if (!PersianNowDate.IsValidDate(ff))
                {
                    AddToStatus(string.Format("خطای ستون تاریخ در سطر {0}", rIndex));
                    continue;
                }


                selectedHeader.Datetime = PersianNowDate.CastToGregorianDate(ff);
                // Indatim is the header date in Unix milliseconds; the DateTimeOffset constructor
                // applies the local offset unless the DateTime kind is UTC.
                selectedHeader.Indatim = new DateTimeOffset(selectedHeader.Datetime).ToUnixTimeMilliseconds();
                selectedHeader.Bid = GetxGridHeader(cBid, rIndex - 1);
                selectedHeader.Tinb = GetxGridHeader(cTinb, rIndex - 1);

                // These header totals equal the single detail's values; for rows grouped by bill
                // code they are recomputed after the loop.
                selectedHeader.Tprdis = selectedDetail.Prdis;
                selectedHeader.Tdis = selectedDetail.Dis;
                selectedHeader.Tadis = selectedDetail.Adis;
                selectedHeader.Tvam = selectedDetail.Vam;
                selectedHeader.Tbill = selectedDetail.Tsstam;
                selectedHeader.Scln = GetxGridHeader(cScln, rIndex - 1);
                selectedHeader.Scc = GetxGridHeader(cScc, rIndex - 1);
                selectedHeader.Cdcn = GetxGridHeader(cCdcn, rIndex - 1);
                selectedHeader.Tonw = selectedDetail.Nw;
                selectedHeader.Crn = GetxGridHeader(cCrn, rIndex - 1);
                selectedHeader.Billid = GetxGridHeader(cBillid, rIndex - 1);

                selectedHeader.Cap = GetxGridHeader(cCap, rIndex - 1).ToDecimal();
                selectedHeader.Insp = GetxGridHeader(cInsp, rIndex - 1).ToDecimal();
                selectedHeader.Tvop = GetxGridHeader(cTvop, rIndex - 1).ToDecimal();
                selectedHeader.Tax17 = GetxGridHeader(cTax17, rIndex - 1).ToDecimal().ToDecimal();


                selectedHeader.Dom_ID_LadingType = LadingTypeID;
                selectedHeader.lno = GetxGridHeader(clno, rIndex - 1);
                selectedHeader.lrno = GetxGridHeader(clrno, rIndex - 1);
                selectedHeader.ocu = GetxGridHeader(cocu, rIndex - 1);
                selectedHeader.oci = GetxGridHeader(coci, rIndex - 1);
                selectedHeader.dci = GetxGridHeader(cdci, rIndex - 1);
                selectedHeader.dco = GetxGridHeader(cdco, rIndex - 1);
                selectedHeader.tid = GetxGridHeader(ctid, rIndex - 1);
                selectedHeader.rid = GetxGridHeader(crid, rIndex - 1);
                selectedHeader.did = GetxGridHeader(cdid, rIndex - 1);
                selectedHeader.cno = GetxGridHeader(ccno, rIndex - 1);

                selectedHeader.sg = new List<TaxShippingGood>();
                var csgid = GetxGridHeader(csgid1, rIndex - 1);
                // A shipping good is added only when its id is non-blank after trimming; otherwise
                // sg stays an empty list.
                if (!string.IsNullOrEmpty(csgid) &&
                    csgid.Trim().Length > 0)
                    selectedHeader.sg.Add(new TaxShippingGood
                    {
                        sgid = csgid.Trim(),
                        sgt = GetxGridHeader(csgt1, rIndex - 1)
                    });

                selectedHeader.asn = GetxGridHeader(casn, rIndex - 1);
                selectedHeader.asd = GetxGridHeader(casd, rIndex - 1).ToInt();
                selectedHeader.In = GetxGridHeader(cin, rIndex - 1);
                selectedHeader.an = GetxGridHeader(can, rIndex - 1);

                selectedHeader.TaxDetails = new List<TaxDetail>();
                selectedHeader.TaxDetails.Add(selectedDetail);

                lst.Add(selectedHeader);
                // Blocks the running thread for 50 ms per row, so 100 rows add five seconds.
                Thread.Sleep(50);

            }
            #endregion


            // Headers with a code of zero or less are never merged; each one is saved on its own.
            var all = lst.Where(z => z.Code <= 0).ToList();
            var bills = lst.Where(z => z.Code > 0).Select(x => x.Code).Distinct().ToList();

            foreach (var bill in bills)
            {
                // The first header in list order for each bill code is kept, and the details of
                // every other row with that code are appended to it.
                var h = lst.FirstOrDefault(a => a.Code == bill);
                var rr = lst.Where(a => a.Code == bill && !(a.RowNumber == h.RowNumber));
                foreach (var taxHeader in rr)
                {
                    h.TaxDetails.AddRange(taxHeader.TaxDetails);
                }
                // Totals are summed over all merged details, while the date, buyer and other
                // header fields come from the first row only.
                h.Tprdis = h.TaxDetails.Sum(a => a.Prdis);
                h.Tdis = h.TaxDetails.Sum(a => a.Dis);
                h.Tadis = h.TaxDetails.Sum(a => a.Adis);
                h.Tvam = h.TaxDetails.Sum(a => a.Vam);
                h.Tbill = h.TaxDetails.Sum(a => a.Tsstam);
                h.Tonw = h.TaxDetails.Sum(a => a.Nw);

                // The final order is the unmerged headers first, then one header per bill code in
                // order of first appearance.
                all.Add(h);
            }

            var aa = await AcceptMulti(all);
            if (!aa)
            {
                // Invoke runs the button change on the toolbar's UI thread, since this code may be
                // running after an await.
                uToolbarProperty1.Invoke(new Action(setAccessTimeOut));
                return false;
            }
            AddToStatus("عملیات افزودن با موفقیت انجام شد");

            // After a full success the load button is disabled, so the same rows cannot be
            // submitted again from it.
            uToolbarProperty1.Invoke(new Action(setDisAccessTimeOut));
            return true;

        }
        #endregion
    }
}
