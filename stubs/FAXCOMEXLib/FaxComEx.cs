// Stands in for the Windows Fax Service COM library FAXCOMEXLib (a host program; there is no fax
// service here): submitted faxes wait in an outgoing queue that is never sent; the archives are empty.
using System;
using System.Collections.Generic;

namespace FAXCOMEXLib
{
    public enum FAX_PRIORITY_TYPE_ENUM { fptLOW, fptNORMAL, fptHIGH }

    public enum FAX_RECEIPT_TYPE_ENUM { frtNONE, frtMAIL, frtMSGBOX }

    public enum FAX_SCHEDULE_TYPE_ENUM { fstNOW, fstSPECIFIC_TIME, fstDISCOUNT_PERIOD }

    public class FaxRecipient
    {
        public string FaxNumber { get; set; }
        public string Name { get; set; }
    }

    public class FaxRecipients : List<FaxRecipient>
    {
        public FaxRecipient Add(string faxNumber, string recipientName)
        {
            var recipient = new FaxRecipient { FaxNumber = faxNumber, Name = recipientName };
            Add(recipient);
            return recipient;
        }
    }

    public class FaxDocument
    {
        public string Body { get; set; }
        public object Bodies { get; set; }
        public string DocumentName { get; set; }
        public FAX_PRIORITY_TYPE_ENUM Priority { get; set; }
        public FaxRecipients Recipients { get; } = new FaxRecipients();
        public FAX_RECEIPT_TYPE_ENUM ReceiptType { get; set; }
        public FAX_SCHEDULE_TYPE_ENUM ScheduleType { get; set; }
        public DateTime ScheduleTime { get; set; }
        public string Subject { get; set; }
        public string Note { get; set; }

        /// <summary>Queues the fax for each recipient; returns their job ids (object[] of string).</summary>
        public object Submit(string faxServerName)
        {
            var ids = new List<object>();
            foreach (var recipient in Recipients)
                ids.Add(FaxOutgoingQueue.Queue(recipient));
            return ids.ToArray();
        }

        public int Submit2(string faxServerName, out object jobIds)
        {
            jobIds = Submit(faxServerName);
            return 0;
        }
    }

    public class FaxOutgoingJob
    {
        public string Id { get; internal set; }
        public FaxRecipient Recipient { get; internal set; }

        public void Cancel()
        {
            FaxOutgoingQueue.Jobs.Remove(Id);
        }
    }

    public class FaxOutgoingQueue
    {
        /// <summary>
        /// Static, so every FaxServer in the process shares these jobs, and nothing ever sends
        /// them: a job stays here until it is cancelled.
        /// </summary>
        internal static readonly Dictionary<string, FaxOutgoingJob> Jobs = new Dictionary<string, FaxOutgoingJob>();

        internal static string Queue(FaxRecipient recipient)
        {
            var job = new FaxOutgoingJob { Id = Guid.NewGuid().ToString("N"), Recipient = recipient };
            Jobs[job.Id] = job;
            return job.Id;
        }

        public void Refresh()
        {
        }

        public FaxOutgoingJob GetJob(string jobId)
        {
            FaxOutgoingJob job;
            if (!Jobs.TryGetValue(jobId, out job))
                throw new ArgumentException("No fax job " + jobId);
            return job;
        }
    }

    public class FaxOutgoingMessage
    {
        public FaxRecipient Recipient { get; }
        public DateTime SubmissionTime { get; }
        public DateTime TransmissionEnd { get; }

        public void Refresh()
        {
        }

        public void Delete()
        {
        }
    }

    public class FaxOutgoingArchive
    {
        public FaxOutgoingMessage GetMessage(string messageId)
        {
            // Every id fails, even that of a queued job, because no fax is ever sent here, unlike
            // the fax service's archive of sent faxes.
            throw new ArgumentException("No sent fax " + messageId);
        }
    }

    public class FaxIncomingMessage
    {
        public string Id { get; }
        public string CallerId { get; }
        public string CSID { get; }
        public string SenderName { get; }
        public string SenderFaxNumber { get; }
        public string Subject { get; }
        public int Pages { get; }
        public int Size { get; }

        public void CopyTiff(string tiffPath)
        {
        }

        public void Delete()
        {
        }
    }

    public class FaxIncomingMessageIterator
    {
        /// <summary>
        /// Always true, so a loop that checks AtEOF first finds the incoming archive empty and
        /// never reads Message.
        /// </summary>
        public bool AtEOF => true;
        public FaxIncomingMessage Message => null;

        public void MoveNext()
        {
        }
    }

    public class FaxIncomingArchive
    {
        public FaxIncomingMessageIterator GetMessages(int prefetchSize)
        {
            return new FaxIncomingMessageIterator();
        }
    }

    public class FaxFolders
    {
        public FaxOutgoingQueue OutgoingQueue { get; } = new FaxOutgoingQueue();
        public FaxOutgoingArchive OutgoingArchive { get; } = new FaxOutgoingArchive();
        public FaxIncomingArchive IncomingArchive { get; } = new FaxIncomingArchive();
    }

    public class FaxServer
    {
        public FaxFolders Folders { get; } = new FaxFolders();
    }
}
