using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The web camera's pictures of an Rx's bottle (RxRecordIDForEdit) with a comment on the product;
    /// Save keeps the comment as the Rx's product remarks. No camera is reached here: no picture is taken.
    /// </summary>
    public class WebCamCapture : Form
    {
        public string RxRecordIDForEdit = "0";
        public TextBox txtComment;

        public WebCamCapture()
        {
            txtComment = new TextBox { Name = "txtComment", Location = new Point(10, 10), Size = new Size(380, 60), Multiline = true };
            Button btnSave = new Button { Name = "btnSave", Text = "&Save", Location = new Point(10, 80), Size = new Size(90, 27) };
            btnSave.Click += (s, e) =>
            {
                SqlCommand cmd = new SqlCommand("update RX_Process set ProductRemarks = @Remarks where RecordID = @RxID");
                cmd.Parameters.AddWithValue("@Remarks", txtComment.Text.Replace("'", "").ToUpper().Trim());
                cmd.Parameters.AddWithValue("@RxID", Sp.Id(RxRecordIDForEdit));
                DB.GetData(cmd);
                Close();
            };
            Controls.AddRange(new Control[] { txtComment, btnSave });
            ClientSize = new Size(400, 117);
            Text = "Web Cam Capture";
        }
    }
}
