using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A nursing-home form layout (Rx_FormType): its name, code and print margins.</summary>
    public class FormType
    {
        public string FormName { get; set; }
        public string FormCode { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public string Status { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public long RecordID { get; set; }

        /// <summary>The form's row (Name, margins).</summary>
        public DataTable List(long recordID)
        {
            return Sp.Query("select RecordID, FormName as Name, FormCode, LeftMargin, RightMargin, TopMargin, Status from Rx_FormType where RecordID = @RecordID", "@RecordID", recordID);
        }

        /// <summary>The active forms.</summary>
        public DataTable List()
        {
            return Sp.Query("select RecordID, FormName as Name, FormCode from Rx_FormType where isnull(Status, '1') = '1' order by FormName");
        }

        /// <summary>Forms whose name starts with the text, as the form grid shows them.</summary>
        public DataTable ListAll(string name)
        {
            return Sp.Query("select row_number() over (order by FormName) as SNo, RecordID as RecordId, FormName as Name, FormCode, FormCode as FormType, LeftMargin, RightMargin, TopMargin " +
                "from Rx_FormType where isnull(Status, '1') <> '2' and FormName like @Name order by FormName", "@Name", name + "%");
        }

        /// <summary>Saves this form as a new row; "Success" or the error.</summary>
        public string AddForm()
        {
            return Sp.Save("FormType_Add", this);
        }

        public string UpdateForm()
        {
            return Sp.Save("FormType_Update", this);
        }

        public string DeleteForm()
        {
            return Sp.Save("FormType_Delete", this);
        }
    }
}
