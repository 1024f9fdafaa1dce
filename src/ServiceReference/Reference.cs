/*
 * Declares the SOAP contract used to fetch reporting periods, upload records and look up a user's
 * name, plus a WCF client for it. Each client method forwards to the channel through Call, which
 * clears the thread's synchronization context for the duration of the call.
 */
namespace DrugMonitor.ServiceReference
{
    /// <summary>
    /// 药监局数据上报 Web 服务(WebServiceSoap)的契约
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://tempuri.org/", ConfigurationName = "ServiceReference.WebServiceSoap")]
    public interface WebServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetTaskTime", ReplyAction = "*")]
        string GetTaskTime(string type, string userCode);

        /// <summary>
        /// The hosted WebServiceStub returns 0 when it accepts a record, and separate nonzero codes
        /// for a bad type, a wrong field count or a failed login.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Upload", ReplyAction = "*")]
        int Upload(string type, string record);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetUserName", ReplyAction = "*")]
        string GetUserName(string userCode, string password);
    }

    /// <summary>
    /// WebServiceSoap 的客户端,终结点取自配置文件
    /// </summary>
    public partial class WebServiceSoapClient : System.ServiceModel.ClientBase<WebServiceSoap>, WebServiceSoap
    {
        /// <summary>
        /// The name picks a client endpoint element from the configuration; WebServiceStub.Open
        /// looks up the endpoint named "WebServiceSoap" to get its listening address.
        /// </summary>
        public WebServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// 调用时不带界面线程的同步上下文:Mono 的 HTTP 客户端会在其上继续,而界面线程正阻塞等待结果
        /// </summary>
        private static T Call<T>(System.Func<T> call)
        {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                // The context is restored in finally, so a call that throws or times out still
                // hands the UI thread its own context back.
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        public string GetTaskTime(string type, string userCode)
        {
            return Call(() => Channel.GetTaskTime(type, userCode));
        }

        public int Upload(string type, string record)
        {
            return Call(() => Channel.Upload(type, record));
        }

        public string GetUserName(string userCode, string password)
        {
            return Call(() => Channel.GetUserName(userCode, password));
        }
    }
}
