#pragma warning disable
using ALSARIA.Entity.Models;
using System.Diagnostics;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    //کلاس خالی بعمنوان مدل فرم گزارش فلوی لاگ کاربر
    public class NullClass
    {
        /// <summary>
        /// Empty constructor, so instances carry no state and any two are interchangeable.
        /// </summary>
        public NullClass()
        {
        }

    }

    // مدل نمایش دهنده قابل استفاده برای خروجی اکسل  لست جدول لاگ کاربر -مدل View

    public class UserAuditFlowReportView
    {
        /// <summary>
        /// Backing fields are hidden from debugger variable views, so only the public properties
        /// show there; this affects nothing at run time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @__ID;
        //شماره ردیف
        public int ID
        {
            get
            {
                return @__ID;
            }
            set
            {
                // Plain pass-through with no range check, so zero or negative values are stored as
                // given.
                @__ID = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long @_Mat_ID;
        ///شماره ثبت
        public long Mat_ID
        {
            get
            {
                return @_Mat_ID;
            }
            set
            {
                // Typed long, unlike the int ID, so values above 2147483647 fit here.
                @_Mat_ID = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @_Dom_Title_ObjectType;
        //عنوان جدول
        public string Dom_Title_ObjectType
        {
            get
            {
                return @_Dom_Title_ObjectType;
            }
            set
            {
                // Null or empty strings are accepted unchanged.
                @_Dom_Title_ObjectType = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @_Dom_Title_OperationType;
        //شرح اقدام جدول
        public string Dom_Title_OperationType
        {
            get
            {
                return @_Dom_Title_OperationType;
            }
            set
            {
                @_Dom_Title_OperationType = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @_TarikhSabt;
        //تاریخ درج
        public int TarikhSabt
        {
            get
            {
                return @_TarikhSabt;
            }
            set
            {
                // No format is enforced, so any integer is kept, including zero when never set.
                @_TarikhSabt = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @_SaatSabt;
        //ساعت درج
        public int SaatSabt
        {
            get
            {
                return @_SaatSabt;
            }
            set
            {
                @_SaatSabt = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @_SaatSabtString;

        //رشته ساعت درج
        public string SaatSabtString
        {
            get
            {
                return @_SaatSabtString;
            }
            set
            {
                // Stored apart from SaatSabt; setting one never updates the other, so a filler
                // must set both.
                @_SaatSabtString = value;
            }
        }



    }
}
