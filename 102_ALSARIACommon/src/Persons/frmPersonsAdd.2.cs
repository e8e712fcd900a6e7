using System.Windows.Forms;
using ALSARIA.Common_BLL.Classes;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.EntityView;
namespace ALSARIA.Common.Persons
{
    public partial class frmPersonsAdd : frmBaseNew
    {
        #region Events Declarations

        
        /// <summary>
        /// Callback signature for notifying other screens of a save, passing the action taken and
        /// the record's id.
        /// </summary>
        public delegate void delRecordSaved(FormActionType action,int id);
        #endregion

    }
}
