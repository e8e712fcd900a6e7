// The part of frmFactorForooshAdd no file held: its constructor, MyObject and RecordSaved, written from
// its callers (033 frmStartup opens it from the caller-id panel). Its pieces (.cs, .2 to .5) name fields and
// methods that no file holds (no designer part) and stay out until those are written; when .4.cs joins,
// its delRecordSaved replaces the one below.
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {
        public delegate void delRecordSaved(FormActionType action, int id);

        /// <summary>Raised after the sale invoice is saved, with the action and the invoice's id.</summary>
        public event delRecordSaved RecordSaved;

        public frmFactorForooshAdd(bool forEdit)
        {
            ForEdit = forEdit;
            Text = "فاکتور فروش";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }

        /// <summary>The sale invoice (Bargeh) the form shows; callers preset the customer through it.</summary>
        public Bargeh MyObject { get; set; }

        protected void OnRecordSaved(FormActionType action, int id)
        {
            RecordSaved?.Invoke(action, id);
        }
    }
}
