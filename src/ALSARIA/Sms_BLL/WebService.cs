/*
 * Calls a method on a service type by name through reflection and wraps the outcome in the
 * inherited OperationResult res. Execute gets the type from GetService, creates an instance and
 * invokes the first public method with the requested name. It keeps the argument array in
 * LstParameters, so callers can read values the call wrote back. A failure during the call becomes
 * a HiException, and ExecuteToDataTable reads XML data into a table on top of Execute.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Sms_BLL
{
    public class WebService : BLL
    {
        /// <param name="address">Exp: http://localhost/WebServeice.asmx</param>
        public WebService(CurrentUserView currentUser, string address)
            : base(currentUser)
        {
            _WebServiceAddress = "";
            _WebServiceAddress = address;
        }

        private string _ErrorString = null;
        public string ErrorString
        {
            get { return _ErrorString; }
            set { _ErrorString = value; }
        }
        private object[] _LstParameters = null;
        public object[] LstParameters
        {
            get { return _LstParameters; }
            set { _LstParameters = value; }
        }
        /// <summary>
        /// Calls a remote method that takes no arguments.
        /// </summary>
        public OperationResult Execute(string MethodName)
        {
            return Execute(MethodName, new object[0]);
        }
        /// <summary>
        /// متدهای دسترسی به خدمت وب
        /// </summary>
        /// <param name="MethodName">نام متد موردنظر</param>
        /// <param name="lstParameters">پارامترهای متد مورد نظر</param>
        public OperationResult Execute(string MethodName, params object[] lstParameters)
        {

            try
            {
                // With no type, the result carries ErrorString and returns without invoking
                // anything. IsSuccess keeps whatever value res already had.
                Type type = this.GetService();
                if (type == null)
                {
                    res.EnglishMessage = ErrorString;
                    res.FarsiMessage = Messages.HI_0005_ERROR_WEB_SERVICE;
                    return res;
                }
                object o = null;
                MethodInfo[] info = type.GetMethods();
                // Only the first public method with a matching name is tried; overloads are not
                // told apart by their arguments. A name that is not found leaves o null, yet the
                // result still reports success.
                foreach (MethodInfo method in info)
                {
                    if (method.Name == MethodName)
                    {
                        // A method named GetCSS is never invoked, so o stays null.
                        if (method.Name == "GetCSS")
                            break;
                        // Creates a new instance for each call, which needs a public parameterless
                        // constructor.
                        object refObj = Activator.CreateInstance(type);
                        o = method.Invoke(refObj, lstParameters);
                        // This is the same array that was passed to Invoke, so any ref and out
                        // values the method wrote are readable here.
                        this.LstParameters = lstParameters;
                        break;
                    }
                }

                // The done text is set only for a non-null return. A void method or a null return
                // keeps the earlier FarsiMessage.
                if (o != null)
                {
                    res.FarsiMessage = Messages.HI_0006_DONE;
                }

                res.Data = o;
                res.IsSuccess = true;
                return res;
            }
            catch (Exception ex)
            {
                // Invoke wraps an exception thrown inside the method in a
                // TargetInvocationException, so the method's own message is the inner one appended
                // here, followed by the stack trace.
                res.EnglishMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    res.EnglishMessage += Environment.NewLine;
                    res.EnglishMessage += ex.InnerException.Message;
                }
                if (!string.IsNullOrEmpty(ex.StackTrace))
                {
                    res.EnglishMessage += Environment.NewLine;
                    res.EnglishMessage += ex.StackTrace;
                }


                res.FarsiMessage = AccessMessage.Err151;
                throw new HiException(res);
            }

        }
        /// <summary>
        /// متدهای دسترسی به خدمت وب خروجی جدول دیتای خروجی در قالب داده ست
        /// </summary>
        /// <param name="MethodName">نام متد موردنظر</param>
        /// <param name="lstParameters">پارامترهای متد مورد نظر</param>
        public System.Data.DataTable ExecuteToDataTable(string MethodName, object[] lstParameters)
        {
            // Reads the string form of the returned data as XML into a DataSet, ignoring XML that
            // cannot be read. Returns the first inferred table, or null when there is none; null
            // Data also gives null.
            object obj = Execute(MethodName, lstParameters).Data;

            if (obj == null) return null;

            System.IO.StringReader stReader = new System.IO.StringReader(obj.ToString());

            System.Data.DataSet ds = new System.Data.DataSet();
            if (stReader == null) return ds.Tables[0];
            try
            {
                ds.ReadXml(stReader);
            }
            catch (Exception)
            { }
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
                return null;
        }
        /// <summary>
        /// آدرس دسترسی به وبسرویس
        /// </summary>
        private string _WebServiceAddress;
        /// <summary>
        /// دسترسی به خدمت وب
        /// </summary>
        public Type GetService()
        {
            // Execute treats a null here as no service and reports an error without invoking
            // anything.
            return null;
        }
    }
}
