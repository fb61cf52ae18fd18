namespace ClientService.ServiceReference1 {
    using System.Data;
    using System;
    
    
    // The customer service's contract, with the operations that WebService and FrmGetTableData call.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.ICustomerService")]
    public interface ICustomerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DownloadFile", ReplyAction="http://tempuri.org/ICustomerService/DownloadFileResponse")]
        long DownloadFile(ref string FileName, out System.IO.Stream FileByteStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DownloadOtherFile", ReplyAction="http://tempuri.org/ICustomerService/DownloadOtherFileResponse")]
        long DownloadOtherFile(ref string FileName, out System.IO.Stream FileByteStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DownloadReportFile", ReplyAction="http://tempuri.org/ICustomerService/DownloadReportFileResponse")]
        long DownloadReportFile(ref string FileName, out System.IO.Stream FileByteStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/LoginInfo", ReplyAction="http://tempuri.org/ICustomerService/LoginInfoResponse")]
        bool LoginInfo(string Version, int CompanyId, string CompanyName, string ServerName, string DBName, string ServerHostName, string ClientName, string UserName, string WindowsUserName, string Dongle1, string Dongle2, string PlaceDesc, string DateTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetVersionChange", ReplyAction="http://tempuri.org/ICustomerService/GetVersionChangeResponse")]
        System.Data.DataTable GetVersionChange(out string err, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSupporters", ReplyAction="http://tempuri.org/ICustomerService/GetSupportersResponse")]
        System.Data.DataTable GetSupporters(out string err);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/SendChat", ReplyAction="http://tempuri.org/ICustomerService/SendChatResponse")]
        bool SendChat(out int ChatId, out string MessDateTime, out string err, int CompanyId, int UserId, string UserName, int SupporterId, string Mess, bool IsSendedBySupporter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerUserMess", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerUserMessResponse")]
        System.Data.DataTable GetCustomerUserMess(out string ChatIdsRec, out string err, int CustomerId, int UserId, string ChatIdsForStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSupporterFactors", ReplyAction="http://tempuri.org/ICustomerService/GetSupporterFactorsResponse")]
        System.Data.DataTable GetSupporterFactors(out string err);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetScores", ReplyAction="http://tempuri.org/ICustomerService/GetScoresResponse")]
        System.Data.DataTable GetScores(out string err);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/InsertSupporterFactors", ReplyAction="http://tempuri.org/ICustomerService/InsertSupporterFactorsResponse")]
        bool InsertSupporterFactors(out string err, int CustomerId, int UserId, int SupporterId, System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetReportsPrivate", ReplyAction="http://tempuri.org/ICustomerService/GetReportsPrivateResponse")]
        System.Data.DataTable GetReportsPrivate(out string err, string PlaceShortCut, string UserName, string ClientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetReportsPrivatePicture", ReplyAction="http://tempuri.org/ICustomerService/GetReportsPrivatePictureResponse")]
        System.Data.DataTable GetReportsPrivatePicture(out string err, string PlaceShortCut, string UserName, string ClientName, int ReportId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetActiveCode", ReplyAction="http://tempuri.org/ICustomerService/GetActiveCodeResponse")]
        bool GetActiveCode(out string Err, string ServerName, string DB, string Info, string CompanyName, string PersonName, string Mobile, string WorkType, string Address, string Desc, string Email, string Code1, string Tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetActiveCodeS", ReplyAction="http://tempuri.org/ICustomerService/GetActiveCodeSResponse")]
        bool GetActiveCodeS(out string Err, string ServerName, string DB, string Info, string CompanyName, string PersonName, string Mobile, string WorkType, string State, string Address, string Desc, string Email, string Code1, string Tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetLockPortal", ReplyAction="http://tempuri.org/ICustomerService/GetLockPortalResponse")]
        string[] GetLockPortal(out string Err, string Info, string UserName, string Pass, string Code1, string ServerName, string DBName, string Tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetTableData", ReplyAction="http://tempuri.org/ICustomerService/GetTableDataResponse")]
        System.Data.DataTable GetTableData(out string err, string PlaceDesc, string UserName, string ComputerName, int TableId, string Tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetObject", ReplyAction="http://tempuri.org/ICustomerService/GetObjectResponse")]
        string GetObject(out string err, string PlaceDesc, string UserName, string ComputerName, string ObjectName, string Tag);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICustomerServiceChannel : ClientService.ServiceReference1.ICustomerService, System.ServiceModel.IClientChannel {
    }
    
    // Mono's HttpWebRequest ends a call by posting to the calling thread's SynchronizationContext. A call made on the
    // UI thread blocks that thread, so the post (to WindowsFormsSynchronizationContext) never ran and the call waited
    // for its send timeout: each call runs with no context, and the thread's own is put back after it.
    sealed class NoSynchronizationContext : IDisposable {
        
        readonly System.Threading.SynchronizationContext FPrevious = System.Threading.SynchronizationContext.Current;
        
        public NoSynchronizationContext() {
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
        }
        
        public void Dispose() {
            System.Threading.SynchronizationContext.SetSynchronizationContext(FPrevious);
        }
    }
    
    // The WCF client (Mono's System.ServiceModel): each call goes to the service at the address that WebService.CreateClient gives.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CustomerServiceClient : System.ServiceModel.ClientBase<ClientService.ServiceReference1.ICustomerService>, ClientService.ServiceReference1.ICustomerService {
        
        public CustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public long DownloadFile(ref string FileName, out System.IO.Stream FileByteStream) {
            using (new NoSynchronizationContext()) return base.Channel.DownloadFile(ref FileName, out FileByteStream);
        }
        
        public long DownloadOtherFile(ref string FileName, out System.IO.Stream FileByteStream) {
            using (new NoSynchronizationContext()) return base.Channel.DownloadOtherFile(ref FileName, out FileByteStream);
        }
        
        public long DownloadReportFile(ref string FileName, out System.IO.Stream FileByteStream) {
            using (new NoSynchronizationContext()) return base.Channel.DownloadReportFile(ref FileName, out FileByteStream);
        }
        
        public bool LoginInfo(string Version, int CompanyId, string CompanyName, string ServerName, string DBName, string ServerHostName, string ClientName, string UserName, string WindowsUserName, string Dongle1, string Dongle2, string PlaceDesc, string DateTime) {
            using (new NoSynchronizationContext()) return base.Channel.LoginInfo(Version, CompanyId, CompanyName, ServerName, DBName, ServerHostName, ClientName, UserName, WindowsUserName, Dongle1, Dongle2, PlaceDesc, DateTime);
        }
        
        public System.Data.DataTable GetVersionChange(out string err, string Version) {
            using (new NoSynchronizationContext()) return base.Channel.GetVersionChange(out err, Version);
        }
        
        public System.Data.DataTable GetSupporters(out string err) {
            using (new NoSynchronizationContext()) return base.Channel.GetSupporters(out err);
        }
        
        public bool SendChat(out int ChatId, out string MessDateTime, out string err, int CompanyId, int UserId, string UserName, int SupporterId, string Mess, bool IsSendedBySupporter) {
            using (new NoSynchronizationContext()) return base.Channel.SendChat(out ChatId, out MessDateTime, out err, CompanyId, UserId, UserName, SupporterId, Mess, IsSendedBySupporter);
        }
        
        public System.Data.DataTable GetCustomerUserMess(out string ChatIdsRec, out string err, int CustomerId, int UserId, string ChatIdsForStatus) {
            using (new NoSynchronizationContext()) return base.Channel.GetCustomerUserMess(out ChatIdsRec, out err, CustomerId, UserId, ChatIdsForStatus);
        }
        
        public System.Data.DataTable GetSupporterFactors(out string err) {
            using (new NoSynchronizationContext()) return base.Channel.GetSupporterFactors(out err);
        }
        
        public System.Data.DataTable GetScores(out string err) {
            using (new NoSynchronizationContext()) return base.Channel.GetScores(out err);
        }
        
        public bool InsertSupporterFactors(out string err, int CustomerId, int UserId, int SupporterId, System.Data.DataTable dt) {
            using (new NoSynchronizationContext()) return base.Channel.InsertSupporterFactors(out err, CustomerId, UserId, SupporterId, dt);
        }
        
        public System.Data.DataTable GetReportsPrivate(out string err, string PlaceShortCut, string UserName, string ClientName) {
            using (new NoSynchronizationContext()) return base.Channel.GetReportsPrivate(out err, PlaceShortCut, UserName, ClientName);
        }
        
        public System.Data.DataTable GetReportsPrivatePicture(out string err, string PlaceShortCut, string UserName, string ClientName, int ReportId) {
            using (new NoSynchronizationContext()) return base.Channel.GetReportsPrivatePicture(out err, PlaceShortCut, UserName, ClientName, ReportId);
        }
        
        public bool GetActiveCode(out string Err, string ServerName, string DB, string Info, string CompanyName, string PersonName, string Mobile, string WorkType, string Address, string Desc, string Email, string Code1, string Tag) {
            using (new NoSynchronizationContext()) return base.Channel.GetActiveCode(out Err, ServerName, DB, Info, CompanyName, PersonName, Mobile, WorkType, Address, Desc, Email, Code1, Tag);
        }
        
        public bool GetActiveCodeS(out string Err, string ServerName, string DB, string Info, string CompanyName, string PersonName, string Mobile, string WorkType, string State, string Address, string Desc, string Email, string Code1, string Tag) {
            using (new NoSynchronizationContext()) return base.Channel.GetActiveCodeS(out Err, ServerName, DB, Info, CompanyName, PersonName, Mobile, WorkType, State, Address, Desc, Email, Code1, Tag);
        }
        
        public string[] GetLockPortal(out string Err, string Info, string UserName, string Pass, string Code1, string ServerName, string DBName, string Tag) {
            using (new NoSynchronizationContext()) return base.Channel.GetLockPortal(out Err, Info, UserName, Pass, Code1, ServerName, DBName, Tag);
        }
        
        public System.Data.DataTable GetTableData(out string err, string PlaceDesc, string UserName, string ComputerName, int TableId, string Tag) {
            using (new NoSynchronizationContext()) return base.Channel.GetTableData(out err, PlaceDesc, UserName, ComputerName, TableId, Tag);
        }
        
        public string GetObject(out string err, string PlaceDesc, string UserName, string ComputerName, string ObjectName, string Tag) {
            using (new NoSynchronizationContext()) return base.Channel.GetObject(out err, PlaceDesc, UserName, ComputerName, ObjectName, Tag);
        }
    }
}
