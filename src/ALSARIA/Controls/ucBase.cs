// Written for ALSARIA from its callers: the base of the WinForms user controls (database access,
// current user), like ALSARIA.Controls.Wpf.ucBase.
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.Controls
{
    public class ucBase : UserControl
    {
        public ucBase()
        {
            RightToLeft = RightToLeft.Yes;
            Font = new Font("Tahoma", 9F);
        }

        public HesabdariDBDataContext GetDb()
        {
            return Global.GetDB();
        }

        public SqlConnection GetCnn()
        {
            return Global.GetSqlConnection();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CurrentUserView CurrentUser
        {
            get { return UserStatic.CurrentUser; }
        }

        private bool _Changed;
        [DefaultValue(false)]
        public virtual bool Changed
        {
            get { return _Changed; }
            set { _Changed = value; }
        }

        /// <summary>Settings pages persist their values here; the default has nothing to save.</summary>
        public virtual bool SaveSettings()
        {
            return true;
        }

        public virtual void RefreshDG()
        {
        }

        public virtual void CheckMahdoodiat()
        {
        }

        public void SendTab(bool isNext = true)
        {
            Form f = FindForm();
            if (f != null)
                f.SelectNextControl(f.ActiveControl ?? this, isNext, true, true, true);
        }
    }
}
