// The caller-ID strip of the main menu: the latest rings of the ring log (CallerIdRing rows, written
// by whatever device or exchange reports calls), refreshed every few seconds; a new ring pops
// ucNotification, and clicking a ring opens the customer by its number.
using ALSARIA.CallerId_BLL;
using ALSARIA.CallerId_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using HI.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.CallerId
{
    public class ucCallerId : UserControl
    {
        /// <summary>
        /// The list box lines are built in the same order as _rings, so a selected index maps
        /// straight to its ring.
        /// </summary>
        private readonly ListBox lstRings = new ListBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
        private readonly System.Windows.Forms.Timer tmrRings = new System.Windows.Forms.Timer { Interval = 3000 };
        private Action<string> _onCustomerClick;
        private Action<long> _onSaleClick;
        /// <summary>
        /// -1 means nothing has been loaded yet; the first load only records a baseline and pops
        /// nothing.
        /// </summary>
        private int _lastId = -1;
        private List<CallerIdRingModelView> _rings = new List<CallerIdRingModelView>();

        public ucCallerId()
        {
            Controls.Add(lstRings);
            lstRings.DoubleClick += (s, e) =>
            {
                // The bounds check guards against _rings having been replaced by a timer tick
                // between the selection and the double-click.
                if (lstRings.SelectedIndex >= 0 && lstRings.SelectedIndex < _rings.Count)
                    _onCustomerClick?.Invoke(_rings[lstRings.SelectedIndex].PhoneNumber);
            };
            tmrRings.Tick += (s, e) => LoadRings(true);
        }

        /// <summary>
        /// Nothing is loaded or refreshed until Init runs; it stores both callbacks, loads once
        /// without notifying, then starts the 3-second timer.
        /// </summary>
        public void Init(Action<string> onCustomerClick, Action<long> onSaleClick)
        {
            _onCustomerClick = onCustomerClick;
            _onSaleClick = onSaleClick;
            LoadRings(false);
            tmrRings.Start();
        }

        private void LoadRings(bool notify)
        {
            try
            {
                // The same day is passed as both bounds, so only today's rings are listed, and
                // only the first 20 that the query returns are kept.
                int today = PersianNowDate.NowInt();
                var bll = new CallerIdRingBll(UserStatic.CurrentUser);
                using (var db = Global.GetDB())
                {
                    _rings = bll.GetAllView(today, today, db).Take(20).ToList();
                    lstRings.DataSource = _rings.Select(r => $"{r.SaatSabtString}  {r.PhoneNumber}  {r.Peo_FirstName} {r.Peo_LastName}".Trim()).ToList();
                    var newest = _rings.OrderByDescending(r => r.ID).FirstOrDefault();
                    // For example, the first load sees newest ID 55 and sets _lastId to 55
                    // silently; a later tick seeing 57 pops a notification and moves to 57. With
                    // no rings at all, _lastId becomes 0, so the first ring to arrive later pops.
                    if (newest != null && newest.ID > _lastId)
                    {
                        if (notify && _lastId >= 0)
                        {
                            var people = bll.GetByPhoneNumber(newest.PhoneNumber, db);
                            var nf = new ucNotification(_onCustomerClick, _onSaleClick);
                            nf.SetData(newest.PhoneNumber, people);
                            new BaseNotification(nf.Width, nf.Height, nf).Show();
                        }
                        _lastId = newest.ID;
                    }
                    else if (_lastId < 0)
                        _lastId = 0;
                }
            }
            catch (Exception)
            {
                // Any failure stops the timer, so refreshing stays off until Init is called again.
                tmrRings.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmrRings.Dispose();
            base.Dispose(disposing);
        }
    }
}
