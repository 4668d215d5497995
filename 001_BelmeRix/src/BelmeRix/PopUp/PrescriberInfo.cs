/*
 * Shows a borderless, read-only popup with one prescriber's details. The caller sets PrescriberID
 * before showing the form. On load, the form reads the matching rx_prescriber row, joined to
 * rx_master for the state description, and copies its fields into labels. The Sure Scripts start
 * and end times go into two hidden date controls, and the service-level codes go to
 * getServiceLevel. That method turns the codes into descriptions and sets the ACTIVE or INACTIVE
 * status from the hidden end time. Escape or the zero-size Cancel button closes the form.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;

namespace BelmeRix.PopUp
{
    internal class PrescriberInfo : Form
    {
        private Label label1;
        private Label lblDEA;
        private Label label10;
        private Label lblFax;
        private Label lblPhone;
        private Label lblAddress;
        private Label lblName;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lblLicense;
        private Label label15;
        private Label lblNPI;
        private Label label12;
        private Button btnCancel;
        private Label lblSPI;
        private Label label7;
        private Label __lblServiceLvl;
        private Label label6;
        private Label __lblSureScriptStatus;
        private Label lblSureStatus;
        /// <summary>
        /// These stay hidden and only hold the Sure Scripts times read in Load; getServiceLevel
        /// compares the end time with the server date.
        /// </summary>
        private Date dtpSS_ActiveEndTime;
        private Date dtpSS_ActiveStartTime;
        /// <summary>
        /// Must be set before the form loads; an empty or non-numeric value leaves every label at
        /// its designer text.
        /// </summary>
        public string PrescriberID = "";
        private System.ComponentModel.IContainer components = null;

        public PrescriberInfo()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void PrescriberInfo_Load(object sender, EventArgs e)
        {
            long prescriberRecordId;
            if (PrescriberID != "" && long.TryParse(PrescriberID, out prescriberRecordId))
            {
                // Only the first row is used, and the left join keeps the prescriber even when its
                // state id matches no rx_master row.
                DataTable dt = DB.GetData("select rx_master.description as 'State',* from rx_prescriber left join rx_master on rx_master.recordid=rx_prescriber.state where rx_prescriber.recordid=" + prescriberRecordId);
                if (dt.Rows.Count > 0)
                {
                    lblName.Text = dt.Rows[0]["PrescriberName"].ToString() == null ? " " : dt.Rows[0]["PrescriberName"].ToString();
                    // Runs of CRLFs collapse to one, and each pair of spaces becomes one in a
                    // single pass, so four spaces become two. For example, a line, three CRLFs and
                    // another line end up as two lines with one break. City, state and zip are
                    // then appended with their separators even when those parts are empty.
                    lblAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim() + ", " + dt.Rows[0]["City"].ToString() + ", " + dt.Rows[0]["State"].ToString() + " - " + dt.Rows[0]["Zip"].ToString();

                    lblPhone.Text = dt.Rows[0]["Office_Phone"].ToString() == null ? " " : dt.Rows[0]["Office_Phone"].ToString();
                    lblFax.Text = dt.Rows[0]["Fax_Phone"].ToString() == null ? " " : dt.Rows[0]["Fax_Phone"].ToString();
                    lblDEA.Text = dt.Rows[0]["DEA_Number"].ToString() == null ? " " : dt.Rows[0]["DEA_Number"].ToString();
                    lblNPI.Text = dt.Rows[0]["NPI"].ToString() == null ? " " : dt.Rows[0]["NPI"].ToString();
                    lblLicense.Text = dt.Rows[0]["State_License"].ToString() == null ? " " : dt.Rows[0]["State_License"].ToString();
                    lblSPI.Text = dt.Rows[0]["Sure_Scripts_SPI"].ToString() == null ? " " : dt.Rows[0]["Sure_Scripts_SPI"].ToString();
                    // Each time is copied only when it is non-null, non-empty and passes
                    // IsValidateDate; otherwise the control keeps its existing value, which
                    // getServiceLevel still reads.
                    if (dt.Rows[0]["SS_ActiveStartTime"] != DBNull.Value && !string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()) && GARLADOR.ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                    {
                        dtpSS_ActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                    }
                    if (dt.Rows[0]["SS_ActiveEndTime"] != DBNull.Value && !string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()) && GARLADOR.ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                    {
                        dtpSS_ActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                    }
                    getServiceLevel(GARLADOR.ClsGeneral.GetServiceCodes(dt.Rows[0]["ss_ServiceLevel"].ToString()));
                }
            }
        }

        /// <summary>
        /// Builds one entry per code, using the ss_master description when the code matches and the
        /// raw code otherwise, joined by " , ". For example, codes A and B, where only A is known,
        /// give A's description followed by " , B". i counts every appended entry.
        /// </summary>
        private void getServiceLevel(ArrayList ServiceLevelID)
        {
            try
            {
                __lblServiceLvl.Text = "";
                if (ServiceLevelID == null)
                {
                    // A null list shows blanks and INACTIVE and skips both the lookup and the date
                    // check.
                    __lblServiceLvl.Text = "            ";
                    __lblSureScriptStatus.Text = "Inactive".ToUpper();
                    return;
                }
                int i = 0;
                DataTable dt = DB.GetData("select Description,code from ss_master where type = 'ServiceLevel' order by recordid");
                foreach (var item in ServiceLevelID)
                {
                    DataRow[] dr = dt.Select("Code='" + item + "'");
                    if (dr.Length > 0)
                    {
                        if (__lblServiceLvl.Text.Trim() == "")
                            __lblServiceLvl.Text = dr[0]["Description"].ToString();
                        else
                            __lblServiceLvl.Text = __lblServiceLvl.Text + " , " + dr[0]["Description"].ToString();

                        i++;
                    }
                    else
                    {
                        if (__lblServiceLvl.Text.Trim() == "")
                            __lblServiceLvl.Text = item.ToString();
                        else
                            __lblServiceLvl.Text = __lblServiceLvl.Text + " , " + item.ToString();

                        i++;
                    }
                }
                // Both visibility branches apply the same test: ACTIVE only when the end time is
                // on or after the server date and at least one code was listed.
                if (dtpSS_ActiveStartTime.Visible == false || dtpSS_ActiveEndTime.Visible == false)
                {
                    DateTime d = dtpSS_ActiveEndTime.Value;
                    DateTime srDate = ClsGeneral.ServerDate();
                    if (d >= srDate && i > 0)
                    {
                        __lblSureScriptStatus.Text = "Active".ToUpper();
                    }
                    else
                    {
                        __lblSureScriptStatus.Text = "Inactive".ToUpper();
                    }
                }
                else if ((dtpSS_ActiveStartTime.Visible == true) || (dtpSS_ActiveEndTime.Visible == true))
                {
                    DateTime ed = dtpSS_ActiveEndTime.Value;
                    DateTime srDate = ClsGeneral.ServerDate();
                    if (ed >= srDate && i > 0)
                    {
                        __lblSureScriptStatus.Text = "Active".ToUpper();
                    }
                    else
                    {
                        __lblSureScriptStatus.Text = "Inactive".ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and logged with the form name, the method name
                // and application context. Labels keep whatever was set before the failure.
                v.MsgBox(ex.Message);
                Errorlog.WriteError(this.Name,System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message,ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            dtpSS_ActiveEndTime = new Date();
            dtpSS_ActiveStartTime = new Date();
            __lblServiceLvl = new Label();
            label6 = new Label();
            __lblSureScriptStatus = new Label();
            lblSureStatus = new Label();
            lblSPI = new Label();
            label7 = new Label();
            lblLicense = new Label();
            label15 = new Label();
            lblNPI = new Label();
            label12 = new Label();
            lblDEA = new Label();
            label10 = new Label();
            lblFax = new Label();
            lblPhone = new Label();
            lblAddress = new Label();
            lblName = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            btnCancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(295, 173);
            label1.Name = "label1";
            label1.Size = new Size(113, 16);
            label1.TabIndex = 0;
            label1.Text = "Prescriber Info";
            dtpSS_ActiveEndTime.CustomFormat = "MMMM yyyy";
            dtpSS_ActiveEndTime.Direction = "right";
            dtpSS_ActiveEndTime.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            dtpSS_ActiveEndTime.Format = DateTimePickerFormat.Custom;
            dtpSS_ActiveEndTime.Location = new Point(413, 397);
            dtpSS_ActiveEndTime.Name = "dtpSS_ActiveEndTime";
            dtpSS_ActiveEndTime.Size = new Size(114, 20);
            dtpSS_ActiveEndTime.TabIndex = 767564960;
            dtpSS_ActiveEndTime.Visible = false;
            dtpSS_ActiveStartTime.CustomFormat = "MMMM yyyy";
            dtpSS_ActiveStartTime.Direction = "right";
            dtpSS_ActiveStartTime.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            dtpSS_ActiveStartTime.Format = DateTimePickerFormat.Custom;
            dtpSS_ActiveStartTime.Location = new Point(413, 368);
            dtpSS_ActiveStartTime.Name = "dtpSS_ActiveStartTime";
            dtpSS_ActiveStartTime.Size = new Size(114, 20);
            dtpSS_ActiveStartTime.TabIndex = 767564959;
            dtpSS_ActiveStartTime.Visible = false;
            __lblServiceLvl.BackColor = Color.Lavender;
            __lblServiceLvl.ImageAlign = ContentAlignment.TopCenter;
            __lblServiceLvl.Location = new Point(205, 450);
            __lblServiceLvl.Name = "__lblServiceLvl";
            __lblServiceLvl.Size = new Size(322, 91);
            __lblServiceLvl.TabIndex = 225;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(110, 451);
            label6.Name = "label6";
            label6.Size = new Size(81, 13);
            label6.TabIndex = 224;
            label6.Text = "Service Level : ";
            __lblSureScriptStatus.BackColor = Color.Lavender;
            __lblSureScriptStatus.Location = new Point(205, 426);
            __lblSureScriptStatus.Name = "__lblSureScriptStatus";
            __lblSureScriptStatus.Size = new Size(225, 19);
            __lblSureScriptStatus.TabIndex = 227;
            __lblSureScriptStatus.TextAlign = ContentAlignment.MiddleLeft;
            lblSureStatus.AutoSize = true;
            lblSureStatus.BackColor = Color.Transparent;
            lblSureStatus.Location = new Point(120, 429);
            lblSureStatus.Name = "lblSureStatus";
            lblSureStatus.Size = new Size(71, 13);
            lblSureStatus.TabIndex = 226;
            lblSureStatus.Text = "Sure Script :  ";
            lblSPI.AutoSize = true;
            lblSPI.BackColor = Color.Transparent;
            lblSPI.Location = new Point(202, 403);
            lblSPI.Name = "lblSPI";
            lblSPI.Size = new Size(24, 13);
            lblSPI.TabIndex = 16;
            lblSPI.Text = "SPI";
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(161, 403);
            label7.Name = "label7";
            label7.Size = new Size(30, 13);
            label7.TabIndex = 15;
            label7.Text = "SPI :";
            lblLicense.AutoSize = true;
            lblLicense.BackColor = Color.Transparent;
            lblLicense.Location = new Point(202, 379);
            lblLicense.Name = "lblLicense";
            lblLicense.Size = new Size(21, 13);
            lblLicense.TabIndex = 14;
            lblLicense.Text = "Lic";
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(113, 379);
            label15.Name = "label15";
            label15.Size = new Size(78, 13);
            label15.TabIndex = 13;
            label15.Text = "State License :";
            lblNPI.AutoSize = true;
            lblNPI.BackColor = Color.Transparent;
            lblNPI.Location = new Point(202, 358);
            lblNPI.Name = "lblNPI";
            lblNPI.Size = new Size(25, 13);
            lblNPI.TabIndex = 12;
            lblNPI.Text = "NPI";
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(160, 358);
            label12.Name = "label12";
            label12.Size = new Size(31, 13);
            label12.TabIndex = 11;
            label12.Text = "NPI :";
            lblDEA.AutoSize = true;
            lblDEA.BackColor = Color.Transparent;
            lblDEA.Location = new Point(202, 335);
            lblDEA.Name = "lblDEA";
            lblDEA.Size = new Size(29, 13);
            lblDEA.TabIndex = 10;
            lblDEA.Text = "DEA";
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(156, 335);
            label10.Name = "label10";
            label10.Size = new Size(35, 13);
            label10.TabIndex = 9;
            label10.Text = "DEA :";
            lblFax.AutoSize = true;
            lblFax.BackColor = Color.Transparent;
            lblFax.Location = new Point(202, 313);
            lblFax.Name = "lblFax";
            lblFax.Size = new Size(24, 13);
            lblFax.TabIndex = 8;
            lblFax.Text = "Fax";
            lblPhone.AutoSize = true;
            lblPhone.BackColor = Color.Transparent;
            lblPhone.Location = new Point(202, 291);
            lblPhone.Name = "lblPhone";
            lblPhone.Size = new Size(38, 13);
            lblPhone.TabIndex = 7;
            lblPhone.Text = "Phone";
            lblAddress.BackColor = Color.Transparent;
            lblAddress.Location = new Point(202, 237);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(280, 42);
            lblAddress.TabIndex = 6;
            lblAddress.Text = "Address";
            lblName.AutoSize = true;
            lblName.BackColor = Color.Transparent;
            lblName.Location = new Point(202, 212);
            lblName.Name = "lblName";
            lblName.Size = new Size(35, 13);
            lblName.TabIndex = 5;
            lblName.Text = "Name";
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(160, 313);
            label5.Name = "label5";
            label5.Size = new Size(30, 13);
            label5.TabIndex = 4;
            label5.Text = "Fax :";
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(147, 291);
            label4.Name = "label4";
            label4.Size = new Size(44, 13);
            label4.TabIndex = 3;
            label4.Text = "Phone :";
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(140, 237);
            label3.Name = "label3";
            label3.Size = new Size(51, 13);
            label3.TabIndex = 2;
            label3.Text = "Address :";
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(131, 212);
            label2.Name = "label2";
            label2.Size = new Size(60, 13);
            label2.TabIndex = 1;
            label2.Text = "Prescriber :";
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ForeColor = Color.Transparent;
            btnCancel.Location = new Point(673, 35);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(0, 0);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            BackgroundImage = Properties.Resources.defaultpopup;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = btnCancel;
            ClientSize = new Size(707, 573);
            Controls.Add(dtpSS_ActiveEndTime);
            Controls.Add(label1);
            Controls.Add(dtpSS_ActiveStartTime);
            Controls.Add(__lblServiceLvl);
            Controls.Add(btnCancel);
            Controls.Add(label6);
            Controls.Add(__lblSureScriptStatus);
            Controls.Add(lblSureStatus);
            Controls.Add(label2);
            Controls.Add(lblSPI);
            Controls.Add(label3);
            Controls.Add(label7);
            Controls.Add(label4);
            Controls.Add(lblLicense);
            Controls.Add(label5);
            Controls.Add(label15);
            Controls.Add(lblName);
            Controls.Add(lblNPI);
            Controls.Add(lblAddress);
            Controls.Add(label12);
            Controls.Add(lblPhone);
            Controls.Add(lblDEA);
            Controls.Add(lblFax);
            Controls.Add(label10);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PrescriberInfo";
            Padding = new Padding(9);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "PrescriberInfo";
            Load += new EventHandler(PrescriberInfo_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
