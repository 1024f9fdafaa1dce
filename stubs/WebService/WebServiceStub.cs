// Stand-in for the drug administration's SOAP web service (WebServiceSoap), which can't be had
// here: a self-hosted WCF service at the address of the "WebServiceSoap" endpoint in the config.
// It answers from data/users.txt (code~password~name) and data/tasks.txt (code~type~start~end)
// and appends each accepted record to data/uploads.txt as "type<TAB>record".
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using DrugMonitor.ServiceReference;

namespace DrugMonitor.Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class WebServiceStub : WebServiceSoap
    {
        /// <summary>Field count of every record MainForm sends.</summary>
        public const int RecordFields = 23;
        public const int BadType = 1, BadFieldCount = 2, BadLogin = 3;

        public static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        public static string UploadsFile { get { return Path.Combine(DataDir, "uploads.txt"); } }

        static string[][] Rows(string file)
        {
            return File.ReadAllLines(Path.Combine(DataDir, file)).Where(l => l.Length > 0).Select(l => l.Split('~')).ToArray();
        }

        static string[] User(string userCode, string password)
        {
            return Rows("users.txt").FirstOrDefault(u => u[0] == userCode && u[1] == password);
        }

        public string GetTaskTime(string type, string userCode)
        {
            string[] task = Rows("tasks.txt").FirstOrDefault(t => t[0] == userCode && t[1] == type);
            return task == null ? "" : task[2] + "~" + task[3];
        }

        public string GetUserName(string userCode, string password)
        {
            string[] user = User(userCode, password);
            return user == null ? "" : user[2];
        }

        public int Upload(string type, string record)
        {
            if (type != "1" && type != "2" && type != "3") return BadType;
            string[] fields = record.Split('~');
            if (fields.Length != RecordFields) return BadFieldCount;
            if (User(fields[0], fields[1]) == null) return BadLogin;
            File.AppendAllText(UploadsFile, type + "\t" + record + Environment.NewLine);
            return 0;
        }

        /// <summary>Opens the service at the address of the "WebServiceSoap" client endpoint in config.</summary>
        public static ServiceHost Open(Configuration config)
        {
            ChannelEndpointElement endpoint = ServiceModelSectionGroup.GetSectionGroup(config).Client.Endpoints
                .Cast<ChannelEndpointElement>().First(e => e.Name == "WebServiceSoap");
            ServiceHost host = new ServiceHost(new WebServiceStub());
            host.AddServiceEndpoint(typeof(WebServiceSoap), new BasicHttpBinding(), endpoint.Address);
            host.Open();
            return host;
        }

        static void Main()
        {
            ServiceHost host = Open(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
            Console.WriteLine("WebServiceSoap stand-in listening at " + host.Description.Endpoints[0].Address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
