/*
 * Wraps one OleDb connection whose string comes from the "accessConnectionString" configuration
 * entry, with the "DbFile" app setting and a password filled into its placeholders, and runs raw
 * SQL text over it. Every query method first calls Open, which rebuilds the connection after
 * Dispose and opens it only when closed. ExecuteSQL and ExecuteScalar close it again in finally,
 * GetDataReader hands closing to the reader, and GetDataAdapter and GetDataSet leave it open.
 * GetDataRow builds on GetDataSet. Most failures come back as -1, false or null rather than as
 * exceptions.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DrugMonitor
{
    public class DataAccess_Access : System.IDisposable
    {
        protected OleDbConnection myConnection;
        protected string ConnectionString;

        public DataAccess_Access()
        {
            myConnection = null;
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["accessConnectionString"].ToString();
            // Fills placeholder {0} with the "DbFile" setting and {1} with the password;
            // MyUtil.config must already be assigned, and a missing "DbFile" key is added to it
            // with its default.
            ConnectionString = string.Format(ConnectionString, MyUtil.ReadAppSetting_String("DbFile",""), "DB_PASSWORD_PLACEHOLDER");
            myConnection = new OleDbConnection(ConnectionString);
            // A failed open is swallowed here; each query method calls Open again, so the
            // connection is retried on first use.
            try { myConnection.Open(); }
            catch  {}
        }

        /// <summary>
        /// A finalizer must not throw, so both the close and the dispose are wrapped in empty
        /// catches.
        /// </summary>
        ~DataAccess_Access()
        {
            try { if (myConnection != null) myConnection.Close(); }
            catch  {}
            try { Dispose(); }
            catch { }
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        public void Dispose()
        {
            if (myConnection != null)
            {
                myConnection.Dispose();
                // Clearing the field lets Open build a fresh connection from ConnectionString, so
                // the object stays usable after Dispose.
                myConnection = null;
            }
        }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            bool result = false;
            try
            {
                if (myConnection == null) { myConnection = new OleDbConnection(ConnectionString); }
                // Only the Closed state triggers Open, so a connection left open by an earlier
                // call is reused as it is.
                if (myConnection.State == ConnectionState.Closed) { myConnection.Open(); }
                result = true;
            }
            catch { }
            return result;
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void Close()
        {
            if (myConnection != null) myConnection.Close();
        }

        public int ExecuteSQL(string strSQL)
        {
            // Stays -1 when Open fails or the command throws; otherwise it holds the affected-row
            // count from ExecuteNonQuery.
            int result = -1;
            if (Open())
            {
                try
                {
                    OleDbCommand sqlCommand = new OleDbCommand(strSQL, myConnection);
                    result = sqlCommand.ExecuteNonQuery();
                }catch { result = -1; }
                finally
                {
                    Close();
                }
            }
            return result;
        }
        /// <summary>
        /// 返回数据适配器对象
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public OleDbDataAdapter GetDataAdapter(string strSQL)
        {
            if (Open())
            {
                // The adapter is bound to the already open connection, which stays open after this
                // returns.
                return new OleDbDataAdapter(strSQL, myConnection);
            }
            else
                return null;
        }

        /// <summary>
        /// 返回数据集合对象
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSQL)
        {
            if (Open())
            {
                OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(strSQL, myConnection);
                DataSet myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet);
                // Fill still yields an empty table for a query with no rows, so that case is
                // turned into null and callers only test for null.
                if (myDataSet.Tables[0].Rows.Count > 0)
                    return myDataSet;
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// 通过SQL语句返回DataReader型数据
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public OleDbDataReader GetDataReader(string strSQL)
        {
            if (Open())
            {
                OleDbCommand mySqlCommand = new OleDbCommand(strSQL, myConnection);
                // CloseConnection makes closing the reader close myConnection as well; the next
                // call reopens it through Open.
                return mySqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            else
                return null;
        }
        /// <summary>
        /// 返回结果集中第一行第一列的值
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public object ExecuteScalar(string strSQL)
        {
            if (Open())
            {
                try
                {
                    OleDbCommand mySqlCommand = new OleDbCommand(strSQL, myConnection);
                    // The return still passes through finally, so the connection is closed after
                    // the scalar is read.
                    return mySqlCommand.ExecuteScalar();
                }
                catch
                {
                    return null;
                }
                finally
                {
                    Close();
                }
            }
            else
                return null;

        }

        /// <summary>
        /// 返回数据行
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public DataRow GetDataRow(string strSQL)
        {
            DataSet myDataSet = GetDataSet(strSQL);
            if (myDataSet != null)
            {
                //此语句是为下一语句排除如出现列名大小写不一致的错误
                myDataSet.CaseSensitive = false;

                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is returned; any further rows of the result are dropped.
                    return myDataSet.Tables[0].Rows[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }//end function
    }
}
