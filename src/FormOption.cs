/*
 * Edits the settings that the rest of the program reads from MyUtil.config: the database type, the
 * Access file, the server connection string, and the login user code and password. The constructor
 * fills the controls from the current values, OK writes every field back and then saves the
 * config, and Cancel only closes the dialog, which leaves the file as it was.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DrugMonitor
{
    public partial class FormOption : Form
    {
        private ConnectionStringSettings sqlConnection;

        public FormOption()
        {
            InitializeComponent();
            sqlConnection = MyUtil.config.ConnectionStrings.ConnectionStrings["sqlConnectionString"];
            // Any stored DbType other than 0 selects the second entry, so the combo box only ever
            // shows the Access option or the server option.
            cbDbType.SelectedIndex = MyUtil.ReadAppSetting_Int("DbType", 0) == 0 ? 0 : 1;
            tbDbFile.Text = MyUtil.ReadAppSetting_String("DbFile", "");
            tbConnectionString.Text = sqlConnection == null ? "" : sqlConnection.ConnectionString;
            tbUserCode.Text = MyUtil.ReadAppSetting_String("loginUserCode", "");
            tbUserPassword.Text = MyUtil.ReadAppSetting_String("loginUserPassword", "");
        }

        /// <summary>
        /// 保存配置并关闭
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            MyUtil.WriteAppSetting("DbType", cbDbType.SelectedIndex.ToString());
            MyUtil.WriteAppSetting("DbFile", tbDbFile.Text);
            MyUtil.WriteAppSetting("loginUserCode", tbUserCode.Text);
            MyUtil.WriteAppSetting("loginUserPassword", tbUserPassword.Text);
            // The dialog has no field for the provider, so the existing entry's provider name is
            // carried over, and an empty name is written when there is no entry.
            MyUtil.WriteConnectionStrings("sqlConnectionString", tbConnectionString.Text, sqlConnection == null ? "" : sqlConnection.ProviderName);
            // Saving comes after all the writes; because the Cancel path never reaches this line,
            // the config file is left byte-for-byte unchanged.
            MyUtil.SaveConfig();
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
