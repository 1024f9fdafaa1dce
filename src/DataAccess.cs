using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DrugMonitor
{
    /// <summary>
    /// 业务数据库访问:DbType 为 0 时读 Access 文件,否则按 sqlConnectionString 及其 providerName 读服务器数据库
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// 数据库类型,0 为 Access
        /// </summary>
        public static int dbType;
        private DataAccess_Access accessData;
        private DbProviderFactory factory;
        private DbConnection connection;

        /// <summary>
        /// 建立数据库连接
        /// </summary>
        public void InitConnection()
        {
            if (dbType == 0)
            {
                accessData = new DataAccess_Access();
                return;
            }
            // Read through MyUtil.config, which FormOption writes, so a saved change applies at once.
            ConnectionStringSettings settings = MyUtil.config.ConnectionStrings.ConnectionStrings["sqlConnectionString"];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connection = factory.CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
        }

        /// <summary>
        /// 返回数据集合对象,结果为空或连接打不开时返回 null
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSQL)
        {
            if (dbType == 0) return accessData.GetDataSet(strSQL);
            try
            {
                if (connection.State == ConnectionState.Closed) connection.Open();
            }
            catch { return null; }
            DbDataAdapter dataAdapter = factory.CreateDataAdapter();
            dataAdapter.SelectCommand = connection.CreateCommand();
            dataAdapter.SelectCommand.CommandText = strSQL;
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet);
            if (dataSet.Tables[0].Rows.Count > 0)
                return dataSet;
            else
                return null;
        }
    }
}
