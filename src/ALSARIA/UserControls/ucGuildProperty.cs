// The guild picker frmPersonsAdd (102) and frmCustomerGuilds (059) hold; no file held it. Written from its
// callers: a property dropdown (ucOtherPropertyDropdown) of the guild list (NoeRadifProperties.Guild), filled
// on first use, whose SetGuild selects the property row by its id and MyGuild gives the chosen row; the
// designer-set texts of the other version's control are kept as plain properties.
using System;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.UserControls
{
    public class ucGuildProperty : ucOtherPropertyDropdown
    {
        private bool filled;

        public string lblText { get { return LabelText; } set { LabelText = value; } }
        public string btnText { get; set; }
        public string txtText { get; set; }
        public string txtWaterMarkText { get; set; }
        public bool ChangedGuild { get; set; }

        /// <summary>The chosen guild row, null when none; setting a row selects it.</summary>
        public OtherProperty MyGuild
        {
            get
            {
                Fill();
                int id = SelectedValue;
                if (id <= 0) return null;
                using (var db = GetDb())
                    return db.OtherProperties.FirstOrDefault(q => q.ID == id);
            }
            set { if (value != null) SetGuild(value.ID); }
        }

        public void SetGuild(int proId)
        {
            Fill();
            SelectedValue = proId;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Fill();
            base.OnHandleCreated(e);
        }

        private void Fill()
        {
            if (filled || Static.UserStatic.CurrentUser == null) return;
            filled = true;
            Init(NoeRadifProperties.Guild, true);
        }
    }
}
