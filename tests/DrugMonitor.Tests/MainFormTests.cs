/*
 * Exercises MainForm end to end. Each test shows a fresh form, clicks its buttons with
 * PerformClick, answers the dialogs and message boxes those clicks open, and then checks the
 * grids, the text boxes and the uploads file that WebServiceStub appends to. A single service host
 * lives in a static field and is reopened only when it is no longer open. The uploads file is
 * deleted before every test. Parallel runs are turned off because the tests share the host, the
 * config file and the uploads file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DrugMonitor.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrugMonitor.Tests
{
    /// <summary>
    /// Drives MainForm's buttons as a user does, against the web-service stand-in (hosted here)
    /// and the database stand-in (stubs/db/start.sh, started before the run).
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The field is static so the host outlives each test instance, since xUnit creates a new
        /// class instance for every test.
        /// </summary>
        static ServiceHost service;
        readonly MainForm form;

        public MainFormTests()
        {
            // The state is checked as well as null because UploadWithTheServiceStoppedFails closes
            // the host partway through.
            if (service == null || service.State != CommunicationState.Opened)
                service = WebServiceStub.Open(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
            // File.Delete does not throw when the file is missing, so the first test runs cleanly.
            File.Delete(WebServiceStub.UploadsFile);
            form = new MainForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers the whole control tree; when nothing matches, indexing the empty
            // array throws IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a button; each form it opens is handed to answer, or, a message box, has its
        /// text kept, handed to message, and is closed.
        /// </summary>
        List<string> Click(string button, Action<Form> answer = null, Action<string> message = null)
        {
            List<string> messages = new List<string>();
            // This is a WinForms timer, so Tick runs on the UI thread inside the message loop of
            // whatever modal window the click opened. That is how the handler reaches those
            // windows while PerformClick is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    // The option dialog is left open so that answer can close it through its own
                    // buttons.
                    if (answer != null && open is FormOption) { answer(open); continue; }
                    // Any other form counts as a message box only if its type has a private
                    // instance field msgbox_text, which holds the shown text. Otherwise the test
                    // fails.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) throw new Exception("unexpected form " + open.GetType() + " " + open.Text);
                    messages.Add((string)text.GetValue(open));
                    // message runs before the box closes, so a test can act between one message
                    // and the rest of the click.
                    if (message != null) message(messages.Last());
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                Find<Button>(form, button).PerformClick();
            }
            finally
            {
                // Disposing the timer stops its ticks, so it can't touch forms that belong to a
                // later test.
                timer.Dispose();
            }
            return messages;
        }

        string[] Column(string grid, string column)
        {
            DataGridView view = Find<DataGridView>(form, grid);
            // The new-row placeholder is skipped; a null cell value would throw here.
            return view.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        static string[] Uploads()
        {
            return File.Exists(WebServiceStub.UploadsFile) ? File.ReadAllLines(WebServiceStub.UploadsFile) : new string[0];
        }

        [Fact]
        public void GetTaskShowsTheConfiguredUsersPeriods()
        {
            // Three lines are expected, one per task type, each taken from the tasks configured
            // for the logged-in user.
            Click("btGetTask");
            Assert.Equal("1.采购: 2026-11-01 至 2026-11-30" + Environment.NewLine + "2.销售: 2026-11-15 至 2026-12-10" +
                Environment.NewLine + "3.库存: 2026-12-01 至 2026-12-10", Find<TextBox>(form, "textBox1").Text);
        }

        [Fact]
        public void SumFillsEachTabWithTheRowsTheRulesLetThrough()
        {
            Click("btSUM");
            // CG0001 appears twice because that order carries two items, YP01 and YP02.
            Assert.Equal(new[] { "CG0001", "CG0001", "CG0002" }, Column("dataGridView1", "ID"));
            Assert.Equal(new[] { "YP01", "YP02", "YP02" }, Column("dataGridView1", "YPBM"));
            Assert.Equal(new[] { "XS0001" }, Column("dataGridView2", "ID"));
            Assert.Equal(new[] { "YP01" }, Column("dataGridView2", "YPBM"));
            Assert.Equal(new[] { "YP01", "YP02" }, Column("dataGridView3", "YPBM"));
            Assert.Equal("业务员", Find<DataGridView>(form, "dataGridView1").Columns[17].HeaderText);
            Assert.Equal("通用名称", Find<DataGridView>(form, "dataGridView2").Columns[16].HeaderText);
            Assert.Equal("供货商", Find<DataGridView>(form, "dataGridView3").Columns["DWMC"].HeaderText);
        }

        [Fact]
        public void SumLeavesATabAsItWasWhenItsPeriodHasNoRows()
        {
            Click("btSUM");
            // YD002's periods match no rows, so the grids must still hold the rows from the first
            // click.
            form.userCode = "YD002";
            Click("btSUM");
            Assert.Contains("2025-01-01", Find<TextBox>(form, "textBox1").Text);
            Assert.Equal(new[] { "CG0001", "CG0001", "CG0002" }, Column("dataGridView1", "ID"));
            Assert.Equal(new[] { "XS0001" }, Column("dataGridView2", "ID"));
        }

        [Fact]
        public void UploadSendsEachRowAndStockOnlyWhenTicked()
        {
            Click("btSUM");
            // checkBox1 is unchecked, so no stock is sent: three purchase rows and one sales row
            // make four upload lines.
            Assert.Equal(new[] { "上传采购单成功!", "上传销售单成功!" }, Click("btUpload"));
            string[] sent = Uploads();
            Assert.Equal(new[] { "1", "1", "1", "2" }, sent.Select(l => l.Split('\t')[0]));
            Assert.Equal("1\tYD001~yd001pw~2026-11-03 09:00:00~华东医药公司~CG0001~采购单~YP01~阿莫西林胶囊~0.25g*24粒~华北制药~河北~盒~胶囊剂~" +
                "国药准字H00000001~6901234500011~100.00~B2611~2028-10~阿莫西林~张三~0~0~0", sent[0]);
            Assert.Equal("2\tYD001~yd001pw~2026-12-01 11:00:00~城东诊所~XS0001~销售单~YP01~阿莫西林胶囊~0.25g*24粒~华北制药~河北~盒~胶囊剂~" +
                "国药准字H00000001~6901234500011~3.00~B2611~2028-10~阿莫西林~0~~~", sent[3]);

            File.Delete(WebServiceStub.UploadsFile);
            Find<CheckBox>(form, "checkBox1").Checked = true;
            Assert.Equal(new[] { "上传采购单成功!", "上传销售单成功!", "上传库存成功!" }, Click("btUpload"));
            string[] stock = Uploads().Where(l => l.StartsWith("3\t")).Select(l => l.Split('\t')[1]).ToArray();
            Assert.Equal(new[] { "YP01", "YP02" }, stock.Select(r => r.Split('~')[6]));
            // Joining with a start of 3 and a count of 3 compares fields 3 to 5 of each stock
            // record.
            Assert.All(stock, r => Assert.Equal("王药师~~库存", string.Join("~", r.Split('~'), 3, 3)));
        }

        [Fact]
        public void UploadWithAWrongPasswordStoresNothingAndFails()
        {
            Click("btSUM");
            // With a wrong password the service returns BadLogin for every record, so nothing is
            // appended.
            form.userPassword = "wrong";
            Assert.Equal(new[] { "上传采购单失败!", "上传销售单失败!" }, Click("btUpload"));
            Assert.Empty(Uploads());
            Assert.Equal(0, Find<ProgressBar>(form, "pb1").Value);
        }

        [Fact]
        public void UploadWithTheServiceStoppedFails()
        {
            Click("btSUM");
            // The host is closed while the first message box is handled, so purchases have already
            // succeeded and sales then fail. The second click fails both, and the next test's
            // constructor reopens the host.
            Assert.Equal(new[] { "上传采购单成功!", "上传销售单失败!" }, Click("btUpload", message: text => service.Close()));
            Assert.Equal(new[] { "上传采购单失败!", "上传销售单失败!" }, Click("btUpload"));
        }

        [Fact]
        public void OptionSavesChangesThatTakeEffectAndCancelKeepsTheFile()
        {
            string file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            string saved = File.ReadAllText(file);
            try
            {
                Click("btOption", dialog =>
                {
                    Find<TextBox>(dialog, "tbUserCode").Text = "YD002";
                    // Renaming the database makes a saved change visible both in the file and in
                    // how the app behaves.
                    Find<TextBox>(dialog, "tbConnectionString").Text = Find<TextBox>(dialog, "tbConnectionString").Text.Replace("pharmacy", "nosuchdb");
                    Find<Button>(dialog, "btCancel").PerformClick();
                });
                Assert.Equal(saved, File.ReadAllText(file));

                Click("btOption", dialog =>
                {
                    Find<TextBox>(dialog, "tbUserCode").Text = "YD002";
                    Find<TextBox>(dialog, "tbConnectionString").Text = Find<TextBox>(dialog, "tbConnectionString").Text.Replace("pharmacy", "nosuchdb");
                    Find<Button>(dialog, "btOK").PerformClick();
                });
                string written = File.ReadAllText(file);
                Assert.Contains("value=\"YD002\"", written);
                Assert.Contains("Database=nosuchdb", written);
                // After the save, the periods come from YD002 and the server database can't be
                // opened, so the stock grid stays empty.
                Click("btSUM");
                Assert.Contains("1.采购: 2025-01-01 至 2025-01-31", Find<TextBox>(form, "textBox1").Text);
                Assert.Empty(Column("dataGridView3", "YPBM"));
            }
            finally
            {
                // The original file is restored in finally so that later tests start from the same
                // config.
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void ANewConnectionStringWrittenTwiceKeepsTheLast()
        {
            // Writing the same name twice must replace the first entry rather than add a second.
            MyUtil.WriteConnectionStrings("backupConnectionString", "Database=a", "MySqlConnector");
            MyUtil.WriteConnectionStrings("backupConnectionString", "Database=b", "MySqlConnector");
            Assert.Equal("Database=b", MyUtil.ReadConnectionStrings("backupConnectionString", ""));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("btExit");
            Assert.True(form.IsDisposed);
        }
    }
}
