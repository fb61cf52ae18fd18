// Stand-in for the Windows fax service interop (FAXCOMEXLib), written from the project's callers.
// The fax service runs here with no fax device: a fax server connects and lists no devices; the rest of
// its components are not on this machine, and using them throws the COMException that COM gives for a
// class that is not registered.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace FAXCOMEXLib
{
    internal static class FaxService
    {
        internal static COMException Absent() =>
            new COMException("The fax service is not installed on this machine (class not registered).", unchecked((int)0x80040154));
    }

    public class FaxServer
    {
        public void Connect(string bstrServerName) { }
        public void Disconnect() { }
        public FaxConfiguration Configuration => throw FaxService.Absent();
        public FaxFolders Folders => throw FaxService.Absent();
        public FaxDevices GetDevices() => new NoDevices();

        private class NoDevices : System.Collections.Generic.List<FaxDevice>, FaxDevices { }

        // The notifications whose handlers the code holds (faxServer_OnIncomingJobAdded, ...); never raised here.
#pragma warning disable CS0067
        public event Action<FaxServer, string> OnIncomingJobAdded, OnIncomingJobRemoved, OnOutgoingJobAdded, OnOutgoingJobRemoved;
        public event Action<FaxServer, string, FaxJobStatus> OnIncomingJobChanged, OnOutgoingJobChanged;
        public event Action<FaxServer> OnServerShutDown, OnIncomingArchiveConfigChange;
    }

    public class FaxServerClass : FaxServer { }

    public interface IFaxDocument
    {
        string Body { get; set; }
        bool AttachFaxToReceipt { get; set; }
        string DocumentName { get; set; }
        string Subject { get; set; }
        string Note { get; set; }
        FaxRecipients Recipients { get; }
        object ConnectedSubmit(FaxServer pFaxServer);
        object Submit(string bstrFaxServerName);
    }

    public class FaxDocument : IFaxDocument
    {
        public FaxDocument() { throw FaxService.Absent(); }
        public string Body { get; set; }
        public bool AttachFaxToReceipt { get; set; }
        public string DocumentName { get; set; }
        public string Subject { get; set; }
        public string Note { get; set; }
        public FaxRecipients Recipients => throw FaxService.Absent();
        public object ConnectedSubmit(FaxServer pFaxServer) => throw FaxService.Absent();
        public object Submit(string bstrFaxServerName) => throw FaxService.Absent();
    }

    public class FaxDocumentClass : FaxDocument { }

    public interface FaxRecipients { FaxRecipient Add(string bstrFaxNumber, string bstrRecipientName); }
    public interface FaxRecipient { string FaxNumber { get; } }
    public interface FaxConfiguration { string ArchiveLocation { get; } }
    public interface FaxDevices : IEnumerable { }
    public interface FaxDevice { string DeviceName { get; } }
    public interface FaxJobStatus { int Status { get; } int ExtendedStatusCode { get; } }

    public interface FaxFolders
    {
        IFaxIncomingArchive IncomingArchive { get; }
        IFaxOutgoingArchive OutgoingArchive { get; }
        FaxOutgoingQueue OutgoingQueue { get; }
    }

    public interface IFaxIncomingArchive
    {
        FaxIncomingMessageIterator GetMessages(int lPrefetchSize);
        FaxIncomingMessage GetMessage(string bstrMessageId);
        void Refresh();
    }

    public interface FaxIncomingMessageIterator
    {
        bool AtEOF { get; }
        FaxIncomingMessage Message { get; }
        void MoveNext();
    }

    public interface FaxIncomingMessage
    {
        string Id { get; }
        void CopyTiff(string bstrTiffPath);
        void Delete();
    }

    public interface IFaxOutgoingArchive { FaxOutgoingMessageIterator GetMessages(int lPrefetchSize); }

    public interface FaxOutgoingMessageIterator
    {
        bool AtEOF { get; }
        FaxOutgoingMessage Message { get; }
        void MoveFirst();
        void MoveNext();
    }

    public interface FaxOutgoingMessage
    {
        string Id { get; }
        FaxRecipient Recipient { get; }
        DateTime OriginalScheduledTime { get; }
    }

    public interface FaxOutgoingQueue
    {
        void Refresh();
        FaxOutgoingJob GetJob(string bstrJobId);
        IFaxOutgoingJobs GetJobs();
    }

    public interface FaxOutgoingJob { DateTime OriginalScheduledTime { get; } }
    public interface IFaxOutgoingJobs : IEnumerable { }
}
