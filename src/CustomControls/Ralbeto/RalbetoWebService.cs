// Stands in for the text-message providers (Magfa, Candoo, a GSM modem, 5000, Asank, Linko): their
// servers and devices are not reachable from here, so connecting is refused and nothing is sent.
using System;
using System.Collections.Generic;
using Types;

namespace CustomControls.Ralbeto
{
    /// <summary>
    /// A text-message provider: its account, the messages to send, and the status of sent ones.
    /// </summary>
    public interface IRalbetoService : IDisposable
    {
        List<RalbetoOutInfo> RalbetoOuts { get; }
        bool Connected { get; }
        event EventHandler<GetStatusOnePartEventArgs> GetStatusOnePart;
        CustomException Connect(ConnectRalbetoInfo info);
        bool Send(RalbetoOutInfo message);
        void GetMessagesStatus(IEnumerable<RalbetoCheckStatus> messages);
    }

    /// <summary>
    /// A provider that can't be reached: Connect refuses, so no message goes out.
    /// </summary>
    public class RalbetoWebService : IRalbetoService
    {
        public List<RalbetoOutInfo> RalbetoOuts { get; } = new List<RalbetoOutInfo>();
        public bool Connected { get; private set; }
        public event EventHandler<GetStatusOnePartEventArgs> GetStatusOnePart;

        /// <summary>
        /// The provider of a setting's sender type (0 Magfa, 1 Candoo, 2 GSM modem, 3 5000,
        /// 4 Asank, 5 Linko).
        /// </summary>
        public static IRalbetoService Create(int senderType)
        {
            switch (senderType)
            {
                case 1: return new RalbetoWebCando();
                case 2: return new RalbetoGSMService();
                case 3: return new Ralbeto5000();
                case 4: return new RalbetoAsank();
                case 5: return new RalbetoLinko();
                default: return new RalbetoWebMagfa();
            }
        }

        public CustomException Connect(ConnectRalbetoInfo info)
        {
            Connected = false;
            return new CustomException("سرویس ارسال پیامک " + GetType().Name + " در دسترس نیست");
        }

        public bool Send(RalbetoOutInfo message)
        {
            message.ErrorText = "سرویس ارسال پیامک وصل نیست";
            return false;
        }

        public void GetMessagesStatus(IEnumerable<RalbetoCheckStatus> messages)
        {
            if (GetStatusOnePart != null)
                GetStatusOnePart(this, new GetStatusOnePartEventArgs(new List<RalbetoCheckStatus>(messages), new CustomException("سرویس ارسال پیامک وصل نیست")));
        }

        public void Dispose()
        {
            Connected = false;
        }
    }

    public class RalbetoWebMagfa : RalbetoWebService { }
    public class RalbetoWebCando : RalbetoWebService { }
    public class RalbetoGSMService : RalbetoWebService { }
    public class Ralbeto5000 : RalbetoWebService { }
    public class RalbetoAsank : RalbetoWebService { }
    public class RalbetoLinko : RalbetoWebService { }
}
