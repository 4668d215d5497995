using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Rxprocessdurcodes
    {
        public string SigName { get; set; }
        public string NHID { get; set; }
        public string SigInfo { get; set; }
        public string SigDay { get; set; }
        public string IsPRN { get; set; }
        public string Timings { get; set; }
        public ArrayList objchilddurcode { get; set; }

        public void DeleteAllSig(Rxprocessdurcodes rxprocessdurcodes)
        {
            Sp.Save("DeleteAllSig", rxprocessdurcodes);
        }

        public void AddSigInfo(Rxprocessdurcodes rxprocessdurcodes)
        {
            Sp.Save("AddSigInfo", rxprocessdurcodes);
        }

        public bool InsertData(string cobRxID)
        {
            return Sp.Value("InsertData", "@CobRxID", cobRxID) == "Success";
        }
    }
}
