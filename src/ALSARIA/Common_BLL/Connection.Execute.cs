/*
 * Runs raw SQL text against SQL Server. Each call opens its own SqlConnection from the stored
 * connection string and closes it afterwards. Every method catches all exceptions and returns a
 * fallback value: false, an empty string, 0, or null. The exception message is written to
 * LastOperationResult. Callers must read that property to tell a failure apart from a real false,
 * zero or empty result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ALSARIA.Common_BLL
{
    public class Connection
    {
        private string cnnStr;

        public Connection(string cnnStr)
        {
            this.cnnStr = cnnStr;
        }

        /// <summary>
        /// Holds the message from the failure of the most recent call. Each call clears it first,
        /// so it is null after a successful call.
        /// </summary>
        public string LastOperationResult { get; set; }

        /// <param name="q">
        /// Insert Into Stk_tblSanad (Des) Values (N'string') 
        /// </param>
        public bool Execute(string q)
        {
            this.LastOperationResult = null;
            SqlConnection cnn = new SqlConnection(cnnStr);
            SqlCommand Cmd = new SqlCommand(q, cnn);
            try
            {
                cnn.Open();
                // Returns true only when at least one row was affected. For example, an UPDATE
                // that matches no rows returns false even though no error occurred.
                var res = Cmd.ExecuteNonQuery() > 0;
                cnn.Close();
                return res;
            }
            catch (Exception e1)
            {
                this.LastOperationResult = e1.Message;
                cnn.Close();
                return false;
            }
        }
        /// <param name="q">
        /// Select code From Hesab_tblHesab Where ID=20
        /// </param>
        public string ExecuteScalarString(string q)
        {
            this.LastOperationResult = null;
            SqlConnection cnn = new SqlConnection(cnnStr);
            SqlCommand Cmd = new SqlCommand(q, cnn);
            try
            {
                cnn.Open();
                // If no row comes back, the null result casts to a null string, and null is
                // returned rather than an empty string. A non-string value or DBNull throws, and
                // the catch returns an empty string.
                string res = (string)Cmd.ExecuteScalar();
                cnn.Close();
                return res;
            }
            catch (Exception e1)
            {
                this.LastOperationResult = e1.Message;
                cnn.Close();
                return string.Empty;
            }
        }
        /// <param name="q">
        /// Select Code From Hesab_tblFasl Where IsActived=1
        /// </param>
        public int ExecuteScalarInt(string q)
        {
            this.LastOperationResult = null;
            SqlConnection cnn = new SqlConnection(cnnStr);
            SqlCommand Cmd = new SqlCommand(q, cnn);
            try
            {
                cnn.Open();
                // The unboxing cast needs an exact int. A bigint, a decimal, DBNull or a missing
                // row throws, and 0 is returned.
                int res = (int)Cmd.ExecuteScalar();
                cnn.Close();
                return res;
            }
            catch (Exception e1)
            {
                this.LastOperationResult = e1.Message;
                cnn.Close();
                return 0;
            }
        }
        /// <param name="q">
        /// Select Target From Hesab_tblAsnad Where ID=4
        /// </param>
        public float ExecuteScalarFloat(string q)
        {
            this.LastOperationResult = null;
            SqlConnection cnn = new SqlConnection(cnnStr);
            SqlCommand Cmd = new SqlCommand(q, cnn);
            try
            {
                cnn.Open();
                // Only a boxed float unboxes here, which is SQL type real. Any other type, or no
                // row, throws and returns 0.
                float res = (float)Cmd.ExecuteScalar();
                cnn.Close();
                return res;
            }
            catch (Exception e1)
            {
                this.LastOperationResult = e1.Message;
                cnn.Close();
                return 0;
            }
        }
        /// <param name="q">
        /// Select * From Hesab_tblAsnad Where CodeType=2 And TarikhSodoor&gt;740101
        /// </param>
        public DataTable ExecuteDataTable(string q)
        {
            this.LastOperationResult = null;
            SqlConnection cnn = new SqlConnection(cnnStr);
            SqlCommand Cmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter(q, cnn);
            DataTable dt = new DataTable();
            try
            {
                // Fill opens and closes the connection by itself, so there is no explicit Open or
                // Close here. A failure returns null, not an empty table.
                da.Fill(dt);
                return dt;
            }
            catch (Exception e1)
            {
                this.LastOperationResult = e1.Message;
                return null;
            }
        }
    }
}
