/*
 * Fetches reporting date ranges from a SOAP web service and queries purchase, sales and stock rows
 * from the local database. The rows are shown in three read-only grids and then sent back to the
 * service one row at a time. The summary button has to run before the upload button, because the
 * upload reads whatever DataTable each grid is bound to. The date arrays, credentials, service
 * client and DataAccess are form fields shared by all handlers. InitializeParam rebuilds the
 * settings-derived state at construction and again after the options dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using DrugMonitor.ServiceReference;

namespace DrugMonitor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Replaced with a new instance each time InitializeParam runs, so every query after a
        /// settings change uses the new connection.
        /// </summary>
        public DataAccess dataAccess;
        /// <summary>
        /// Each array is the service's task string split on '~', so index 0 is the range start and
        /// index 1 the end. The fields are null until btGetTask_Click runs.
        /// </summary>
        public string[] rq1, rq2, rq3;
        /// <summary>
        /// Read from app settings and placed at the front of every uploaded record.
        /// </summary>
        public string userCode, userPassword;
        /// <summary>
        /// Built from the client endpoint configuration named "WebServiceSoap".
        /// </summary>
        public ServiceReference.WebServiceSoapClient wssc;
        public MainForm()
        {
            InitializeComponent();
            // Assigned before InitializeParam, which calls the MyUtil setting readers.
            MyUtil.config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            wssc = new WebServiceSoapClient("WebServiceSoap");
            InitializeParam();
        }
        /// <summary>
        /// Runs from the constructor and after the options dialog. It reloads the database type and
        /// credentials, then opens a fresh DataAccess connection.
        /// </summary>
        public void InitializeParam()
        {
            // Defaults to 0 when the setting is absent. A value of 0 makes the queries wrap dates
            // in '#', and any other value wraps them in single quotes.
            DataAccess.dbType = MyUtil.ReadAppSetting_Int("DbType", 0);
            userCode = MyUtil.ReadAppSetting_String("loginUserCode", "");
            userPassword = MyUtil.ReadAppSetting_String("loginUserPassword", "");

            dataAccess = new DataAccess();
            dataAccess.InitConnection();
        }

        /// <summary>
        /// Removes every ' and # so a value cannot close the date delimiter it is wrapped in. For
        /// example, "2x'#" becomes "2x". Null becomes an empty string.
        /// </summary>
        private static string SqlDate(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "").Replace("#", "");
        }

        private void btSUM_Click(object sender, EventArgs e)
        {
            LabelProgress.Text = "上传进度:";
            // The handler never reads its sender or args, so passing null is harmless. This call
            // fills rq1 and rq2 before the queries below index into them.
            btGetTask_Click(null, null);
            Cursor = Cursors.WaitCursor;
            GetCGJL();
            GetXSJL();
            GetKCJL();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Joins header, detail and drug master rows within the rq1 range. It keeps only rows where
        /// Z.SH is 'T' and drops drugs whose BJ is '*'. The 18 selected columns must stay in the
        /// same order as colNames, because headers are assigned by position.
        /// </summary>
        private void GetCGJL()
        {
            string[] colNames =
            { "单据编号", "单据日期", "供货商编码", "供货商名称", "药品编码", "药品条码", "药品名称", "规格", "剂型", "批准文号",
              "生产厂家", "产地", "单位", "数量", "生产批号", "有效期至", "通用名称","业务员" };
            StringBuilder sb = new StringBuilder();
            sb.Append("select Z.ID,Z.RQ,Z.DWBM,Z.DWMC,M.YPBM,Y.TM as YPTM,M.YPMC,M.YPGG,M.JXMC,Y.PZWH,M.SCCJ,Y.CDMC,M.JLDW,M.SL,M.SCPH,M.YXQZ,Y.TYMC,Z.JBRMC ");
            sb.Append("from RKD_ZB Z,RKD_MX M,BM_YP Y where Z.ID=M.ID and M.YPBM=Y.BM ");
            // With dbType 0 the clause reads "between #start# and #end#"; otherwise it reads
            // "between 'start' and 'end'".
            if (DataAccess.dbType == 0)
                sb.Append("and Z.RQ between #" + SqlDate(rq1[0]) + "# and #" + SqlDate(rq1[1]) + "# ");
            else
                sb.Append("and Z.RQ between '" + SqlDate(rq1[0]) + "' and '" + SqlDate(rq1[1]) + "' ");
            sb.Append("and (Y.BJ is null or Y.BJ<>'*') ");
            sb.Append("and Z.SH='T' order by M.ID,M.XH");

            DataSet ds = dataAccess.GetDataSet(sb.ToString());
            // When no DataSet comes back, the grid keeps whatever it showed before.
            if (ds == null) return;
            // Clearing first lets the grid auto-generate its columns from the new table. The loop
            // then relabels them by index, so a select with more columns than colNames throws
            // IndexOutOfRangeException.
            dataGridView1.Columns.Clear();
            dataGridView1.ReadOnly = true;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DataSource = ds.Tables[0];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].HeaderText = colNames[i];
                dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        /// <summary>
        /// Same shape as GetCGJL but reads the sales tables over rq2. It returns 17 columns and has
        /// no JBRMC, so the sales upload record has no salesperson field.
        /// </summary>
        private void GetXSJL()
        {
            string[] colNames =
            { "单据编号", "单据日期", "客户编码", "客户名称", "药品编码", "药品条码", "药品名称", "规格", "剂型", "批准文号",
              "生产厂家", "产地", "单位", "数量", "生产批号", "有效期至", "通用名称" };
            StringBuilder sb = new StringBuilder();
            sb.Append("select Z.ID,Z.RQ,Z.DWBM,Z.DWMC,M.YPBM,Y.TM as YPTM,M.YPMC,M.YPGG,M.JXMC,Y.PZWH,M.SCCJ,Y.CDMC,M.JLDW,M.SL,M.SCPH,M.YXQZ,Y.TYMC ");
            sb.Append("from XSD_ZB Z,XSD_MX M,BM_YP Y where Z.ID=M.ID and M.YPBM=Y.BM ");
            if (DataAccess.dbType == 0)
                sb.Append("and Z.RQ between #" + SqlDate(rq2[0]) + "# and #" + SqlDate(rq2[1]) + "# ");
            else
                sb.Append("and Z.RQ between '" + SqlDate(rq2[0]) + "' and '" + SqlDate(rq2[1]) + "' ");
            sb.Append("and (Y.BJ is null or Y.BJ<>'*') ");
            sb.Append("and Z.SH='T' order by M.ID,M.XH");

            DataSet ds = dataAccess.GetDataSet(sb.ToString());
            if (ds == null) return;
            dataGridView2.Columns.Clear();
            dataGridView2.ReadOnly = true;
            dataGridView2.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView2.DataSource = ds.Tables[0];
            for (int i = 0; i < dataGridView2.Columns.Count; i++)
            {
                dataGridView2.Columns[i].HeaderText = colNames[i];
                dataGridView2.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        /// <summary>
        /// Has no date filter, so every stock row is returned. The aliases rename the columns to
        /// YPBM, SL, JLDW and so on, which lets the upload code read the stock grid by the same
        /// names as the other two.
        /// </summary>
        private void GetKCJL()
        {
            string[] colNames =
            { "药品编码", "药品条码", "药品名称", "规格", "剂型", "批准文号", 
              "生产厂家", "产地", "单位", "数量", "生产批号", "有效期至", "供货商", "入库日期", "通用名称" };
            StringBuilder sb = new StringBuilder();
            sb.Append("select Y.BM as YPBM,Y.TM as YPTM,Y.MC as YPMC,Y.GG as YPGG,Y.JXMC,Y.PZWH,Y.SCCJ,Y.CDMC,Y.JLDW as JLDW,Z.KCSL as SL,Z.SCPH,Z.YXQZ,W.MC as DWMC,Z.RKRQ,Y.TYMC ");
            sb.Append("from KC_KCDTB Z,BM_WLDW W,BM_YP Y where Z.DWBM=W.BM and Z.YPBM=Y.BM ");
            sb.Append("and (Y.BJ is null or Y.BJ<>'*') ");
            sb.Append("order by Z.YPBM,Z.SCPH");
            DataSet ds = dataAccess.GetDataSet(sb.ToString());
            if (ds == null) return;
            dataGridView3.Columns.Clear();
            dataGridView3.ReadOnly = true;
            dataGridView3.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView3.DataSource = ds.Tables[0];
            for (int i = 0; i < dataGridView3.Columns.Count; i++)
            {
                dataGridView3.Columns[i].HeaderText = colNames[i];
                dataGridView3.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        /// <summary>
        /// Asks the service for each record type by code "1", "2" and "3". Each result is split on
        /// '~' into start and end, and the ranges are shown in the text box.
        /// </summary>
        private void btGetTask_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            rq1 = wssc.GetTaskTime("1",userCode).Split('~');
            rq2 = wssc.GetTaskTime("2", userCode).Split('~');
            rq3 = wssc.GetTaskTime("3", userCode).Split('~');
            textBox1.Text = "1.采购: " + rq1[0] + " 至 " + rq1[1] + Environment.NewLine +
                "2.销售: " + rq2[0] + " 至 " + rq2[1] + Environment.NewLine +
                "3.库存: " + rq3[0] + " 至 " + rq3[1];
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uploads the purchase, sales and stock grids in that order, sending one tilde-joined
        /// record per row with type code "1", "2" or "3". Each phase stops at its first failed row
        /// and shows a success or failure message.
        /// </summary>
        private void btUpload_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // 0 means the service accepted the row. Any other value, including the -1 set when the
            // call throws, stops the loop.
            int result = 0;
            DataTable dt = dataGridView1.DataSource as DataTable;
            // A grid that was never bound by the summary has no DataTable, so the handler returns
            // before uploading anything.
            if (dt == null) { Cursor = Cursors.Default; return; }
            LabelProgress.Text = "采购单上传进度:";
            // The bar's maximum is the row count, and it advances once per accepted row, so a full
            // run ends exactly at Maximum.
            pb1.Maximum = dt.Rows.Count;
            pb1.Value = 0;
            foreach (DataRow dr in dt.Rows)
            {
                StringBuilder sb = new StringBuilder();
                // The field order is code, password, date, counterparty, document ID, type label,
                // drug fields, then trailing fields. A value containing '~' adds an extra field
                // and shifts everything after it.
                sb.Append(userCode + "~" + userPassword + "~");
                sb.Append(Convert.ToDateTime(dr["RQ"]).ToString("yyyy-MM-dd HH:mm:ss") + "~");
                sb.Append(dr["DWMC"] + "~");
                sb.Append(dr["ID"] + "~采购单~");
                sb.Append(dr["YPBM"] + "~");
                sb.Append(dr["YPMC"] + "~");
                sb.Append(dr["YPGG"] + "~");
                sb.Append(dr["SCCJ"] + "~");
                sb.Append(dr["CDMC"] + "~");
                sb.Append(dr["JLDW"] + "~");
                sb.Append(dr["JXMC"] + "~");
                sb.Append(dr["PZWH"] + "~");
                sb.Append(dr["YPTM"] + "~");
                sb.Append(dr["SL"] + "~");
                sb.Append(dr["SCPH"] + "~");
                sb.Append(dr["YXQZ"] + "~");
                sb.Append(dr["TYMC"] + "~");
                // A purchase record ends with the salesperson followed by three "0" fields.
                sb.Append(dr["JBRMC"] + "~0~0~0");
                try
                {
                    result = wssc.Upload("1", sb.ToString());
                }
                catch { result = -1; }
                // Rows sent before the failing one are not rolled back.
                if (result != 0) break;
                pb1.Value += 1;
                // Lets the progress bar repaint while this synchronous loop holds the UI thread.
                Application.DoEvents();
            }
            Cursor = Cursors.Default;
            if (result == 0)
                MessageBox.Show("上传采购单成功!");
            else
                MessageBox.Show("上传采购单失败!");
            Application.DoEvents();

            Cursor = Cursors.WaitCursor;
            dt = dataGridView2.DataSource as DataTable;
            if (dt == null) { Cursor = Cursors.Default; return; }

            LabelProgress.Text = "销售单上传进度:";
            pb1.Maximum = dt.Rows.Count;
            pb1.Value = 0;

            foreach (DataRow dr in dt.Rows)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(userCode + "~" + userPassword + "~");
                sb.Append(Convert.ToDateTime(dr["RQ"]).ToString("yyyy-MM-dd HH:mm:ss") + "~");
                sb.Append(dr["DWMC"] + "~");
                sb.Append(dr["ID"] + "~销售单~");
                sb.Append(dr["YPBM"] + "~");
                sb.Append(dr["YPMC"] + "~");
                sb.Append(dr["YPGG"] + "~");
                sb.Append(dr["SCCJ"] + "~");
                sb.Append(dr["CDMC"] + "~");
                sb.Append(dr["JLDW"] + "~");
                sb.Append(dr["JXMC"] + "~");
                sb.Append(dr["PZWH"] + "~");
                sb.Append(dr["YPTM"] + "~");
                sb.Append(dr["SL"] + "~");
                sb.Append(dr["SCPH"] + "~");
                sb.Append(dr["YXQZ"] + "~");
                // A sales record ends with one "0" and three empty fields instead of a
                // salesperson.
                sb.Append(dr["TYMC"] + "~0~~~");
                try
                {
                    result = wssc.Upload("2", sb.ToString());
                }
                catch { result = -1; }
                if (result != 0) break;
                pb1.Value += 1;
                Application.DoEvents();
            }
            Cursor = Cursors.Default;
            if (result == 0)
                MessageBox.Show("上传销售单成功!");
            else
                MessageBox.Show("上传销售单失败!");
            Application.DoEvents();
            // The stock phase runs only when the check box is ticked.
            if (!checkBox1.Checked) return;

            Cursor = Cursors.WaitCursor;
            dt = dataGridView3.DataSource as DataTable;
            if (dt == null) { Cursor = Cursors.Default; return; }
            // Looked up once per run. The name fills the slot that holds the counterparty in the
            // other records, and the document-ID slot after it stays empty.
            string jbr = wssc.GetUserName(userCode, userPassword);
            LabelProgress.Text = "库存上传进度:";
            pb1.Maximum = dt.Rows.Count;
            pb1.Value = 0;
            foreach (DataRow dr in dt.Rows)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(userCode + "~" + userPassword + "~");
                // Stock rows carry no date of their own, so every record is stamped with the
                // current time.
                sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "~");
                sb.Append(jbr + "~~库存~");
                sb.Append(dr["YPBM"] + "~");
                sb.Append(dr["YPMC"] + "~");
                sb.Append(dr["YPGG"] + "~");
                sb.Append(dr["SCCJ"] + "~");
                sb.Append(dr["CDMC"] + "~");
                sb.Append(dr["JLDW"] + "~");
                sb.Append(dr["JXMC"] + "~");
                sb.Append(dr["PZWH"] + "~");
                sb.Append(dr["YPTM"] + "~");
                sb.Append(dr["SL"] + "~");
                sb.Append(dr["SCPH"] + "~");
                sb.Append(dr["YXQZ"] + "~");
                sb.Append(dr["TYMC"] + "~0~0~0~0");
                
                try
                {
                    result = wssc.Upload("3", sb.ToString());
                }
                catch { result = -1; }
                if (result != 0) break;
                pb1.Value += 1;
                Application.DoEvents();
            }
            Cursor = Cursors.Default;
            if (result == 0)
                MessageBox.Show("上传库存成功!");
            else
                MessageBox.Show("上传库存失败!");
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. Settings are then reloaded and the connection
        /// reopened whether or not anything changed.
        /// </summary>
        private void btOption_Click(object sender, EventArgs e)
        {
            FormOption frmOption = new FormOption();
            frmOption.ShowDialog();
            frmOption.Close();
            InitializeParam();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
