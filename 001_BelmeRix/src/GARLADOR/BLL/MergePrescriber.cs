using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A merge of two prescriber records, with the user who made it.</summary>
    public class MergePrescriber
    {
        public string FromPrescriberID { get; set; }
        public string ToPrescriberID { get; set; }
        public string PrescriberName { get; set; }
        public string Address { get; set; }
        public string UserID { get; set; }
        public string RPHID { get; set; }

        /// <summary>Moves everything of FromPrescriberID to ToPrescriberID; true when done.</summary>
        public bool UpdateMergePrescriber(MergePrescriber merge)
        {
            return Sp.Save("UpdateMergePrescriber", merge) == "Success";
        }
    }
}
