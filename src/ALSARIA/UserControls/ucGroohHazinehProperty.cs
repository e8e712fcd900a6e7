// Written for ALSARIA from its callers (the cost-topic form, ucControlData): the cost group (Grooh Hazineh)
// picker, a ucCodeNamePicker over the groups of GrooheHazineBll; the picked group is MyGroohHazineh.
using System.ComponentModel;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.UserControls
{
    public class ucGroohHazinehProperty : ucCodeNamePicker
    {
        public ucGroohHazinehProperty() : base("گروه هزینه", "ucGroohHazinehProperty")
        {
        }

        public delegate void delGroohHazinehChanged();
        public event delGroohHazinehChanged GroohHazinehChanged;

        /// <summary>Set each time a cost group is picked; the owner form clears it.</summary>
        [DefaultValue(false)]
        public bool ChangedGroohHazineh { get; set; }

        /// <summary>The picked cost group (null clears it without raising GroohHazinehChanged).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OtherProperty MyGroohHazineh
        {
            get { return Picked; }
            set { Picked = value; }
        }

        /// <summary>Loads the cost group by ID (0 or null clears it).</summary>
        public void SetGroohHazineh(int? id)
        {
            SetPicked(id);
        }

        protected override void OnPicked()
        {
            ChangedGroohHazineh = true;
            if (GroohHazinehChanged != null) GroohHazinehChanged();
        }

        protected override OtherProperty GetByID(int id)
        {
            using (var db = GetDb())
                return new GrooheHazineBll(UserStatic.CurrentUser).GetByID(id, db);
        }

        protected override OtherProperty GetByCode(int code)
        {
            using (var db = GetDb())
                return new GrooheHazineBll(UserStatic.CurrentUser).GetByCode(code, db);
        }

        protected override System.Collections.IEnumerable GetSearchList(out string titleColumn)
        {
            titleColumn = "Name";
            using (var db = GetDb())
                return new GrooheHazineBll(UserStatic.CurrentUser).GetAll(db);
        }
    }
}
