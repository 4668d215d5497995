/*
 * Shows an eligibility exchange side by side: the request on the left grid and the reply on the
 * right, both read-only. When the form loads, each list goes through Fields, which reads every
 * public property of every segment object by reflection and keeps one row per property that has a
 * value.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Shows an eligibility check: every field of the request sent (arrRequest) and of the
    /// payer's reply (arr), segment by segment.
    /// </summary>
    public class ShowEligibilityResponse : Form
    {
        public ArrayList arr;
        public ArrayList arrRequest;
        public string TransType = "";
        public string PlanID = "";
        public string PatientID = "";
        public string PrescriberID = "";
        readonly DataGridView dgvRequest = new DataGridView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(380, 480), ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly DataGridView dgvResponse = new DataGridView { Location = new System.Drawing.Point(400, 12), Size = new System.Drawing.Size(380, 480), ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public ShowEligibilityResponse()
        {
            this.ClientSize = new System.Drawing.Size(792, 504);
            this.Controls.Add(dgvRequest);
            this.Controls.Add(dgvResponse);
            this.Text = "Eligibility Response";
            // The grids are filled on Load, not in the constructor, so the caller must set arr and
            // arrRequest before showing the form; a null list gives an empty grid.
            this.Load += (s, e) =>
            {
                dgvRequest.DataSource = Fields(arrRequest);
                dgvResponse.DataSource = Fields(arr);
            };
        }

        /// <summary>Segment, field and value of each field that has a value.</summary>
        public static DataTable Fields(ArrayList segments)
        {
            var dt = new DataTable();
            dt.Columns.Add("Segment");
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");
            // Segment is the object's type name. Properties whose names contain an underscore are
            // skipped.
            foreach (object o in segments ?? new ArrayList())
                foreach (var p in o.GetType().GetProperties().Where(p => !p.Name.Contains("_")))
                {
                    object v = p.GetValue(o, null);
                    // Null, empty and blank values are left out. A value made of parts, such as A,
                    // separator, B, is shown as "A, B".
                    if (v != null && v.ToString().Trim() != "") dt.Rows.Add(o.GetType().Name, p.Name, v.ToString().Replace(ClaimProcess.NcpdpCodec.ValueSeparator, ", "));
                }
            return dt;
        }
    }
}
