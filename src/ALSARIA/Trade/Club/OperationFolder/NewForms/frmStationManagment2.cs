// The station board of the club menu (033 frmMainMenuClub opens it and calls Init from its "ست بازی" button); written from those callers.
// It hosts the WPF timer panel (098 ucTimeStartterList) and fills it with the stations that BargehDetailStationBll lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.Trade.Club_BLL.Models;
using ALSARIA.Trade.ClubControl;

namespace ALSARIA.Trade.Club.OperationFolder.NewForms
{
    public class frmStationManagment2 : frmBase
    {
        private readonly ElementHost elementHost1;
        private readonly ucTimeStartterList uc;

        public frmStationManagment2()
        {
            Name = "frmStationManagment";
            RightToLeft = RightToLeft.Yes;
            elementHost1 = new ElementHost { Dock = DockStyle.Fill };
            Controls.Add(elementHost1);
            uc = new ucTimeStartterList();
            elementHost1.Child = uc;
            Load += (s, e) => Init();
        }

        /// <summary>Reloads the stations onto the board.</summary>
        public void Init()
        {
            List<StationInfoView> stations;
            using (HesabdariDBDataContext db = GetDb())
                stations = new BargehDetailStationBll(CurrentUser).GetStations(db);

            var lst = stations.Select(c => new StationView
            {
                Station_ID = c.ID,
                Station_Taf_ID = c.Taf_ID,
                Station_Title = c.Title,
                Fi = c.Price1,
                LstKala = new List<BargehDetail>()
            }).ToList();

            var action = new TimeControlActionView
            {
                Start = (data, act) => { data.Start = DateTime.Now; data.End = default(DateTime); data.IsDone = false; act(data); },
                Stop = (data, act) => { data.End = DateTime.Now; data.IsDone = true; act(data); },
                Reset = (data, act) => { data.Start = default(DateTime); data.End = default(DateTime); data.IsDone = false; data.LstKala = new List<BargehDetail>(); act(data); }
            };
            uc.Init(lst, action, new List<Domain>(), new List<Domain>());
        }
    }
}
