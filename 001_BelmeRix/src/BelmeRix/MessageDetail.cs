/*
 * Shows one prescription's message record in a borderless summary form. The caller sets RxRecorid
 * before the form loads. On Load, two queries run: one reads the local account settings, and one
 * joins the rx, request, prescriber and message-type tables. The first row of each is copied into
 * the value labels, whose "_" text is the placeholder. Any exception is logged, and it leaves
 * every label not yet filled at "_".
 */
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix
{
    internal partial class MessageDetail : Form
    {
        /// <summary>
        /// Must hold an integer string. Convert.ToInt64 on an empty or non-numeric value throws, so
        /// nothing is shown and the error is only logged.
        /// </summary>
        public string RxRecorid = "";
        public MessageDetail()
        {
            Tag = true;
            InitializeComponent();
        }
        private void MessageDetail_Load(object sender, EventArgs e)
        {
            try
            {
              DataTable dtLocalSSAccount = DB.GetData("select surescriptid,SureScriptUserName,surescriptmailboxid,surescriptpassword from dbo.RX_PhrmRxProsessing");
                // The id is converted to Int64 before it is concatenated, so only a number reaches
                // the SQL text.
                DataTable dt = DB.GetData("select a.Sure_Scripts_SPI as 'SPI',convert(varchar(20),s.CreatedDate,101) as SentDate,a.office_phone,a.clinic_name,s.Req_MsgID,s.Res_MsgID,s.[To],ss_msgtype.Description,* " +
                    " from rxv_process p left join SS_Request s on p.rxid=s.rxid left join rx_prescriber a on a.recordid = p.prescriberid left join ss_msgtype on ss_msgtype.recordid=s.msgtype where p.rxid=" + Convert.ToInt64(RxRecorid));

                // Every read uses Rows[0]. An empty result throws here and ends the load with all
                // labels at "_".
                lblMsgID__.Text = dt.Rows[0]["Req_MsgID"].ToString();
                lblRelatesMsgID__.Text = dt.Rows[0]["Res_MsgID"].ToString();
                lblRx1__.Text = dt.Rows[0]["RxPrintID"].ToString();
                lblMsgType__.Text = dt.Rows[0]["Description"].ToString();
                lblReceiveDate__.Text = dt.Rows[0]["SentDate"].ToString();

                // The sender and receiver values fill panel2, which the designer keeps hidden
                // (Visible = false).
                lblSenderAcctName.Text = dtLocalSSAccount.Rows[0]["SureScriptUserName"].ToString();
                lblSenderSPI.Text = dtLocalSSAccount.Rows[0]["SureScriptID"].ToString();
                lblReceiverAccName.Text = dt.Rows[0]["PrescriberName"].ToString();
                lblNCPDP.Text = dt.Rows[0]["To"].ToString();



                lblPrescriberName____.Text = dt.Rows[0]["PrescriberName"].ToString();
                // When the street is empty, the city goes first, so the label does not open with a
                // blank line; for example, "" and "Springfield" give "Springfield" and a newline.
                if (dt.Rows[0]["PrAddress"].ToString() == "")
                {
                    lblPresAddress1____.Text = dt.Rows[0]["Prcity"].ToString() + Environment.NewLine + dt.Rows[0]["PrAddress"].ToString();
                }
                else
                {
                    lblPresAddress1____.Text = dt.Rows[0]["PrAddress"].ToString() + Environment.NewLine + dt.Rows[0]["Prcity"].ToString();
                }
                lblPresPhone1____.Text = GARLADOR.ClsGeneral.formatPhoneNo(dt.Rows[0]["office_phone"].ToString());

                lblDrugName____.Text = dt.Rows[0]["Drug_Name"].ToString();

                lblPatientName____.Text = dt.Rows[0]["Patient Name"].ToString();

                // This is the same street-or-city-first ordering as the prescriber address above.
                if (dt.Rows[0]["Address"].ToString() == "")
                {
                    lblAddress1____.Text = dt.Rows[0]["Prcity"].ToString() + Environment.NewLine + dt.Rows[0]["Address"].ToString();
                }
                else
                {
                    lblAddress1____.Text = dt.Rows[0]["Address"].ToString() + Environment.NewLine + dt.Rows[0]["Prcity"].ToString();
                }
                // Single quotes are doubled so that the gender value stays a literal inside the
                // DataTable.Select filter.
                DataRow[] dr = GlobalData.GlobalVariables.DTRxMaster.Select("RecordID='" + dt.Rows[0]["Gender"].ToString().Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // If no RecordID matches, the gender label keeps its "_" placeholder.
                    lblGender1____.Text = dr[0].ItemArray[2].ToString();
                }
                // An empty or unparsable date throws here and skips every label after it.
                lblPatientDOB____.Text = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString()).ToString("MM/dd/yyyy");


                lblSPI1____.Text = dt.Rows[0]["SPI"].ToString();
                lblNDC1____.Text = GARLADOR.ClsGeneral.FromatDrugNDC(dt.Rows[0]["NDC_ProductID"].ToString());
                lblQty1____.Text = dt.Rows[0]["OrderedQty"].ToString();
                lblRefill1____.Text = dt.Rows[0]["Refills"].ToString();
                lblWrittenDate1____.Text = Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString()).ToString("MM/dd/yyyy");
                lblFillDate1____.Text = Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString()).ToString("MM/dd/yyyy");

            }
            catch (Exception ex)
            {
                // Errors are only logged and never shown, so the form still opens with partly
                // filled labels.
                Errorlog.WriteError("MessageDetail", "MessageDetail_Load", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
