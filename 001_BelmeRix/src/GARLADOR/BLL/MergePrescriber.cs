using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class MergePrescriber
    {
        public string FromPrescriberID { get; set; }
        public string ToPrescriberID { get; set; }
        public string PrescriberName { get; set; }
        public string Address { get; set; }
        public string UserID { get; set; }
        public string RPHID { get; set; }

        public bool UpdateMergePrescriber(MergePrescriber mergePrescriber)
        {
            return Sp.Save("UpdateMergePrescriber", mergePrescriber) == "Success";
        }
    }
}
