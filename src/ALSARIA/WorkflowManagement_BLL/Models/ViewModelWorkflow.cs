using System.Collections.Generic;

namespace ALSARIA.WorkflowManagement_BLL.Models
{
    /// <summary>
    ///     مدل نمایشی پارامتر های ارجاع
    /// </summary>
    public class ReferParameterModelView
    {
        /// <summary>
        ///     ایدی تسک کاری فعلی جاری شخص
        /// </summary>
        public int CurrentTask { get; set; }
        /// <summary>
        ///     ایدی تسک کاری فرایندی که برای ارجاع استفاده شده و بعد از ارجاع اولین تسک فرآیند 
        ///     به صف کاربران مربوطه در کارتابل ها ارجاع می گردد.
        ///     این ایدی تسک نشان دهنده نام فرآیند می باشد.
        /// </summary>
        public int Tas_ID_Process { get; set; }
        /// <summary>
        ///     نقشی که اولین تسک کاری به افراد آن نقش ارجاع خواهد شد
        /// </summary>
        public int StartProcess { get; set; }
        /// <summary>
        ///     نقشی که آخرین تسک کاری به افراد آن نقش ارجاع خواهد شد
        /// </summary>
        public int EndOfProcess { get; set; }
        /// <summary>
        ///     شماره ارجاع برای احراز هویت شماره پرونده
        /// </summary>
        public long Ref_ID { get; set; }
        /// <summary>
        ///     ایدی ماتریس ارجاع که با ایدی ارجاع جفت می باشد و در ارجاع از آن استفاده می شود
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        ///     لیست گیرندگان جهت ارجاع
        /// </summary>
        public List<int> LstKarbarRecievers { get; set; }

        public ReferParameterModelView()
        {
        }
    }

    /// <summary>
    ///     مدل ارجاع
    /// </summary>
    public class SendModelView
    {
        /// <summary>
        ///     ایدی تسک کاری فعلی جاری شخص
        /// </summary>
        public int CurrentTask { get; set; }
        /// <summary>
        ///     ایدی تسکی که بعد از تسک کاری فعلی جاری می شخص ارجاع داده می شود
        /// </summary>
        public int NextTask { get; set; }
        /// <summary>
        ///     ایدی تسک کاری فرایندی که برای ارجاع استفاده شده و بعد از ارجاع اولین تسک فرآیند 
        ///     به صف کاربران مربوطه در کارتابل ها ارجاع می گردد.
        ///     این ایدی تسک نشان دهنده نام فرآیند می باشد.
        /// </summary>
        public int Tas_ID_Process { get; set; }
        /// <summary>
        ///     شماره ارجاع برای احراز هویت شماره پرونده
        /// </summary>
        public long Ref_ID { get; set; }
        /// <summary>
        ///     ایدی ماتریس ارجاع که با ایدی ارجاع جفت می باشد و در ارجاع از آن استفاده می شود
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        ///     ایدی نقشی که در صورت نیاز، ارجاع به فرد خاصی از نقش مشخص شده را می دهد
        ///     در صورت نیاز به ارجاع به افراد مشخصی باید این ایدی را نال قرار داد
        /// </summary>
        public int Kar_ID_Reciever { get; set; }
        /// <summary>
        ///     در مرحله برگشت از کاربر باید یک توضیحی دریافت شود که مشخص گردد به چه دلیلی
        ///     پرونده به عقب بر می گردد که این توضیحات از کاربر در اینجا دریافت می گردد.
        /// </summary>
        public string ReferComment { get; set; }
        /// <summary>
        ///     در زمان ارجاع اگر تسک، تسک پایانی بوده و بخواهیم ارجاع را برای فرآیند بعدی انجام دهیم
        ///     باید ایدی تسک شروع فرآیند بعدی در این جا مشخص گردد
        /// </summary>
        public int StartProcess { get; set; }
        /// <summary>
        ///     در زمان ارجاع اگر تسک، تسک پایانی بوده و بخواهیم ارجاع را برای فرآیند بعدی انجام دهیم
        ///     باید ایدی تسک پایان فرآیند بعدی در این جا مشخص گردد
        /// </summary>
        public int EndOfProcess { get; set; }
        public SendModelView()
        {
        }
    }

    /// <summary>
    ///     مدل نمایشی مراحل ارجاع
    /// </summary>
    public class StagesOfProcessView
    {
        /// <summary>
        ///     ایدی تسک کاری فرایندی که برای ارجاع استفاده شده و بعد از ارجاع اولین تسک فرآیند 
        ///     به صف کاربران مربوطه در کارتابل ها ارجاع می گردد.
        ///     این ایدی تسک نشان دهنده نام فرآیند می باشد.
        /// </summary>
        public int Tas_ID { get; set; }
        /// <summary>
        ///     عنوان تسک کاری فرایندی که برای ارجاع استفاده شده و بعد از ارجاع اولین تسک فرآیند 
        ///     به صف کاربران مربوطه در کارتابل ها ارجاع می گردد.
        ///     این عنوان تسک نشان دهنده نام فرآیند می باشد.
        /// </summary>
        public string Tas_Title { get; set; }

        public StagesOfProcessView()
        {
        }
    }

    /// <summary>
    /// مدل نمایشی برگشت
    /// </summary>
    public class TurnBackModelView
    {
        /// <summary>
        /// ایدی تسکی که کاربر آن را انتخاب نموده که بعد از برگشت به آن تسک فرستاده شود
        /// </summary>
        public int Tas_ID_Selected { get; set; }
        /// <summary>
        /// ایدی تسک کاری فعلی که شخص در آن قرار دارد
        /// </summary>
        public int Tas_ID_Current { get; set; }
        /// <summary>
        /// ایدی تسکی که برای فرایند مربوطه در پایگاه داده ثبت شده است
        /// </summary>
        public int Tas_ID_Process { get; set; }
        /// <summary>
        /// مقدار ثابت تسک کاری که برای اولین تسک فرایند ثبت شده است و منجر به شروع فرایند می شود
        /// </summary>
        public int StartProcess { get; set; }
        /// <summary>
        /// مقدار ثابت تسک کاری که برای آخرین تسک فرایند ثبت شده است و منجر به پایان فرایند می شود
        /// </summary>
        public int EndOfProcess { get; set; }
        /// <summary>
        /// ایدی ارجاعی که برای آن فرایند انتخاب شده که قرار است برگشت بخورد
        /// </summary>
        public long Ref_ID { get; set; }
        /// <summary>
        /// ایدی ماتریس ارجاع که در ارجاع جاری سیستم استفاده شده است
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        ///     ایدی کاربر گیرنده
        /// </summary>
        public int Kar_ID_Reciever { get; set; }
        /// <summary>
        /// دلیل برگشت که برای ارجاع گیرنده در خصوص علت برگشت ارسال می گردد
        /// </summary>
        public string TurnbackComment { get; set; }
        /// <summary>
        /// کلید اصلی برگشت که برای کاربری که در تسک ارجاع دانی است ثبت شده است
        /// </summary>
        public int TD_ID { get; set; }

        public TurnBackModelView()
        {
        }
    }

    /// <summary>
    /// مدل نمایشی جدول برگشت
    /// </summary>
    public class TurnBackUserView
    {
        /// <summary>
        ///     ایدی کاربر
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     نام و نام خانوادگی
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// ایدی تسکی که برای فرایند مربوطه در پایگاه داده ثبت شده است
        /// </summary>
        public int TD_ID { get; set; }
        public TurnBackUserView()
        {
        }
    }
}
