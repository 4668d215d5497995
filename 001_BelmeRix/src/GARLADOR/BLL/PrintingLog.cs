using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class PrintingLog
    {
        public long RecordId { get; set; }
        public string CreatedBy { get; set; }
        public string RPHID { get; set; }
        public string No { get; set; }
        public string PatientName { get; set; }
        public string DrugName { get; set; }
        public string RxStatus { get; set; }

        public void Delete(PrintingLog printingLog)
        {
            Sp.Save("PrintingLog_Delete", printingLog);
        }

        public void AddPrintingLog(PrintingLog printingLog)
        {
            Sp.Save("AddPrintingLog", printingLog);
        }
    }
}
