/*
 * Static helpers around one shared Configuration object held in config, which must be assigned
 * before any read or write call. Reads return the stored value, or add the given default to the
 * in-memory settings and return it when the key is missing. Writes only change the in-memory
 * object until SaveConfig persists the modified settings. The remaining helpers bind DataTables to
 * DataGridViews using column captions as header text, and turn strings into SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace DrugMonitor
{
    class MyUtil
    {
        /// <summary>
        /// Every configuration method dereferences this field, so it throws NullReferenceException
        /// until it is set.
        /// </summary>
        public static System.Configuration.Configuration config;
        /// <summary>
        /// 读取数据库连接
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defaultvalue"></param>
        /// <returns></returns>
        public static string ReadConnectionStrings(string name, string defaultvalue)
        {
            ConnectionStringSettings connectionStringSettings = config.ConnectionStrings.ConnectionStrings[name];
            if (connectionStringSettings == null) return defaultvalue;
            // ConnectionStringSettings.ToString returns the connection string itself.
            return connectionStringSettings.ToString();
        }

        /// <summary>
        /// 写入数据库连接
        /// </summary>
        /// <param name="name">连接名</param>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="providerName">提供者名</param>
        public static void WriteConnectionStrings(string name, string connectionString, string providerName)
        {
            ConnectionStringSettings connectionStringSettings = new ConnectionStringSettings(name, connectionString, providerName);
            // The old entry is removed first, because adding a second entry with the same name
            // throws.
            if (config.ConnectionStrings.ConnectionStrings[name] != null)
            {
                config.ConnectionStrings.ConnectionStrings.Remove(name);
            }
            config.ConnectionStrings.ConnectionStrings.Add(connectionStringSettings);
        }
        
        /// <summary>
        /// 读取程序配置项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultvalue"></param>
        /// <returns></returns>
        public static string ReadAppSetting_String(string key, string defaultvalue)
        {
            KeyValueConfigurationElement keyValueConfigurationElement = config.AppSettings.Settings[key];
            if (keyValueConfigurationElement == null)
            {
                // Writing the default back means a later SaveConfig stores it in the file.
                config.AppSettings.Settings.Add(key, defaultvalue);
                return defaultvalue;
            } 
            return keyValueConfigurationElement.Value;
        }

        public static int ReadAppSetting_Int(string key, int defaultvalue)
        {
            KeyValueConfigurationElement keyValueConfigurationElement = config.AppSettings.Settings[key];
            if (keyValueConfigurationElement == null)
            {
                config.AppSettings.Settings.Add(key, defaultvalue.ToString());
                return defaultvalue;
            }
            // A stored value that is not a whole number, or one outside the int range, makes
            // Convert.ToInt32 throw.
            return Convert.ToInt32(keyValueConfigurationElement.Value);
        }
        public static bool ReadAppSetting_Boolean(string key, bool defaultvalue)
        {
            KeyValueConfigurationElement keyValueConfigurationElement = config.AppSettings.Settings[key];
            if (keyValueConfigurationElement == null)
            {
                // bool.ToString stores "True" or "False", which Convert.ToBoolean reads back
                // case-insensitively.
                config.AppSettings.Settings.Add(key, defaultvalue.ToString());
                return defaultvalue;
            }
            return Convert.ToBoolean(keyValueConfigurationElement.Value);
        }
        /// <summary>
        /// 写入程序配置项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void WriteAppSetting(string key, string value)
        {
            KeyValueConfigurationElement keyValueConfigurationElement = config.AppSettings.Settings[key];
            if (keyValueConfigurationElement == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                keyValueConfigurationElement.Value = value;
            }
        }
        /// <summary>
        /// 保存配置文件
        /// </summary>
        public static void SaveConfig()
        {
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// 把数据表的字段说明信息应用到数据列表的字段表头文字上
        /// </summary>
        /// <param name="dgv"></param>
        public static void DataTableCaption2DataGridViewHeaderText(DataGridView dgv)
        {
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                // DataSource must be a DataTable, and every grid column name must match a table
                // column name, or this throws.
                dc.HeaderText = (dgv.DataSource as DataTable).Columns[dc.Name].Caption;
            }
        }
        public static void DataGridViewBind(DataGridView dgv, DataTable dt)
        {
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataColumn dc in dt.Columns)
            {
                // The column indexes below follow the table's column order, so the grid is
                // expected to start with no columns.
                dgv.Columns.Add(dc.ColumnName,dc.Caption);
                dgv.Columns[dt.Columns.IndexOf(dc)].DataPropertyName = dc.ColumnName;
                dgv.Columns[dt.Columns.IndexOf(dc)].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dgv.DataSource = dt;
        }
        public static void AddDataTableColumn(DataTable dt, string name, string caption, string datatype, int maxlenth)
        {
            DataColumn colData= new DataColumn();
            // Zero or a negative length leaves MaxLength at its default of -1, meaning no limit.
            if (maxlenth > 0)
            {
                colData.MaxLength = maxlenth;
            }
            colData.ColumnName = name;
            colData.Caption = caption;
            // The type is given as a short name, such as "Int32", which becomes "System.Int32".
            colData.DataType = System.Type.GetType("System." + datatype);
            dt.Columns.Add(colData);
        }
        /// <summary>
        /// 返回字符串的SQL格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Quoted(string str)
        {
            // Null or empty input becomes the bare SQL keyword null; any other input has each
            // quote doubled and is wrapped in quotes, so it's becomes 'it''s'.
            if (str == "" || str == null)
            {
                str = "null";
            }
            else
            {
                str = str.Replace("'", "''");
                str = "'" + str + "'";
            }
            return str;
        }
    }
}
