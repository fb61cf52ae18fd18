using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using ClientService.ServiceReference2;
using Message = ClientService.ServiceReference2.Message;
using DataApp;

namespace ClientService
{
    /// <summary>
    /// The chat channel of the session's user: a duplex IChat channel to the chat service on the
    /// server that the setting ERP_CHAT_SERVER names (127.0.0.1:8731 by default). When a connected
    /// channel faults, OnInnerChannel_Faulted is raised and the main window connects anew.
    /// </summary>
    public class ClientChatService : IChatCallback
    {
        public delegate void TInnerChannelFaulted();
        public event TInnerChannelFaulted OnInnerChannel_Faulted;

        private readonly TData FData;
        private DuplexChannelFactory<IChat> FFactory;
        private IChat FChannel;
        private readonly Client FClient = new Client();

        public ClientChatService(TData AData)
        {
            FData = AData;
        }

        /// <summary>Opens the channel and signs the user in; throws when the service can't be reached.</summary>
        public bool Connect()
        {
            string server = Environment.GetEnvironmentVariable("ERP_CHAT_SERVER");
            var address = new EndpointAddress("net.tcp://" + (string.IsNullOrEmpty(server) ? "127.0.0.1:8731" : server) + "/Chat");
            // Without transaction flow (the binding's default): Mono's flow element would leave its
            // transaction as the thread's ambient one, and every later connection would enlist in it.
            var binding = new CustomBinding(new NetTcpBinding(SecurityMode.None));
            binding.Elements.Remove<TransactionFlowBindingElement>();
            FFactory = new DuplexChannelFactory<IChat>(new InstanceContext(this), binding, address);
            FChannel = FFactory.CreateChannel();
            bool connected = FChannel.Connect(FClient);
            ((ICommunicationObject)FChannel).Faulted += delegate
            {
                if (OnInnerChannel_Faulted != null)
                    OnInnerChannel_Faulted();
            };
            return connected;
        }

        public void Disconnect()
        {
            if (FChannel == null)
                return;
            try
            {
                FChannel.Disconnect(FClient);
                ((ICommunicationObject)FChannel).Close();
            }
            catch (Exception)
            {
                ((ICommunicationObject)FChannel).Abort();
            }
            FChannel = null;
        }

        public bool Receive(Message msg) { return true; }
        public void AnotherUserLogin(Client cl) { }
        public void AnotherUserLogout(Client cl) { }
        public void UserStatsChange(Client cl) { }
        public void IsWriting(Client cli) { }

        public DataTable ExecSql(out string Err, string Query)
        {
            Err = "";
            return FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Query, out Err);
        }

        public List<byte> GetScreen(out bool IsNewImage, byte Color, double Scale, byte Quality, Point CursorPos, MouseButtons MouseButton)
        {
            IsNewImage = false;
            return new List<byte>();
        }

        public string GetVersion() { return Application.ProductVersion; }

        public IAsyncResult BeginReceive(Message msg, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public bool EndReceive(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginAnotherUserLogin(Client cl, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public void EndAnotherUserLogin(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginAnotherUserLogout(Client cl, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public void EndAnotherUserLogout(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginUserStatsChange(Client cl, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public void EndUserStatsChange(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginIsWriting(Client cli, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public void EndIsWriting(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginExecSql(string Query, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public DataTable EndExecSql(out string Err, IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginGetScreen(byte Color, double Scale, byte Quality, Point CursorPos, MouseButtons MouseButton, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public List<byte> EndGetScreen(out bool IsNewImage, IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginGetVersion(AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
        public string EndGetVersion(IAsyncResult result) { throw new NotSupportedException(); }
    }
}
