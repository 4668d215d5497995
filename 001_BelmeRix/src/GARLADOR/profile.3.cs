/*
 * Picks which Rx rows should be faxed, renders a fax page to a TIFF file, and prints a saved fax
 * image onto a print page. CheckSentDetails empties the input table group by group, looking each
 * RxID up in the fax history of the last seven days. Rows sent in that window are kept only if the
 * user confirms a resend, or without asking when isCustom is set. SaveFaxImage delegates the page
 * drawing to DrawFaxString and returns a file name without its folder or ".tif" extension, while
 * PrintFaxDocument reads its image from RxImagePath.
 */
using GARLADOR.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Utils;
namespace GARLADOR
{
    public partial class profile : Form
    {

        private DataTable CheckSentDetails(DataTable dt, bool IsControl, ProgressBar bar, bool isCustom)
    {
      // Clone copies only the schema, so dtTemp starts empty and collects the rows that should be
      // sent.
      DataTable dtTemp = dt.Clone();
      string strIDName = "";
      DataTable dtFaxSentDetails = new DataTable();
      try
      {
        strIDName = "";
        // The chosen column is used only to label the Rx number in the resend prompt.
        if (IsControl)
          strIDName = "Rx";
        else
          strIDName = "RXprintID";
        // Every processed row is removed from dt, so the loop ends when dt is empty. A blank RxID
        // on the first remaining row stops it early and leaves the rest unprocessed.
        while (dt.Rows.Count > 0)
        {
          string id = dt.Rows[0]["RxID"].ToString().Trim();
          if (id == "")
          {
            break;
          }
          // Selecting every row with the same RxID handles duplicates of one Rx together.
          DataRow[] rowArray = dt.Select("RxID="+id);
          foreach (DataRow r in rowArray)
          {
            if (r["RXID"].ToString().Trim() == "")
            {
              break;
            }
            // Only sends from fewer than seven days ago count. A null status is reported as
            // Pending, and the prompt shows only the first history row.
            dtFaxSentDetails = DB.GetData("Select PrName as 'PrName',PrFax as 'PrFax',CreatedDate, case isnull(status,0) when 0 then 'Pending' when 1 then 'Sent' when 2 then 'InProgress'  when 3 then 'Error' when 4 then 'Delete' else 'Pending' end as 'Status'  from Rx_FaxSentDetails where DATEDIFF(day,CreatedDate,getdate())< 7 and RXID=" + Convert.ToInt64(r["RXID"]).ToString());
            if (dtFaxSentDetails.Rows.Count > 0)
            {
              if (!isCustom)
              {
                if (Validation.v.MsgBoxWarningYesNo("Rx# '" + r[strIDName].ToString().Trim() + "' is already sent to\r\n\r\n" + dtFaxSentDetails.Rows[0]["PrName"].ToString() + "\r\n\r\nFax# " + dtFaxSentDetails.Rows[0]["PrFax"].ToString() + "\r\n\r\nStatus - " + dtFaxSentDetails.Rows[0]["Status"].ToString() + "\r\n\r\nDate - " + dtFaxSentDetails.Rows[0]["CreatedDate"].ToString() + "\r\n\r\nwould you like to send this RX# again..?") == DialogResult.No)
                {
                  // Answering No drops the row entirely, so it is neither sent nor asked about
                  // again.
                  dt.Rows.Remove(r);
                  dt.AcceptChanges();
                }
                else
                {
                  dtTemp.ImportRow(r);
                  dt.Rows.Remove(r);
                  dt.AcceptChanges();
                }
              }
              else
              {
                dtTemp.ImportRow(r);
                dt.Rows.Remove(r);
                dt.AcceptChanges();
              }
            }
            else
            {
              dtTemp.ImportRow(r);
              dt.Rows.Remove(r);
              dt.AcceptChanges();
            }
            // The progress bar advances once per row handled.
            bar.Value++;
          }
        }
      }
      catch
      {
      }
      return dtTemp;
    }

        private void PrintFaxDocument(object o, PrintPageEventArgs e)
        {
            try
            {
                Image imgadded = Image.FromFile(RxImagePath);

                Point loc = new Point(5, 5);
                e.Graphics.DrawImage(imgadded, loc);
                // The image is disposed before deleting because Image.FromFile keeps the file
                // locked while the image is alive.
                imgadded.Dispose();
                File.Delete(RxImagePath);
            }
            catch (Exception)
            {
            }
        }

        public string SaveFaxImage(DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx, string withNotes, bool isCustom, string PrescriberID, string PrescriberName, string FaxNumber)
        {
            string imgName = "";

            imgName = ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + DateTime.Now.ToShortDateString().Replace("/", "");

            Bitmap bitmap = new Bitmap(1, 1);
            // At 204 by 196 dpi, 1728 by 2195 pixels is about 8.5 by 11.2 inches.
            bitmap.SetResolution(204.0f, 196.0f);
            Font printFont = new Font("arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            Graphics graphics = Graphics.FromImage(bitmap);
            bitmap = new Bitmap((Image)bitmap, new Size(1728, 2195));//width=1728 height=2195
            bitmap.SetResolution(204.0f, 196.0f);
            // A new Graphics is needed because the first one draws on the 1×1 bitmap, not the
            // resized one.
            graphics = Graphics.FromImage((Image)bitmap);
            graphics.Clear(Color.White);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            DrawFaxString(graphics, dt, dtGeneric, IsControl, IsMultiRx, withNotes, isCustom, PrescriberID, PrescriberName, FaxNumber);
            graphics.Flush();

            if (!Directory.Exists(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX"))
                Directory.CreateDirectory(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX");

            bitmap.Save(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + imgName + (".tif"), ImageFormat.Tiff);

            // Callers must add the FAX folder path and the ".tif" extension to locate the file.
            return imgName;
        }

    }

}
