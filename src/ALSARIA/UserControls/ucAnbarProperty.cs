// Written for ALSARIA from its callers (store, production and settings forms, ucControlData): the store
// (warehouse) picker, a ucCodeNamePicker over the stores of ucAnbarBll; the picked store is MyAnbar.
using System.ComponentModel;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls_BLL;

namespace ALSARIA.UserControls
{
    public class ucAnbarProperty : ucCodeNamePicker
    {
        public ucAnbarProperty() : base("انبار", "ucAnbarProperty")
        {
        }

        public delegate void delAnbarChanged();
        public event delAnbarChanged AnbarChanged;

        /// <summary>Set each time a store is picked; the owner form clears it.</summary>
        [DefaultValue(false)]
        public bool ChangedAnbar { get; set; }

        /// <summary>The picked store (null clears it without raising AnbarChanged).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OtherProperty MyAnbar
        {
            get { return Picked; }
            set { Picked = value; }
        }

        /// <summary>Loads the store by ID (0 or null clears it).</summary>
        public void SetAnbar(int? id)
        {
            SetPicked(id);
        }

        protected override void OnPicked()
        {
            ChangedAnbar = true;
            if (AnbarChanged != null) AnbarChanged();
        }

        protected override OtherProperty GetByID(int id)
        {
            using (var cnn = GetCnn())
                return new ucAnbarBll(UserStatic.CurrentUser).GetByID(id, cnn);
        }

        protected override OtherProperty GetByCode(int code)
        {
            using (var cnn = GetCnn())
                return new ucAnbarBll(UserStatic.CurrentUser).GetByCode(code, cnn);
        }

        protected override System.Collections.IEnumerable GetSearchList(out string titleColumn)
        {
            titleColumn = "Title";
            using (var cnn = GetCnn())
                return new ucAnbarBll(UserStatic.CurrentUser).GetListView(cnn);
        }
    }
}
