namespace ClientService.ServiceReference2 {
    using System.Data;
    using System.Collections.Generic;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference2.IChat", CallbackContract=typeof(ClientService.ServiceReference2.IChatCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IChat {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Connect", ReplyAction="http://tempuri.org/IChat/ConnectResponse")]
        bool Connect(ClientService.ServiceReference2.Client client);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/Connect", ReplyAction="http://tempuri.org/IChat/ConnectResponse")]
        System.IAsyncResult BeginConnect(ClientService.ServiceReference2.Client client, System.AsyncCallback callback, object asyncState);
        
        bool EndConnect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Send", ReplyAction="http://tempuri.org/IChat/SendResponse")]
        bool Send(out bool InsertToDB, ClientService.ServiceReference2.Message msg);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/Send", ReplyAction="http://tempuri.org/IChat/SendResponse")]
        System.IAsyncResult BeginSend(ClientService.ServiceReference2.Message msg, System.AsyncCallback callback, object asyncState);
        
        bool EndSend(out bool InsertToDB, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/SendOffline", ReplyAction="http://tempuri.org/IChat/SendOfflineResponse")]
        bool SendOffline(out string err, int CustomerId, int UserId, string UserName, int SupporterId, string Message, bool IsSendedBySupporter);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/SendOffline", ReplyAction="http://tempuri.org/IChat/SendOfflineResponse")]
        System.IAsyncResult BeginSendOffline(int CustomerId, int UserId, string UserName, int SupporterId, string Message, bool IsSendedBySupporter, System.AsyncCallback callback, object asyncState);
        
        bool EndSendOffline(out string err, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, IsTerminating=true, Action="http://tempuri.org/IChat/Disconnect")]
        void Disconnect(ClientService.ServiceReference2.Client client);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, IsTerminating=true, AsyncPattern=true, Action="http://tempuri.org/IChat/Disconnect")]
        System.IAsyncResult BeginDisconnect(ClientService.ServiceReference2.Client client, System.AsyncCallback callback, object asyncState);
        
        void EndDisconnect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetCurrentUsers", ReplyAction="http://tempuri.org/IChat/GetCurrentUsersResponse")]
        System.Collections.Generic.List<ClientService.ServiceReference2.Client> GetCurrentUsers(bool IsForSupporter);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetCurrentUsers", ReplyAction="http://tempuri.org/IChat/GetCurrentUsersResponse")]
        System.IAsyncResult BeginGetCurrentUsers(bool IsForSupporter, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<ClientService.ServiceReference2.Client> EndGetCurrentUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetAllUsers", ReplyAction="http://tempuri.org/IChat/GetAllUsersResponse")]
        System.Collections.Generic.List<ClientService.ServiceReference2.Client> GetAllUsers();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetAllUsers", ReplyAction="http://tempuri.org/IChat/GetAllUsersResponse")]
        System.IAsyncResult BeginGetAllUsers(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<ClientService.ServiceReference2.Client> EndGetAllUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/ChangeState")]
        void ChangeState(ClientService.ServiceReference2.Client client);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/ChangeState")]
        System.IAsyncResult BeginChangeState(ClientService.ServiceReference2.Client client, System.AsyncCallback callback, object asyncState);
        
        void EndChangeState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/Writing")]
        void Writing(ClientService.ServiceReference2.Client Sender, ClientService.ServiceReference2.Client Receiver);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/Writing")]
        System.IAsyncResult BeginWriting(ClientService.ServiceReference2.Client Sender, ClientService.ServiceReference2.Client Receiver, System.AsyncCallback callback, object asyncState);
        
        void EndWriting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetOfflineMess", ReplyAction="http://tempuri.org/IChat/GetOfflineMessResponse")]
        System.Data.DataTable GetOfflineMess(bool IsForSupporter, int CustomerId, int UserId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetOfflineMess", ReplyAction="http://tempuri.org/IChat/GetOfflineMessResponse")]
        System.IAsyncResult BeginGetOfflineMess(bool IsForSupporter, int CustomerId, int UserId, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndGetOfflineMess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetChatHistory", ReplyAction="http://tempuri.org/IChat/GetChatHistoryResponse")]
        System.Data.DataTable GetChatHistory(int CustomerId, int UserId, string Date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetChatHistory", ReplyAction="http://tempuri.org/IChat/GetChatHistoryResponse")]
        System.IAsyncResult BeginGetChatHistory(int CustomerId, int UserId, string Date, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndGetChatHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetStartUpMess", ReplyAction="http://tempuri.org/IChat/GetStartUpMessResponse")]
        System.Collections.Generic.List<ClientService.ServiceReference2.StartUpMessage> GetStartUpMess(int CustomerId, int UserId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetStartUpMess", ReplyAction="http://tempuri.org/IChat/GetStartUpMessResponse")]
        System.IAsyncResult BeginGetStartUpMess(int CustomerId, int UserId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<ClientService.ServiceReference2.StartUpMessage> EndGetStartUpMess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetUserScreen", ReplyAction="http://tempuri.org/IChat/GetUserScreenResponse")]
        System.Collections.Generic.List<byte> GetUserScreen(out bool IsNewImage, int CustomerId, int UserId, byte Color, double Scale, byte Quality, System.Drawing.Point CursorPos, System.Windows.Forms.MouseButtons MouseButton);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetUserScreen", ReplyAction="http://tempuri.org/IChat/GetUserScreenResponse")]
        System.IAsyncResult BeginGetUserScreen(int CustomerId, int UserId, byte Color, double Scale, byte Quality, System.Drawing.Point CursorPos, System.Windows.Forms.MouseButtons MouseButton, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<byte> EndGetUserScreen(out bool IsNewImage, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetAppVersion", ReplyAction="http://tempuri.org/IChat/GetAppVersionResponse")]
        string GetAppVersion(int CustomerId, int UserId, bool IsForSupporter);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetAppVersion", ReplyAction="http://tempuri.org/IChat/GetAppVersionResponse")]
        System.IAsyncResult BeginGetAppVersion(int CustomerId, int UserId, bool IsForSupporter, System.AsyncCallback callback, object asyncState);
        
        string EndGetAppVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/ExecQuery", ReplyAction="http://tempuri.org/IChat/ExecQueryResponse")]
        System.Data.DataTable ExecQuery(out string Err, int CustomerId, int UserId, string Query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/ExecQuery", ReplyAction="http://tempuri.org/IChat/ExecQueryResponse")]
        System.IAsyncResult BeginExecQuery(int CustomerId, int UserId, string Query, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndExecQuery(out string Err, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/UpdateContactInfo")]
        void UpdateContactInfo(int CustomerId, int UserId, int PesonId, string UserName, System.Collections.Generic.List<string> info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/UpdateContactInfo")]
        System.IAsyncResult BeginUpdateContactInfo(int CustomerId, int UserId, int PesonId, string UserName, System.Collections.Generic.List<string> info, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateContactInfo(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IChatCallback {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Receive", ReplyAction="http://tempuri.org/IChat/ReceiveResponse")]
        bool Receive(ClientService.ServiceReference2.Message msg);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/Receive", ReplyAction="http://tempuri.org/IChat/ReceiveResponse")]
        System.IAsyncResult BeginReceive(ClientService.ServiceReference2.Message msg, System.AsyncCallback callback, object asyncState);
        
        bool EndReceive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/AnotherUserLogin")]
        void AnotherUserLogin(ClientService.ServiceReference2.Client cl);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/AnotherUserLogin")]
        System.IAsyncResult BeginAnotherUserLogin(ClientService.ServiceReference2.Client cl, System.AsyncCallback callback, object asyncState);
        
        void EndAnotherUserLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/AnotherUserLogout")]
        void AnotherUserLogout(ClientService.ServiceReference2.Client cl);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/AnotherUserLogout")]
        System.IAsyncResult BeginAnotherUserLogout(ClientService.ServiceReference2.Client cl, System.AsyncCallback callback, object asyncState);
        
        void EndAnotherUserLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/UserStatsChange")]
        void UserStatsChange(ClientService.ServiceReference2.Client cl);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/UserStatsChange")]
        System.IAsyncResult BeginUserStatsChange(ClientService.ServiceReference2.Client cl, System.AsyncCallback callback, object asyncState);
        
        void EndUserStatsChange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/IsWriting")]
        void IsWriting(ClientService.ServiceReference2.Client cli);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/IsWriting")]
        System.IAsyncResult BeginIsWriting(ClientService.ServiceReference2.Client cli, System.AsyncCallback callback, object asyncState);
        
        void EndIsWriting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/ExecSql", ReplyAction="http://tempuri.org/IChat/ExecSqlResponse")]
        System.Data.DataTable ExecSql(out string Err, string Query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/ExecSql", ReplyAction="http://tempuri.org/IChat/ExecSqlResponse")]
        System.IAsyncResult BeginExecSql(string Query, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndExecSql(out string Err, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetScreen", ReplyAction="http://tempuri.org/IChat/GetScreenResponse")]
        System.Collections.Generic.List<byte> GetScreen(out bool IsNewImage, byte Color, double Scale, byte Quality, System.Drawing.Point CursorPos, System.Windows.Forms.MouseButtons MouseButton);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetScreen", ReplyAction="http://tempuri.org/IChat/GetScreenResponse")]
        System.IAsyncResult BeginGetScreen(byte Color, double Scale, byte Quality, System.Drawing.Point CursorPos, System.Windows.Forms.MouseButtons MouseButton, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<byte> EndGetScreen(out bool IsNewImage, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/GetVersion", ReplyAction="http://tempuri.org/IChat/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/GetVersion", ReplyAction="http://tempuri.org/IChat/GetVersionResponse")]
        System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetVersion(System.IAsyncResult result);
    }
}
