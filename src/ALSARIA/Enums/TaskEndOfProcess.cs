namespace ALSARIA.Enums
{
public class TaskEndOfProcess
	{
        /// <summary>
        /// قيمة التعطل
        /// </summary>
		public const int EndOfProcessRepair = 2;
        /// <summary>
        /// قيمة التحويل للمتابعة
        /// </summary>
        public const int EndOfProcessFollow = 7;
        /// <summary>
        /// قيمة التحويل للدعم 
        /// </summary>
        public const int EndOfProcessSupport = 13;
        /// <summary>
        /// قيمة تمديد الطلب 
        /// </summary>
        public const int EndOfProcessExtendRequest = 21;


        public const int EndOfProcessTaskRequest = 23;


    }
}
