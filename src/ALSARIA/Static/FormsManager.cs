/*
 * Tracks the application's current form in a static field. SetActiveForm stores the form before
 * notifying ActiveFormChanged subscribers, so handlers that read ActiveForm already see the new
 * form.
 */
using System.Windows.Forms;

namespace ALSARIA.Static
{
    public class FormsManager
    {
        public delegate void delActiveForm(Form f);
        public static event delActiveForm ActiveFormChanged;

        static Form activeFormx;
        public static Form ActiveForm
        {
            get { return activeFormx; }
        }
        public static void SetActiveForm(Form f)
        {
            activeFormx = f;
            if (ActiveFormChanged != null)
                ActiveFormChanged(f);
        }
    }

}
