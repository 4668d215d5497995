using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>The DUR codes of an Rx (its Rxdurcode rows) and the nursing homes' sigs.</summary>
    public class Rxprocessdurcodes
    {
        public string SigName { get; set; }
        public string NHID { get; set; }
        public string SigInfo { get; set; }
        public string SigDay { get; set; }
        public string IsPRN { get; set; }
        public string Timings { get; set; }
        public ArrayList objchilddurcode { get; set; }

        /// <summary>Deletes the sig (SigName) of the nursing home (NHID).</summary>
        public void DeleteAllSig(Rxprocessdurcodes sig)
        {
            Sp.Query("delete from Rx_NHSigMaster where SigCode = @SigName and NHID = @NHID", "@SigName", sig.SigName, "@NHID", sig.NHID);
        }

        /// <summary>Saves a sig of the nursing home: name, text, days, PRN and timings.</summary>
        public void AddSigInfo(Rxprocessdurcodes sig)
        {
            Sp.Query("insert into Rx_NHSigMaster (SigCode, NHID, SigInfo, Days, IsPrn, Timings) values (@SigName, @NHID, @SigInfo, @SigDay, @IsPRN, @Timings)",
                "@SigName", sig.SigName, "@NHID", sig.NHID, "@SigInfo", sig.SigInfo, "@SigDay", sig.SigDay, "@IsPRN", sig.IsPRN, "@Timings", sig.Timings);
        }

        /// <summary>Replaces the Rx's DUR/PPS codes (RX_ProcessDurCodes) with the rows in objchilddurcode.</summary>
        public bool InsertData(string rxID)
        {
            Sp.Query("delete from RX_ProcessDurCodes where RxID = @RxID", "@RxID", rxID);
            foreach (Rxdurcode code in objchilddurcode)
            {
                code.RxID = rxID;
                Sp.Insert("RX_ProcessDurCodes", code);
            }
            return true;
        }
    }
}
