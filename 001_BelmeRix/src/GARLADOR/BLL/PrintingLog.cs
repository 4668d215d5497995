using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A row of the label print queue (PrintingLog).</summary>
    public class PrintingLog
    {
        public long RecordId { get; set; }
        public string CreatedBy { get; set; }
        public string RPHID { get; set; }
        public string No { get; set; }
        public string PatientName { get; set; }
        public string DrugName { get; set; }
        public string RxStatus { get; set; }

        /// <summary>Takes the row (RecordId) out of the print queue.</summary>
        public void Delete(PrintingLog log)
        {
            Sp.Query("delete from PrintingLog where RecordId = @RecordId", "@RecordId", log.RecordId);
        }

        /// <summary>Queues an Rx (No) for label printing.</summary>
        public void AddPrintingLog(PrintingLog log)
        {
            Sp.Insert("PrintingLog", log);
        }
    }
}
