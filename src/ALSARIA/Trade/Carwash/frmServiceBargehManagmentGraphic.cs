/*
 * Hosts a WPF station list inside a WinForms window and keeps each station's working data in the
 * database while the user edits it. When the window is shown, it loads every station with its
 * stored working data, plus the visitor and customer lists, and passes them to the control
 * together with a set of handler delegates. Each handler changes a StationView or ServiceView,
 * usually persists it with _stationBll.UpdateJson inside its own transaction, and then calls the
 * supplied callback so the control can redraw. Save and SaveAndPrint first write the station
 * through _stationBll.Save and then store an emptied view in the same transaction; SaveAndPrint
 * afterwards prints the saved record by its id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using App.ReceiptPrinting;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Trade.Carwash.OperationFolder;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore.Storage;

// ReSharper disable once CheckNamespace
namespace ALSARIA.Trade.Carwash
{
    /// <summary>
    /// The control never touches the database itself; every change it requests arrives through the
    /// delegates in TimeControlActionView and goes through one of the handlers below.
    /// </summary>
    public class frmServiceBargehManagmentGraphic : frmBaseView
    {
        /// <summary>
        /// Created once in the constructor and reused by every handler that writes, each time with
        /// a fresh database context from GetDb.
        /// </summary>
        private readonly StationBll _stationBll;
        public ALSARIA.Trade.Carwash.Control.ucStationList uc;
        public ElementHost elementHost1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first because it subscribes the Shown handler; the ElementHost
        /// is then docked to fill the form, and the station list control becomes its child.
        /// </summary>
        public frmServiceBargehManagmentGraphic()
        {
            InitializeComponent();
            elementHost1 = new ElementHost();
            elementHost1.Dock = DockStyle.Fill;
            Controls.Add(elementHost1);
            uc = new ALSARIA.Trade.Carwash.Control.ucStationList();
            elementHost1.Child = uc;
            _stationBll = new StationBll(CurrentUser);
        }

        /// <summary>
        /// Loads all stations, the visitors and the customers with one context, so every lookup
        /// shares that context and it is disposed once the control has been initialised.
        /// </summary>
        private void frmBreakdownGraphical_Shown(object sender, EventArgs e)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                List<IDCodeTitleView> lstStation = new Properties_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.Station)
                    .GetCodeTitleView(db);
                StationView data = null;
                var lstData = new List<StationView>();
                var bll = new StationBll(CurrentUser);
                var hesabhayeTafsiliBll = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
                List<TafsiliCodeNameView> lstVisitors = hesabhayeTafsiliBll.GetAllCodeName(NoeHesab.Visitor, db);
                List<TafsiliCodeNameView> lstCustomers = hesabhayeTafsiliBll.GetAllCodeName(NoeHesab.MoshtariKala, db);
                // Every station gets a view, even one with no stored working data; such a station
                // keeps only its ID, Code and Title and shows empty fields.
                foreach (IDCodeTitleView station in lstStation)
                {
                    data = new StationView
                    {
                        ID = station.ID,
                        Code = station.Code,
                        Title = station.Title
                    };
                    // When GetData returns data, only the customer, service list, Tavasot, cash
                    // amount and discount amount are copied onto the fresh view.
                    var temp = bll.GetData(station.ID, db);
                    if (temp != null)
                    {
                        data.Taf_ID_Moshtari = temp.Taf_ID_Moshtari;
                        data.Taf_Title_Moshtari = temp.Taf_Title_Moshtari;
                        data.LstService = temp.LstService;
                        data.Tavasot = temp.Tavasot;
                        data.MablaghNaghd = temp.MablaghNaghd;
                        data.MablaghTakhfif = temp.MablaghTakhfif;
                    }
                    lstData.Add(data);
                }

                // Binds each control action to a handler here; the control calls these delegates
                // with its own callback to refresh itself after the change.
                var view = new TimeControlActionView
                {
                    AddKala = AddKala,
                    EditKala = EditKala,
                    AddService = AddService,
                    EditService = EditService,
                    Delete = Delete,
                    EditVisitor = EditVisitor,
                    EditMohstari = EditMohstari,
                    EditNaghd = EditNaghd,
                    EditTakhfif = EditTakhfif,
                    Up = Up,
                    Down = Down,
                    Reset = Reset,
                    Save = Save,
                    SaveAndPrint = SaveAndPrint,
                    UpdateData = UpdateData
                };
                // The control must receive the data lists and the handler set together, otherwise
                // its buttons would have nothing to call.
                uc.Init(lstData, lstVisitors, lstCustomers, view);
            }
        }

        /// <summary>
        /// Adds a product row with quantity 1 to the station, then writes the whole station as
        /// JSON.
        /// </summary>
        private void AddService(StationView data, Action<StationView> act)
        {
            // A station loaded without stored data may have a null list, so one is created before
            // the add.
            if (data.LstService == null)
            {
                data.LstService = new List<ServiceView>();
            }
            data.LstService.Add(new ServiceView
            {
                RowType = (int)LkpServiceViewRowType.Mahsoul,
                Tedad = 1
            });
            using (HesabdariDBDataContext db = GetDb())
            {
                // The callback runs only after a commit; if UpdateJson throws, the transaction is
                // rolled back, the error is shown and the control is not refreshed.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }


        /// <summary>
        /// Makes no database call: the object from the edit dialog goes to the callback only when
        /// the user confirms with OK, and Cancel leaves everything as it was.
        /// </summary>
        private void EditService(ServiceView view, Action<ServiceView> act)
        {
            using (var frm = new frmEditService(view))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (act != null)
                {
                    act(frm.MyObject);
                }
            }
        }

        /// <summary>
        /// Makes no database call and hands the station back to the callback unchanged; the service
        /// argument is not used here.
        /// </summary>
        private void Delete(StationView pData, ServiceView data, Action<StationView> act)
        {
            if (act != null)
            {
                act(pData);
            }
        }

        /// <summary>
        /// Like EditService: the dialog's MyObject goes to the callback only on OK, with nothing
        /// persisted here.
        /// </summary>
        private void EditVisitor(ServiceView view, Action<ServiceView> act)
        {
            var frm = new frmEditVisitor(view);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (act != null)
                {
                     act(frm.MyObject);
                }
            }
        }


        /// <summary>
        /// Same flow as AddService, but the new row has the AddSharje row type; it also starts at
        /// quantity 1 and the whole station is persisted.
        /// </summary>
        private void AddKala(StationView data, Action<StationView> act)
        {
            if (data.LstService == null)
            {
                data.LstService = new List<ServiceView>();
            }
            data.LstService.Add(new ServiceView
            {
                RowType = (int)LkpServiceViewRowType.AddSharje,
                Tedad = 1
            });
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }


        /// <summary>
        /// Only on OK is the edited object from the dialog forwarded; nothing is written to the
        /// database here.
        /// </summary>
        private void EditKala(ServiceView view, Action<ServiceView> act)
        {
            var frm = new frmEditKala(view);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (act != null)
                {
                    act(frm.MyObject);
                }
            }
        }
        /// <summary>
        /// Writes only when the dialog returns OK; the station object given to the dialog is the
        /// one stored afterwards, so the state it holds after the dialog is saved.
        /// </summary>
        private void EditMohstari(StationView data, Action<StationView> act)
        {
            var frm = new frmEditMoshtari(data);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    IDbContextTransaction transaction = db.Database.BeginTransaction();
                    try
                    {
                        _stationBll.UpdateJson(data, db);


                        transaction.Commit();
                        if (act != null)
                        {
                            act(data);
                        }
                    }
                    catch (Exception exception)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(exception);
                    }
                }
            }
        }

        /// <summary>
        /// The control has already changed the cash amount on data; this handler only stores the
        /// station's JSON and refreshes.
        /// </summary>
        private void EditNaghd(StationView data, Action<StationView> act)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }

        /// <summary>
        /// Like EditNaghd, stores the station after the control has changed its discount, then
        /// refreshes.
        /// </summary>
        private void EditTakhfif(StationView data, Action<StationView> act)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, writes the station record and then clears its working data,
        /// both in one transaction.
        /// </summary>
        private void Save(StationView pData, Action<StationView> act)
        {
            var result = YesNoMessage.ShowMessage(Str.OmmumiYesOrNo1);
            if (result != DialogResult.Yes)
            {
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // Save and the following UpdateJson share the transaction, so if clearing
                    // fails the saved record is rolled back as well.
                    _stationBll.Save(pData, db);

                    // Replaces the parameter with a view that keeps only ID, Code and Title;
                    // storing it empties the station's working data, and the callback receives
                    // this empty view so the control shows a cleared station.
                    pData = new StationView
                    {
                        ID = pData.ID,
                        Code = pData.Code,
                        Title = pData.Title
                    };

                    _stationBll.UpdateJson(pData, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(pData);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }
        /// <summary>
        /// Follows the same save-and-clear steps as Save, then prints the record whose id Save
        /// returned.
        /// </summary>
        private void SaveAndPrint(StationView pData, Action<StationView> act)
        {
            var result = YesNoMessage.ShowMessage(Str.OmmumiYesOrNo1);
            if (result != DialogResult.Yes)
            {
                return;
            }

            int id = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    id= _stationBll.Save(pData, db);

                    pData = new StationView
                    {
                        ID = pData.ID,
                        Code = pData.Code,
                        Title = pData.Title
                    };

                    _stationBll.UpdateJson(pData, db);
                    transaction.Commit();
                    if (act != null)
                    {
                        act(pData);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                    // Returning here ensures nothing is printed for a save that was rolled back.
                    return;
                }
            }
            // Printing runs after the using block, so the save context is disposed and committed
            // before Print opens its own context.
            Print(id);
        }

        /// <summary>
        /// Reads the user's preview setting for the form named by Str.BreakdownPos and prints the
        /// record inside its own transaction.
        /// </summary>
        private void Print(int id)
        {
            string formName = Str.BreakdownPos;
            using (HesabdariDBDataContext dt = GetDb())
            {
                // isModir stays true unless a setting exists and its value equals Str.No; a
                // missing setting counts as true.
                bool isModir = true;
                var sBll = new SettingStatic();
                Setting set = sBll.GetUserSetting(Str.SettingIsModir, formName, Str.Preview, dt);
                if (set != null && set.Value == Str.No)
                {
                    isModir = false;
                }
                var bll = new CarwashReportPrinter(CurrentUser);
                // A print failure is rolled back and shown, but it does not affect the station
                // save that was already committed.
                IDbContextTransaction transaction = dt.Database.BeginTransaction();
                try
                {
                    bll.PrintAttachmentReport(id, isModir, dt);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Raises the row quantity by one and recomputes the visitor's share only when a visitor is
        /// set and the percentage is positive; it does not persist, only calls back.
        /// </summary>
        private void Up(ServiceView pData, Action<ServiceView> act)
        {
            pData.Tedad += 1;
            if (pData.Taf_ID_Visitor > 0 && pData.VisitorPercent > 0)
            {
                // Example: Price 50000, Tedad raised from 2 to 3, VisitorPercent 10 gives 50000 ×
                // 3 × 10 / 100 = 15000.
                pData.VisitorPrice = pData.Price * (decimal)pData.Tedad * (decimal)pData.VisitorPercent / 100;
            }

            if (act != null)
            {
                act(pData);
            }
        }

        /// <summary>
        /// Lowers the quantity by one without going below zero; it changes only the row in memory
        /// and then calls back.
        /// </summary>
        private void Down(ServiceView pData, Action<ServiceView> act)
        {
            // At a quantity of zero or less it returns at once, so neither the visitor price nor
            // the callback runs.
            if (pData.Tedad <= 0)
            {
                return;
            }
            pData.Tedad -= 1;
            // The quantity is clamped to zero; going from 1 to 0 then makes the visitor price 0
            // when a visitor applies.
            if (pData.Tedad <= 0)
            {
                pData.Tedad = 0;
            }
            if (pData.Taf_ID_Visitor > 0 && pData.VisitorPercent > 0)
            {
                pData.VisitorPrice = pData.Price * (decimal)pData.Tedad * (decimal)pData.VisitorPercent / 100;
            }

            if (act != null)
            {
                act(pData);
            }
        }

        /// <summary>
        /// After a Yes confirmation, stores an empty view for the station, which drops its
        /// services, customer and amounts.
        /// </summary>
        private void Reset(StationView data, Action<StationView> act)
        {
            var result = YesNoMessage.ShowMessage(Str.OmmumiYesOrNo1);
            if (result != DialogResult.Yes)
            {
                return;
            }
            // Only the local parameter is replaced, so the caller's object is left as it was; the
            // control gets the emptied view through the callback.
            data = new StationView
            {
                ID = data.ID,
                Code = data.Code,
                Title = data.Title
            };
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }

        /// <summary>
        /// Used by the control for changes it made itself: it stores the station as given and calls
        /// back after the commit.
        /// </summary>
        private void UpdateData(StationView data, Action<StationView> act)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    _stationBll.UpdateJson(data, db);


                    transaction.Commit();
                    if (act != null)
                    {
                        act(data);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides size and names, it subscribes the Shown event, which starts all data loading.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Name = "frmServiceBargehManagmentGraphic";
            Text = "frmServiceBargehManagmentGraphic";
            Shown += frmBreakdownGraphical_Shown;
            ResumeLayout(false);
        }
    }
}
