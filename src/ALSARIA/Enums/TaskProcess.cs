namespace ALSARIA.Enums
{
public class TaskProcess
	{
        /// <summary>
        /// قيمة التعطل
        /// </summary>
        public const int ProcessRepair = 1;
		/// <summary>
		/// قيمة التحويل للمتابعة
		/// </summary>
		public const int ProcessFollow = 6;
        /// <summary>
        /// قيمة التحويل للدعم
        /// </summary>
        public const int ProcessSupport = 12;
        /// <summary>
        /// قيمة تمديد الطلب
        /// </summary>
        public const int ProcessExtendRequest = 20;
        /// <summary>
        /// طلب المهام
        /// </summary>
        public const int ProcessTaskRequest = 22;


    }
}
