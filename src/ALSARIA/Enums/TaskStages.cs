namespace ALSARIA.Enums
{
public class TaskStages
    {
        /// <summary>
        /// رقم خطوة التأكيد
        /// </summary>
        public const int Confirm = 4;

        /// <summary>
        /// رقم خطوة الموافقة
        /// </summary>
        public const int Approve = 5;

        /// <summary>
        /// رقم خطوة الاصدار
        /// </summary>
        public const int Issue = 8;

        /// <summary>
        /// رقم خطوة الاختيار لتحديد موعد الاصلاح
        /// </summary>
        public const int Select = 9;

        /// <summary>
        /// رقم خطوة المتابعة بعد الانتهاء من استلام الطلب
        /// </summary>
        public const int Follow = 10;

        /// <summary>
        /// رقم خطوة تقييم البلاغ
        /// </summary>
        public const int Evaluation = 11;

        /// <summary>
        /// رقم خطوة تنفيذ الاجراء
        /// </summary>
        public const int Action = 15;

        /// <summary>
        /// رقم خطوة اشعار صاحب البلاغ
        /// </summary>
        public const int NotificationToCustomer = 16;

        /// <summary>
        /// رقم خطوة اشعار الجهة المرسلة للجزء
        /// </summary>
        public const int NotificationToSender = 17;

        /// <summary>
        /// رقم خطوة ارسال رساله لهاتف صاحب البلاغ
        /// </summary>
        public const int SendSms = 18;

        public const int NotificationToCreator = 19;
    }
}
