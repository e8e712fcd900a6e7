/*
 * Audit entry for an edit. It carries OldValue and NewValue side by side, with the same keys,
 * creator and CreateDateTime logic as DeleteSaleAuditView.
 */
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class EditSaleAuditView
    {
        public long Mat_ID { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public int MP_ID { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string CreateDateTime
        {
            get
            {
                var result = "";
                if (PersianNowDate.IsValidDate(this.TarikhSabt))
                    result = this.TarikhSabt.ToString(PersianNowDate.OriginalFormatDateTimePersianDate) + " " + Types.ConvertIntTimeTotring(this.SaatSabt);
                return result;
            } }
        /// <summary>
        /// The null! only silences the nullable warning, so the property is still null until it is
        /// assigned.
        /// </summary>
        public string User_Creator { get; set; } = null!;
        /// <summary>The columns frmEditSaleAuditReport shows: the audit row, the action, its time and the button that browses the old value.</summary>
        public int ID { get { return MP_ID; } }
        public string OperationTypeText { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Edit"); } }
        public string DateTime { get { return CreateDateTime; } }
        public string BeforeEdit { get { return "..."; } }

    }
}
