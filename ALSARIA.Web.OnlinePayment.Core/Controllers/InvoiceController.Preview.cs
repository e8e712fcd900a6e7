/*
 * Builds the invoice page a customer sees before paying. The route id is decrypted to a Mat_ID,
 * which leads to the OnlineInvoice and then to its Bargeh with details. From these it takes the
 * customer name and the totals. Four line-item queries are appended in a fixed order. Payment
 * gateways are then narrowed in two steps: first to those configured for a website row whose title
 * occurs in the request host, then to the invoice's AllowedGateways list if it has one. Either
 * missing record gives NotFound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Core.Api;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Web.OnlinePayment.Core.Models;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController : Controller
    {
        [HttpGet]
        [Route("i/preview/{id}")]
        [Route("invoice/pardakhtonline/{id}")]
        public IActionResult Preview(string id)
        {
            var invoice = new OnlineInvoice();
            var model = new InvoiceView();
            using (var db = new Common().GetDb())
            {
                // Both routes carry the encrypted Mat_ID, and it is decrypted and parsed before
                // the lookup.
                invoice = db.OnlineInvoices.FirstOrDefault(x => x.Mat_ID == id.Decrypt().ToLong());
                if (invoice == null)
                {
                    return NotFound();
                }

                // An invoice without Bar_ID is looked up as ID 0.
                var bar = db.Bargehs
                  .Include(x => x.BargehDetails)
                  .FirstOrDefault(x => x.ID == (invoice.Bar_ID ?? 0));
                if (bar == null)
                {
                    return NotFound();
                }
                model.ID = bar.ID;
                model.Mat_ID = invoice.Mat_ID;
                model.Tarikh = bar.Tarikh;
                model.CustomerTitle = bar.Tavasot ?? "";
                // When Tavasot is blank, the customer title falls back to the Tafsili row named by
                // Taf_ID_Moshtari, and to "" if there is none.
                if ((bar.Tavasot ?? "").Trim().Length == 0)
                {
                    model.CustomerTitle = db.Tafsilis.FirstOrDefault(x => x.ID == (bar.Taf_ID_Moshtari ?? 0))?.Title ?? "";
                }

                if (bar.BargehDetails == null)
                {
                    bar.BargehDetails = new List<ALSARIA.Entity.BargehDetail>();
                }
                // PriceSum adds every detail row, including those of Dom_ID_Noe 665 and 669. For
                // example, rows of 1000 (666), 100 (665) and 90 (669) with a header MablaghTakhfif
                // of 50 give PriceSum 1190, PriceTakhfif 150, PriceVat 90 and PriceKhales 1190 +
                // 90 − 150 = 1130.
                model.PriceSum = bar.BargehDetails.Sum(x => x.Mablagh);
                // The header discount is added only when Taf_ID_Takhfif is set and MablaghTakhfif
                // is above zero.
                model.PriceTakhfif = bar.BargehDetails.Where(x => x.Dom_ID_Noe == 665).Sum(x => x.Mablagh) + (bar.Taf_ID_Takhfif.HasValue && bar.MablaghTakhfif.HasValue && bar.MablaghTakhfif.Value > 0 ? bar.MablaghTakhfif.Value : 0);
                model.PriceVat = bar.BargehDetails.Where(x => x.Dom_ID_Noe == 669).Sum(x => x.Mablagh);
                model.PriceKhales = model.PriceSum + model.PriceVat - model.PriceTakhfif;

                // An inner join, so a detail row of type 666 or 1871 whose Kal_ID matches no kala
                // row does not appear.
                var kalaItems = db.BargehDetails
                         .Join(db.kalas, x => x.Kal_ID, y => (int?)y.ID, (bd, k) => new { bd, k })
                         .Where(x => x.bd.Bar_ID == bar.ID && (x.bd.Dom_ID_Noe == 666 || x.bd.Dom_ID_Noe == 1871))
                         .Select(x => new InvoiceItemView
                         {
                             Title = x.k.Name,
                             Price = x.bd.Mablagh,
                             Tedad = x.bd.Tedad
                         }).ToList();

                // Service rows (Dom_ID_Noe 667) take their title from the Tafsili row named by
                // Taf_ID_Khadamat.
                var khadamatItems = db.BargehDetails
                         .Join(db.Tafsilis, x => x.Taf_ID_Khadamat, y => (long?)y.ID, (bd, k) => new { bd, k })
                         .Where(x => x.bd.Bar_ID == bar.ID && x.bd.Dom_ID_Noe == 667)
                         .Select(x => new InvoiceItemView
                         {
                             Title = x.k.Title,
                             Price = x.bd.Mablagh,
                             Tedad = x.bd.Tedad
                         }).ToList();

                // Rows of type 668 use the same Taf_ID_Khadamat join to Tafsilis as the service
                // rows.
                var kalaMojoodiItems = db.BargehDetails
                         .Join(db.Tafsilis, x => x.Taf_ID_Khadamat, y => (long?)y.ID, (bd, k) => new { bd, k })
                         .Where(x => x.bd.Bar_ID == bar.ID && x.bd.Dom_ID_Noe == 668)
                         .Select(x => new InvoiceItemView
                         {
                             Title = x.k.Title,
                             Price = x.bd.Mablagh,
                             Tedad = x.bd.Tedad
                         }).ToList();

                // Rows of type 2074 need no join and show the detail row's own Title.
                var otherItems = db.BargehDetails.Where(x => x.Bar_ID == bar.ID && x.Dom_ID_Noe == 2074)
                                                 .Select(x => new InvoiceItemView
                                                 {
                                                     Title = x.Title,
                                                     Price = x.Mablagh,
                                                     Tedad = x.Tedad
                                                 }).ToList();

                // Gateway candidates must have Dom_ID_Status exactly 455, so a null status
                // excludes a gateway. Website rows below treat a null status as 455.
                var otherSystems = db.OtherProperties.Where(x => x.Dom_ID == 2104 && x.Dom_ID_Status == 455).ToList();

                var lstWebsitesAll = db.OtherProperties.Where(x => x.Dom_ID == 2174 && (x.Dom_ID_Status ?? 455) == 455).Select(z => new IDCodeTitleView { Title = z.Title, ID = z.ID }).ToList();

                // Items are listed as kala, then service, then type 668, then 2074 rows.
                model.lstItems = new List<InvoiceItemView>();
                if (kalaItems.Any())
                {
                    model.lstItems.AddRange(kalaItems);
                }
                if (khadamatItems.Any())
                {
                    model.lstItems.AddRange(khadamatItems);
                }
                if (kalaMojoodiItems.Any())
                {
                    model.lstItems.AddRange(kalaMojoodiItems);
                }

                if (otherItems.Any())
                {
                    model.lstItems.AddRange(otherItems);
                }

                if (lstWebsitesAll == null)
                {
                    lstWebsitesAll = new List<IDCodeTitleView>();
                }
                // A website row is kept when its Title is a substring of the request host, so a
                // short title can match several hosts.
                lstWebsitesAll = lstWebsitesAll.Any() ? lstWebsitesAll.Where(x => Request.Host.Host.Contains(x.Title)).ToList() : lstWebsitesAll;
                if (otherSystems == null)
                {
                    otherSystems = new List<OtherProperty>();
                }


                model.lstGateways = new List<IDCodeTitleView>();

                // When no website row matches the host, no gateway is offered at all.
                if (lstWebsitesAll.Any())
                {
                    var websiteTitles = lstWebsitesAll.Select(x => x.Title).ToList();

                    //  available gateways for websites
                    foreach (var os in otherSystems)
                    {
                        // A non-empty Sharh is read as a semicolon-separated list of website
                        // titles, and the gateway is shown when any entry exactly equals a matched
                        // title. An empty Sharh shows the gateway on every matched website.
                        if ((os.Sharh?.Trim().Length ?? 0) > 0)
                        {
                            var lstAvailableWebsiteItems = os.Sharh.Split(';').ToList();
                            if (lstAvailableWebsiteItems.Any(x => websiteTitles.Contains(x)))
                            {
                                model.lstGateways.Add(new IDCodeTitleView
                                {
                                    ID = os.ID,
                                    Title = os.Title
                                });
                            }
                        }
                        else
                        {
                            model.lstGateways.Add(new IDCodeTitleView
                            {
                                ID = os.ID,
                                Title = os.Title
                            });
                        }
                    }
                }
                else
                {
                    model.lstGateways = new List<IDCodeTitleView>();
                }


                // AllowedGateways is a semicolon-separated list of gateway IDs. For example,
                // "12;15" keeps only gateways 12 and 15. An empty value keeps all gateways.
                if ((invoice.AllowedGateways?.Trim().Length ?? 0) > 0 && model.lstGateways.Any())
                {
                    var lstSplit = invoice.AllowedGateways.Split(';').ToList();
                    model.lstGateways = model.lstGateways.Where(x => lstSplit.Contains(x.ID.ToString())).ToList();
                }
            }
            // The view is named by path because this action serves two routes.
            return View("~/Views/Invoice/Preview.cshtml", model);
        }

    }
}
