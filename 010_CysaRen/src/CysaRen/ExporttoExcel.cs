/*
 * Writes a DataTable through ExcelWriter as a single worksheet, with one header row of column
 * captions and then one row per data row. Any exception shows its message in a Retry/Cancel
 * dialog. Retry reruns the whole export from the start, and Cancel ends it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CysaRen
{
    public class ExporttoExcel
    {
        public static void ExcelExport(DataTable data, string fileName, bool openAfter)
        {

            // Starting at Retry makes the loop run at least once. It ends only when a success or
            // the user's Cancel changes result.
            DialogResult result = DialogResult.Retry;
            while (result == DialogResult.Retry)
            {
                try
                {
                    using (ExcelWriter xlsWriter = new ExcelWriter(fileName))
                    {
                        xlsWriter.WriteStartDocument();
                        xlsWriter.WriteStartWorksheet("Sheet1");
                        xlsWriter.WriteStartRow();
                        foreach (DataColumn col in data.Columns)
                        {
                            xlsWriter.WriteExcelUnstyledCell(col.Caption);
                        }
                        xlsWriter.WriteEndRow();
                        foreach (DataRow row in data.Rows)
                        {
                            xlsWriter.WriteStartRow();
                            foreach (object value in row.ItemArray)
                            {
                                // DBNull values become empty strings, so each row still writes one
                                // cell per column.
                                if (value != System.DBNull.Value)
                                    xlsWriter.WriteExcelAutoStyledCell(value);
                                else
                                    xlsWriter.WriteExcelAutoStyledCell("");
                            }
                            xlsWriter.WriteEndRow();
                        }
                        xlsWriter.WriteEndWorksheet();
                        xlsWriter.WriteEndDocument();
                        xlsWriter.Close();
                        // Setting Cancel here stops the retry loop after a successful write.
                        result = DialogResult.Cancel;
                        MessageBox.Show("Export Successfully");

                    }
                }
                catch (Exception ex)
                {
                    // The dialog's answer drives the loop: Retry repeats the export from a new
                    // ExcelWriter on fileName.
                    result = MessageBox.Show(ex.Message, "Excel Export", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information);
                }
            }
        }
    }
}
