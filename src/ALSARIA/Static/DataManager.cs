/*
 * Broadcasts data changes: RaiseDataEvent hands the type, action and payload to every
 * OnDataChanged subscriber, synchronously on the caller's thread.
 */
using ALSARIA.Enums;

namespace ALSARIA.Static
{
    public static class DataManager
    {
        public delegate void delActiveForm(DataManagerType type, DataManagerDetailType action, object d);
        public static event delActiveForm OnDataChanged;

        public static void RaiseDataEvent(DataManagerType type, DataManagerDetailType action, object d)
        {
            // Raising is skipped while nobody has subscribed.
            if (OnDataChanged != null)
                OnDataChanged(type, action, d);
        }


    }
}
