using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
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

        public DataTable List(long fRecordID)
        {
            return Sp.Table("FormType_List", "@FRecordID", fRecordID);
        }

        public DataTable List()
        {
            return Sp.Table("FormType_List");
        }

        public DataTable ListAll(string name)
        {
            return Sp.Table("FormType_ListAll", "@Name", name);
        }

        public string AddForm()
        {
            return Sp.Value("FormType_AddForm", "@FormName", FormName, "@FormCode", FormCode, "@LeftMargin", LeftMargin, "@RightMargin", RightMargin, "@TopMargin", TopMargin, "@Status", Status, "@CreatedDate", CreatedDate, "@ModifiedDate", ModifiedDate);
        }

        public string UpdateForm()
        {
            return Sp.Value("FormType_UpdateForm", "@FormName", FormName, "@FormCode", FormCode, "@LeftMargin", LeftMargin, "@RightMargin", RightMargin, "@TopMargin", TopMargin, "@Status", Status, "@CreatedDate", CreatedDate, "@ModifiedDate", ModifiedDate, "@RecordID", RecordID);
        }

        public string DeleteForm()
        {
            return Sp.Value("FormType_DeleteForm");
        }
    }
}
