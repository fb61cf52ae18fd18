// Stand-in for OpenPop (OpenPop.Pop3, OpenPop.Mime), written from the project's callers.
// The POP3 conversation is MailKit's: with no mail server reachable, Connect throws its socket error.
using System;

namespace OpenPop.Pop3
{
    public enum AuthenticationMethod { UsernameAndPassword }

    public class Pop3Client : IDisposable
    {
        private readonly MailKit.Net.Pop3.Pop3Client _Client = new MailKit.Net.Pop3.Pop3Client();

        public void Connect(string hostname, int port, bool useSsl) => _Client.Connect(hostname, port, useSsl);

        public void Authenticate(string username, string password, AuthenticationMethod authenticationMethod)
        {
            // USER and PASS: no SASL mechanism is offered.
            _Client.AuthenticationMechanisms.Clear();
            _Client.Authenticate(username, password);
        }

        public int GetMessageCount() => _Client.GetMessageCount();

        public void Dispose()
        {
            if (_Client.IsConnected) _Client.Disconnect(true);
            _Client.Dispose();
        }
    }
}

namespace OpenPop.Mime
{
    /// <summary>A mail message; the code names it in using aliases only.</summary>
    public class Message { }
}
