/*
 * Wraps one SqlConnection to run SQL text against a database and to read or write a per-version
 * integer in the Configuration table. The constructor opens the connection and runs SET ARITHABORT
 * ON, and its errors propagate. Execute and ExecuteScalar reopen the connection when it is not
 * open and, on failure, store the error text in LastOperationResult instead of throwing.
 * WriteTarikhAkharinUpdate and ReadTarikhAkharinUpdate build their queries from the integer value
 * of a VersionUpdate member and run them through ExecuteScalar and Execute.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Logic;
using System.Windows.Forms;
using System.Configuration;
using System.Linq;

namespace Zenberia
{
    public class ConnectionDal
    {
        /// <summary>
        /// The only connection, shared by every method; Execute and ExecuteScalar reopen it
        /// whenever it is not open, including after ExecuteScalar closes it on an error.
        /// </summary>
        SqlConnection Cnn;
        string DBName;

        public ConnectionDal(string connectionString)
        {
            Cnn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand("SET ARITHABORT ON;", Cnn);
            if (Cnn.State != ConnectionState.Open)
            {
                Cnn.Open();
            }
            cmd.ExecuteNonQuery();
            LastOperationResult = string.Empty;
        }

        /// <summary>
        /// Holds the last error text. Calls that succeed never clear it, so a caller must set it to
        /// empty before a call to tell whether that call failed, as WriteTarikhAkharinUpdate does.
        /// </summary>
        public string LastOperationResult { get; set; }

        public bool Execute(string q)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(q, Cnn);
                if (Cnn.State != ConnectionState.Open)
                {
                    Cnn.Open();
                }
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // The message is built as the exception message, then the inner exception's
                // message, then the stack trace, joined by newlines.
                LastOperationResult = ex.Message;

                if (ex.InnerException != null)
                {
                    LastOperationResult =
                        LastOperationResult + Environment.NewLine + ex.InnerException.Message;
                }
                if (ex.StackTrace != null)
                {
                    LastOperationResult =
                        LastOperationResult + Environment.NewLine + ex.StackTrace;
                }
                return false;
            }
        }

        public object ExecuteScalar(string q)
        {
            SqlCommand cmd;
            cmd = new SqlCommand(q, Cnn);
            
            try
            {
                if (Cnn.State != ConnectionState.Open)
                {
                    Cnn.Open();
                }
                object ii = cmd.ExecuteScalar();
                return ii;
            }
            catch (Exception ex)
            {
                // After closing the connection, this returns a boxed 0, which looks the same as a
                // real 0 result; only LastOperationResult shows the failure.
                LastOperationResult = ex.Message;
                Cnn.Close();
                return 0;
            }
        }

        public bool WriteTarikhAkharinUpdate(int tarikh, VersionUpdate v)
        {
            try
            {
                // Dom_ID is the enum's integer value, so VersionUpdate.Net6 gives "where Dom_ID =
                // 1336".
                string q = "select COUNT(*) from Configuration where Dom_ID = " + ((int)v).ToString();

                LastOperationResult = string.Empty;
                object count = ExecuteScalar(q);
                // This check is needed because a failed ExecuteScalar returns 0, which would
                // otherwise be read as "no row" and lead to an insert.
                if (LastOperationResult != string.Empty)
                {
                    return false;
                }
                int x = count.ToInt();
                if (x > 0)
                {
                    q = "Update Configuration set value ='" + tarikh.ToString()
                                      + "' where Dom_ID = " + ((int)v).ToString();
                }
                else
                {
                    // The columns are given by position (ID, Dom_ID, value). The new ID is the
                    // largest existing ID plus 1, or 1 when the table is empty. With Net_45 and
                    // tarikh 5, this ends "1314,\t'5')".
                    q = "insert into Configuration values ((select ISNULL(MAX(ID), 0)+1 from Configuration) , "
                            + ((int)v).ToString() + ",\t'" + tarikh.ToString() + "')";
                }
                return Execute(q);
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;

                if (ex.InnerException != null)
                {
                    LastOperationResult =
                        LastOperationResult + Environment.NewLine + ex.InnerException.Message;
                }
                if (ex.StackTrace != null)
                {
                    LastOperationResult =
                        LastOperationResult + Environment.NewLine + ex.StackTrace;
                }
                return false;
            }
        }

        public int ReadTarikhAkharinUpdate(VersionUpdate v)
        {
            try
            {
                string q = "select Value from Configuration where Dom_ID = " + ((int)v).ToString();

                // When there is no row, ExecuteScalar returns null and ToInt turns it into 0. A
                // non-numeric Value also gives 0.
                int x = ExecuteScalar(q).ToInt();
                return x;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return 0;
            }
        }

    }
}
