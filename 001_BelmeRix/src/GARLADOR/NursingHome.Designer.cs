using System;

namespace GARLADOR
{
    partial class NursingHome
    {
        private void GetID()
        {
            try
            {
                if (NurSId != null && NurSId != "")
                {
                    GetPatientDocument(NurSId.Trim(), "0");
                    dt = objnursing.GetID(NurSId.ToString());
                    GetSig(NurSId);
                    dtPriceStr = GARLADOR.BLL.DB.GetData("Select * from NaursingPriceStructure where NaursingId=" + long.Parse(NurSId.Trim()).ToString() + "; ");
                    if (dt.Columns.Count != 2)
                    {
                        if (dt.Rows.Count == 1)
                        {
                            chkPriceApply.Checked = false;
                            chkControlPriceApply.Checked = false;
                            LoadPriceStructure(dtPriceStr);
                            txtRec.Text = dt.Rows[0]["RecordID"].ToString();
                            txtFacilityID.Text = dt.Rows[0]["FacilityCode"].ToString();
                            if (dt.Rows[0]["LoadMarFromSig"].ToString() == "1")
                            {
                                chkLoadSig.Checked = true;
                            }
                            else
                            {
                                chkLoadSig.Checked = false;
                            }
                            txtCycleInfo.Text = dt.Rows[0]["CycleInfo"].ToString().ToUpper().Trim();
                            txtNurNHName.Text = dt.Rows[0]["Nursing_HomeName"].ToString();
                            txtNurAddress1.Text = dt.Rows[0]["Address1"].ToString();
                            txtNurAddress2.Text = dt.Rows[0]["Address2"].ToString();
                            txtNurAltphone1.Text = dt.Rows[0]["Alt_Phone1"].ToString();
                            txtNurAltphone2.Text = dt.Rows[0]["Alt_Phone2"].ToString();
                            txtNurCity.Text = dt.Rows[0]["City"].ToString();
                            txtFName.Text = dt.Rows[0]["AdminFName"].ToString();
                            txtLName.Text = dt.Rows[0]["AdminLName"].ToString();
                            txtNurFacilitycode.Text = dt.Rows[0]["FacilityCode"].ToString();
                            txtNurFax.Text = dt.Rows[0]["Fax"].ToString();
                            txtNurFirstphysician.Text = dt.Rows[0]["Default_Attending_Phy"].ToString();
                            txtNurLabelNo.Text = dt.Rows[0]["Label_Number"].ToString();
                            txtNurPhone.Text = dt.Rows[0]["Phone"].ToString();
                            txtEmailId.Text = dt.Rows[0]["EmailID"].ToString();
                            txtNurRemark.Text = dt.Rows[0]["Remark"].ToString();
                            txtIndicateRefillDue.Text = dt.Rows[0]["Indicate_Refills_Number"].ToString();
                            txtIndicateControlRefillDue.Text = dt.Rows[0]["Indicate_Control_Refills_Number"].ToString();
                            if (dt.Rows[0]["Techid"].ToString() != "")
                            {
                                cmbTech.SelectedValue = dt.Rows[0]["Techid"].ToString().Trim();
                            }
                            else
                            {
                                cmbTech.SelectedValue = "0";
                            }
                            cmbEmarID.SelectedValue = ((dt.Rows[0]["eMarID"].ToString() == "") ? "0" : dt.Rows[0]["eMarID"].ToString());
                            txtrefEmarID.Text = dt.Rows[0]["RefeMarID"].ToString();
                            chkEmarControl(NurSId);
                            if (dt.Rows[0]["Cycleid"].ToString() != "")
                            {
                                cmbCycle.SelectedValue = dt.Rows[0]["Cycleid"].ToString().Trim();
                            }
                            else
                            {
                                cmbCycle.SelectedValue = "0";
                            }
                            if (dt.Rows[0]["Status"].ToString() != "")
                            {
                                if (dt.Rows[0]["Status"].ToString() == "1")
                                {
                                    OldStatus = "1";
                                    chkStatus.Checked = true;
                                }
                                else
                                {
                                    chkStatus.Checked = false;
                                    OldStatus = "0";
                                }
                            }
                            else
                            {
                                chkStatus.Checked = false;
                            }
                            if (dt.Rows[0]["MARTimeFormat"].ToString().Trim() == "")
                            {
                                cmbMArfromat.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbMArfromat.Text = dt.Rows[0]["MARTimeFormat"].ToString().Trim();
                            }
                            if (dt.Rows[0]["DispenseUsing"].ToString().Trim() == "")
                            {
                                cmbPDisUsing.SelectedIndex = 0;
                            }
                            else
                            {
                                cmbPDisUsing.SelectedValue = dt.Rows[0]["DispenseUsing"].ToString().Trim();
                            }
                            txtChargAccMaxCopayLimit.Text = dt.Rows[0]["ChargeAccMaxCopayLimit"].ToString();
                            txtCashRxMaxLimit.Text = dt.Rows[0]["CashRxMaxLimit"].ToString();
                            txtHighCopayLimit.Text = dt.Rows[0]["HighCopaylimit"].ToString();

                            if (dt.Rows[0]["DrugEducation"].ToString().Trim() == "1") chkDrugEducation.Checked = true; else chkDrugEducation.Checked = false;
                            if (dt.Rows[0]["LtcBilling"].ToString().Trim() == "1") chkLtcBilling.Checked = true; else chkLtcBilling.Checked = false;
                            if (dt.Rows[0]["AutoGenerateStatement"].ToString().Trim() == "1") chkAutoGenerateStatement.Checked = true; else chkAutoGenerateStatement.Checked = false;
                            if (dt.Rows[0]["MedzoomerFacilityOrder"].ToString().Trim() == "1") chkMedzoomerFacilityOrder.Checked = true; else chkMedzoomerFacilityOrder.Checked = false;
                            if (dt.Rows[0]["AutoGenerateVerbalRx"].ToString().Trim() == "1") chkAutoGenerateVerbalRx.Checked = true; else chkAutoGenerateVerbalRx.Checked = false;
                            if (dt.Rows[0]["SendRxImageToLTC"].ToString().Trim() == "1") chkSendRxImageToLTC.Checked = true; else chkSendRxImageToLTC.Checked = false;
                            cmbBillingCycle.SelectedValue = Convert.ToString(dt.Rows[0]["BillingCycle"]) == "" ? "0" : dt.Rows[0]["BillingCycle"].ToString();

                            try
                            {
                                if (dt.Rows[0]["DefaultLabel"].ToString() != "" && dt.Rows[0]["DefaultLabel"].ToString() != null)
                                {
                                    cmbPLanguage.SelectedValue = dt.Rows[0]["DefaultLabel"].ToString();
                                    if (cmbPLanguage.SelectedValue == null)
                                        cmbPLanguage.SelectedIndex = 0;
                                }
                                else
                                {
                                    cmbPLanguage.SelectedIndex = 0;
                                }
                            }
                            catch
                            {
                                cmbPLanguage.SelectedIndex = 0;
                            }
                            cmbPrintonMar.SelectedIndex = dt.Rows[0]["PrintOnMar"].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["PrintOnMar"].ToString());
                            cmbDelivery.SelectedIndex = dt.Rows[0]["Delivery"].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["Delivery"].ToString());
                            if (!string.IsNullOrEmpty(dt.Rows[0]["DefSplPkg"].ToString()))
                            {
                                cmbDefaultSpecialPkg.SelectedValue = dt.Rows[0]["DefSplPkg"].ToString();
                            }
                            else
                            {
                                cmbDefaultSpecialPkg.SelectedIndex = 0;
                            }
                            cmbPRefillRemind.SelectedIndex = Convert.ToInt32(dt.Rows[0]["RefillReminder"].ToString() == "" ? "0" : dt.Rows[0]["RefillReminder"].ToString());
                            if (dt.Rows[0]["DeliveryType"] != null)
                            {
                                cmbDeliveryType.SelectedValue = Convert.ToInt32(ClsGeneral.IsNumeric(dt.Rows[0]["DeliveryType"].ToString()) == true ? dt.Rows[0]["DeliveryType"].ToString() : "0");
                            }

                            if (dt.Rows[0]["LocCode"].ToString() != "" && dt.Rows[0]["LocCode"].ToString() != null)
                            {
                                cmbPLocationCode.SelectedValue = dt.Rows[0]["LocCode"].ToString();
                            }
                            else
                            {
                                cmbPLocationCode.SelectedIndex = 0;
                            }
                            cmbResidanceCode.SelectedIndex = 0;
                            txtNurSecondphysician.Text = dt.Rows[0]["Default_Alternate_Phy"].ToString();
                            if (dt.Rows[0]["State"].ToString() != "")
                            {
                                cmbNurState.SelectedValue = dt.Rows[0]["State"].ToString();
                            }
                            txtNurZip.Text = dt.Rows[0]["Zip"].ToString();
                            chkPassMedicines.Checked = dt.Rows[0]["IsPassMedicines"].ToString().Trim().ToLower() == "true" ? true : false;


                            if (dt.Rows[0]["DefaultForm"].ToString() != "" && dt.Rows[0]["DefaultForm"].ToString() != null)
                                CmbDefaultForm.SelectedValue = dt.Rows[0]["DefaultForm"].ToString();


                            try
                            {
                                cmbPrintMarType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PrintMarType"].ToString());
                            }
                            catch
                            {
                                cmbPrintMarType.SelectedIndex = 1; ////printMared
                            }

                            #region
                            if (dt.Rows[0]["HighCopayTrackLimit"] != null)
                            {
                                txtComayAmt.Text = dt.Rows[0]["HighCopayTrackLimit"].ToString().Trim();
                            }
                            else
                            {
                                txtComayAmt.Text = "";
                            }

                            if (dt.Rows[0]["HighCopayTrackLimitLock"] != null && dt.Rows[0]["HighCopayTrackLimitLock"].ToString().Trim() == "1")
                            {
                                chkLockCopayLimitChange.Checked = true;
                            }
                            else
                            {
                                chkLockCopayLimitChange.Checked = false;
                            }

                            cmbNHTimeFormat.Text = dt.Rows[0]["TimeFormat"].ToString() == "" ? "12 Hour" : dt.Rows[0]["TimeFormat"].ToString();
                            if (cmbNHTimeFormat.Text.Trim().ToString().ToLower() == "text".ToString().ToLower())
                            {
                                visiblesetting(true);
                                cmbOneDay.Text = dt.Rows[0]["OneDay"].ToString() == "" ? "Morning" : dt.Rows[0]["OneDay"].ToString();
                                cmbMorning.Text = dt.Rows[0]["Morning"].ToString() == "" ? "Morning" : dt.Rows[0]["Morning"].ToString();
                                cmbBedtime.Text = dt.Rows[0]["Bedtime"].ToString() == "" ? "Morning" : dt.Rows[0]["Bedtime"].ToString();

                                string[] splittime = dt.Rows[0]["TwoDay"].ToString().Split(',');
                                if (splittime.Length > 1)
                                {
                                    cmbTwoDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbTwoDay2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                }
                                else
                                {
                                    cmbTwoDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbTwoDay2.Text = "Morning".ToString();
                                }
                                splittime = dt.Rows[0]["ThreeDay"].ToString().Split(',');
                                if (splittime.Length > 2)
                                {
                                    cmbThreeDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbThreeDay2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbThreeDay3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                }
                                else
                                {
                                    cmbThreeDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbThreeDay2.Text = "Morning";
                                    cmbThreeDay3.Text = "Morning";
                                }
                                splittime = dt.Rows[0]["FourDay"].ToString().Split(',');
                                if (splittime.Length > 3)
                                {
                                    cmbFourthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbFourthDay2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbFourthDay3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                    cmbFourthDay4.Text = splittime[3].ToString() == "" ? "Morning" : splittime[3].ToString();
                                }
                                else
                                {
                                    cmbFourthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbFourthDay2.Text = "Morning";
                                    cmbFourthDay3.Text = "Morning";
                                    cmbFourthDay4.Text = "Morning";
                                }
                                splittime = dt.Rows[0]["FiveDay"].ToString().Split(',');
                                if (splittime.Length > 4)
                                {
                                    cmbFifthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbFifthDay2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbFifthDay3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                    cmbFifthDay4.Text = splittime[3].ToString() == "" ? "Morning" : splittime[3].ToString();
                                    cmbFifthDay5.Text = splittime[4].ToString() == "" ? "Morning" : splittime[4].ToString();
                                }
                                else
                                {
                                    cmbFifthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbFifthDay2.Text = "Morning";
                                    cmbFifthDay3.Text = "Morning";
                                    cmbFifthDay4.Text = "Morning";
                                    cmbFifthDay5.Text = "Morning";
                                }
                                splittime = dt.Rows[0]["SixDay"].ToString().Split(',');
                                if (splittime.Length > 5)
                                {
                                    cmbSixthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbSixthDay2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbSixthDay3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                    cmbSixthDay4.Text = splittime[3].ToString() == "" ? "Morning" : splittime[3].ToString();
                                    cmbSixthDay5.Text = splittime[4].ToString() == "" ? "Morning" : splittime[4].ToString();
                                    cmbSixthDay6.Text = splittime[5].ToString() == "" ? "Morning" : splittime[5].ToString();
                                }
                                else
                                {
                                    cmbSixthDay1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbSixthDay2.Text = "Morning";
                                    cmbSixthDay3.Text = "Morning";
                                    cmbSixthDay4.Text = "Morning";
                                    cmbSixthDay5.Text = "Morning";
                                    cmbSixthDay6.Text = "Morning";
                                }
                                splittime = dt.Rows[0]["BeforeMeals"].ToString().Split(',');
                                if (splittime.Length > 2)
                                {
                                    cmbBeforeMeal1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbBeforeMeal2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbBeforeMeal3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                }
                                else
                                {
                                    cmbBeforeMeal1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbBeforeMeal2.Text = "Morning";
                                    cmbBeforeMeal3.Text = "Morning";
                                }
                                splittime = dt.Rows[0]["AfterMeals"].ToString().Split(',');
                                if (splittime.Length > 2)
                                {
                                    cmbAfterMeal1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbAfterMeal2.Text = splittime[1].ToString() == "" ? "Morning" : splittime[1].ToString();
                                    cmbAfterMeal3.Text = splittime[2].ToString() == "" ? "Morning" : splittime[2].ToString();
                                }
                                else
                                {
                                    cmbAfterMeal1.Text = splittime[0].ToString() == "" ? "Morning" : splittime[0].ToString();
                                    cmbAfterMeal2.Text = "Morning";
                                    cmbAfterMeal3.Text = "Morning";
                                }

                            }
                            else
                            {
                                visiblesetting(false);

                                dtpOneDay.Text = Convert.ToDateTime(dt.Rows[0]["OneDay"].ToString() == "" ? "00:00" : dt.Rows[0]["OneDay"].ToString()).ToString(TimeFormat);
                                dtpMorning.Text = Convert.ToDateTime(dt.Rows[0]["Morning"].ToString() == "" ? "00:00" : dt.Rows[0]["Morning"].ToString()).ToString(TimeFormat);
                                dtpBedtime.Text = Convert.ToDateTime(dt.Rows[0]["Bedtime"].ToString() == "" ? "00:00" : dt.Rows[0]["Bedtime"].ToString()).ToString(TimeFormat);

                                string[] spltime = dt.Rows[0]["TwoDay"].ToString().Split(',');
                                if (spltime.Length > 1)
                                {
                                    dtpTwoDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpTwoDay2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpTwoDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpTwoDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["ThreeDay"].ToString().Split(',');
                                if (spltime.Length > 2)
                                {
                                    dtpThreeDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpThreeDay2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpThreeDay3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpThreeDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpThreeDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpThreeDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["FourDay"].ToString().Split(',');
                                if (spltime.Length > 3)
                                {
                                    dtpFourDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpFourDay2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpFourDay3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                    dtpFourDay4.Text = Convert.ToDateTime(spltime[3].ToString() == "" ? "00:00" : spltime[3].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpFourDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpFourDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpFourDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpFourDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["FiveDay"].ToString().Split(',');
                                if (spltime.Length > 4)
                                {
                                    dtpFiveDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpFiveDay2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpFiveDay3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                    dtpFiveDay4.Text = Convert.ToDateTime(spltime[3].ToString() == "" ? "00:00" : spltime[3].ToString()).ToString(TimeFormat);
                                    dtpFiveDay5.Text = Convert.ToDateTime(spltime[4].ToString() == "" ? "00:00" : spltime[4].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpFiveDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpFiveDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpFiveDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpFiveDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpFiveDay5.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["SixDay"].ToString().Split(',');
                                if (spltime.Length > 5)
                                {
                                    dtpSixDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpSixDay2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpSixDay3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                    dtpSixDay4.Text = Convert.ToDateTime(spltime[3].ToString() == "" ? "00:00" : spltime[3].ToString()).ToString(TimeFormat);
                                    dtpSixDay5.Text = Convert.ToDateTime(spltime[4].ToString() == "" ? "00:00" : spltime[4].ToString()).ToString(TimeFormat);
                                    dtpSixDay6.Text = Convert.ToDateTime(spltime[5].ToString() == "" ? "00:00" : spltime[5].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpSixDay1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpSixDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpSixDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpSixDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpSixDay5.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpSixDay6.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["BeforeMeals"].ToString().Split(',');
                                if (spltime.Length > 2)
                                {
                                    dtpBeforeMeal1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpBeforeMeal2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpBeforeMeal3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpBeforeMeal1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpBeforeMeal2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpBeforeMeal3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                                spltime = dt.Rows[0]["AfterMeals"].ToString().Split(',');
                                if (spltime.Length > 2)
                                {
                                    dtpAfterMeal1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpAfterMeal2.Text = Convert.ToDateTime(spltime[1].ToString() == "" ? "00:00" : spltime[1].ToString()).ToString(TimeFormat);
                                    dtpAfterMeal3.Text = Convert.ToDateTime(spltime[2].ToString() == "" ? "00:00" : spltime[2].ToString()).ToString(TimeFormat);
                                }
                                else
                                {
                                    dtpAfterMeal1.Text = Convert.ToDateTime(spltime[0].ToString() == "" ? "00:00" : spltime[0].ToString()).ToString(TimeFormat);
                                    dtpAfterMeal2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                    dtpAfterMeal3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                                }
                            }
                            #endregion

                            #region Time Slot
                            if (dt.Rows[0]["IsDispillTimeSlot"].ToString().Trim() == "1")
                            {
                            cmbIsDispill.Checked = true;
                            dtpMFrom.Text = Convert.ToDateTime(dt.Rows[0]["MorningFrom"].ToString().Trim() == "" ? "04:00" : dt.Rows[0]["MorningFrom"].ToString().Trim()).ToString(TimeFormat);
                            dtpMTo.Text = Convert.ToDateTime(dt.Rows[0]["MorningTo"].ToString().Trim() == "" ? "09:59" : dt.Rows[0]["MorningTo"].ToString().Trim()).ToString(TimeFormat);
                            dtpNFrom.Text = Convert.ToDateTime(dt.Rows[0]["NoonFrom"].ToString().Trim() == "" ? "10:00" : dt.Rows[0]["NoonFrom"].ToString().Trim()).ToString(TimeFormat);
                            dtpNTo.Text = Convert.ToDateTime(dt.Rows[0]["NoonTo"].ToString().Trim() == "" ? "13:59" : dt.Rows[0]["NoonTo"].ToString().Trim()).ToString(TimeFormat);
                            dtpEFrom.Text = Convert.ToDateTime(dt.Rows[0]["EveningFrom"].ToString().Trim() == "" ? "14:00" : dt.Rows[0]["EveningFrom"].ToString().Trim()).ToString(TimeFormat);
                            dtpETo.Text = Convert.ToDateTime(dt.Rows[0]["EveningTo"].ToString().Trim() == "" ? "19:59" : dt.Rows[0]["EveningTo"].ToString().Trim()).ToString(TimeFormat);
                            dtpBFrom.Text = Convert.ToDateTime(dt.Rows[0]["BedFrom"].ToString().Trim() == "" ? "20:00" : dt.Rows[0]["BedFrom"].ToString().Trim()).ToString(TimeFormat);
                            dtpBTo.Text = Convert.ToDateTime(dt.Rows[0]["BedTo"].ToString().Trim() == "" ? "03:59" : dt.Rows[0]["BedTo"].ToString().Trim()).ToString(TimeFormat);
                            }
                            else
                            {
                            cmbIsDispill.Checked = false;
                            dtpMFrom.Text = Convert.ToDateTime("04:00").ToString(TimeFormat);
                            dtpMTo.Text = Convert.ToDateTime("09:59").ToString(TimeFormat);
                            dtpNFrom.Text = Convert.ToDateTime("10:00").ToString(TimeFormat);
                            dtpNTo.Text = Convert.ToDateTime("13:59").ToString(TimeFormat);
                            dtpEFrom.Text = Convert.ToDateTime("14:00").ToString(TimeFormat);
                            dtpETo.Text = Convert.ToDateTime("19:59").ToString(TimeFormat);
                            dtpBFrom.Text = Convert.ToDateTime("20:00").ToString(TimeFormat);
                            dtpBTo.Text = Convert.ToDateTime("03:59").ToString(TimeFormat);
                            }

                            #endregion

                            txtNONE.Text = dt.Rows[0]["NONE"].ToString();
                            txtPRN.Text = dt.Rows[0]["PRN"].ToString();

                            txtCSMSLogin.Text = dt.Rows[0]["CSMSLogin"].ToString().Trim();
                            txtCSMSPassword.Text = dt.Rows[0]["CSMSPassword"].ToString().Trim();
                            if (dt.Rows[0]["CsmsStatus"].ToString().Trim() == "1")
                            {
                                chkCsmsStaus.Checked = true;
                            }
                            else
                            {
                                chkCsmsStaus.Checked = true;
                            }

                            if (dt.Rows[0]["IsCsms"].ToString().Trim() == "1")
                            {
                                btnCSMS.Text = "Update To &CSMS";
                            }
                            else
                            {
                                btnCSMS.Text = "Add To &CSMS";
                            }
                            if (dt.Rows[0]["IsAutoRefill"].ToString().Trim() == "1")
                            {
                                cmbAutoRefill.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbAutoRefill.SelectedIndex = 0;
                            }

                            try
                            {
                                cmbPackageType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PackageType"].ToString().Trim());
                            }
                            catch
                            {
                                cmbPackageType.SelectedIndex = 0;
                            }



                            if (dt.Rows[0]["ChargeAccount"].ToString().Trim() == "1")
                            {
                                cmbChargeAccount.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbChargeAccount.SelectedIndex = 0;
                            }


                            if (dt.Rows[0]["ParataPassware"].ToString().Trim() == "1")
                                cmbParataPassware.SelectedIndex = 1;
                            else
                                cmbParataPassware.SelectedIndex = 0;



                            cmbCashRegRx.SelectedIndex = 0;
                            cmbCashNarcoticRx.SelectedIndex = 0;
                            cmbCashControlledRx.SelectedIndex = 0;
                            cmbNonCashRegRx.SelectedIndex = 0;

                            cmbNonCashNarcoticRx.SelectedIndex = 0;
                            cmbNonCashControlledRx.SelectedIndex = 0;



                            try
                            {
                                cmbCashRegRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CashRegRx"].ToString().Trim());
                            }
                            catch
                            {
                            }

                            try
                            {
                                cmbCashNarcoticRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CashNarcoticRx"].ToString().Trim());
                            }
                            catch
                            {
                            }
                            try
                            {
                                cmbCashControlledRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CashControlledRx"].ToString().Trim());
                            }
                            catch
                            {
                            }
                            try
                            {
                                cmbNonCashRegRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["NonCashRegRx"].ToString().Trim());
                            }
                            catch
                            {
                            }
                            try
                            {
                                cmbNonCashNarcoticRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["NonCashNarcoticRx"].ToString().Trim());
                            }
                            catch
                            {
                            }
                            try
                            {
                                cmbNonCashControlledRx.SelectedIndex = Convert.ToInt32(dt.Rows[0]["NonCashControlledRx"].ToString().Trim());
                            }
                            catch
                            {
                            }


                            cmbCycleBilling.SelectedIndex = 0;
                            cmbStandingOrder.SelectedIndex = 0;
                            txtStandingOrderRefill.Text = dt.Rows[0]["CashRegRx"].ToString().Trim();
                            cmbCycleDayOfMonth.SelectedIndex = 0;

                            if (dt.Rows[0]["CycleBilling"].ToString().Trim() == "1")
                                cmbCycleBilling.SelectedIndex = 1;
                            else
                                cmbCycleBilling.SelectedIndex = 0;

                            if (dt.Rows[0]["StandingOrder"].ToString().Trim() == "1")
                                cmbStandingOrder.SelectedIndex = 1;
                            else
                                cmbStandingOrder.SelectedIndex = 0;

                            try
                            {
                                cmbCycleDayOfMonth.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CycleDayOfMonth"].ToString().Trim());
                            }
                            catch
                            {
                            }



                            try
                            {
                                cmbLtcGroupID.SelectedValue = dt.Rows[0]["LtcGroupID"].ToString().Trim();
                            }
                            catch
                            {
                                cmbLtcGroupID.SelectedIndex = 0;
                            }

                            cmbDispillDaysToPrint.SelectedIndex = 1;
                            txtDispillDay.Text = dt.Rows[0]["DispillDay"].ToString().Trim();

                            try
                            {
                                cmbDispillDaysToPrint.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DispillDaysToPrint"].ToString().Trim());
                            }
                            catch
                            {
                                cmbDispillDaysToPrint.SelectedIndex = 1;
                            }

                            if (dt.Rows[0]["NexIpTel"].ToString().Trim() == "1")
                                cmbNexIpTel.SelectedIndex = 1;
                            else
                                cmbNexIpTel.SelectedIndex = 0;

                            if (dt.Rows[0]["Medzoomer"].ToString().Trim() == "1")
                                cmbMedzoomer.SelectedIndex = 1;
                            else
                                cmbMedzoomer.SelectedIndex = 0;

                            if (dt.Rows[0]["SMS"].ToString().Trim() == "1")
                                cmbSMS.SelectedIndex = 1;
                            else
                                cmbSMS.SelectedIndex = 0;

                            if (dt.Rows[0]["NimbleRx"].ToString().Trim() == "1")
                                cmbNimbleRx.SelectedIndex = 1;
                            else
                                cmbNimbleRx.SelectedIndex = 0;

                            try
                            {
                                cmbNCPDP.SelectedValue = dt.Rows[0]["NCPDP"].ToString();
                            }
                            catch
                            {
                                cmbNCPDP.SelectedValue = GlobalData.GlobalVariables.PharmacyNCPDP;
                            }

                            try
                            {
                                cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["PharmacyServiceType"].ToString();
                            }
                            catch
                            {
                                cmbPharmacyServiceType.SelectedValue = "433";
                            }

                        

                        }
                        else
                        {
                            txtNurAddress1.Text = "";
                            txtNurAddress2.Text = "";
                            txtNurAltphone1.Text = "";
                            txtNurAltphone2.Text = "";
                            txtNurCity.Text = "";
                            txtFName.Text = "";
                            txtNurFacilitycode.Text = "";
                            txtNurFax.Text = "";
                            txtNurFirstphysician.Text = "";
                            txtNurLabelNo.Text = "";
                            txtNurPhone.Text = "";
                            txtNurRemark.Text = "";
                            txtIndicateRefillDue.Text = "";
                            txtIndicateControlRefillDue.Text = "";
                            txtNurSecondphysician.Text = "";
                            cmbNurState.SelectedIndex = 0;
                            cmbTech.SelectedIndex = 0;
                            cmbCycle.SelectedIndex = 0;
                            cmbEmarID.SelectedIndex = 0;
                            txtNurZip.Text = "";
                            cmbIsDispill.Checked = false;

                            dtpMFrom.Text = Convert.ToDateTime("04:00").ToString(TimeFormat);
                            dtpMTo.Text = Convert.ToDateTime("09:59").ToString(TimeFormat);
                            dtpNFrom.Text = Convert.ToDateTime("10:00").ToString(TimeFormat);
                            dtpNTo.Text = Convert.ToDateTime("13:59").ToString(TimeFormat);
                            dtpEFrom.Text = Convert.ToDateTime("14:00").ToString(TimeFormat);
                            dtpETo.Text = Convert.ToDateTime("19:59").ToString(TimeFormat);
                            dtpBFrom.Text = Convert.ToDateTime("20:00").ToString(TimeFormat);
                            dtpBTo.Text = Convert.ToDateTime("03:59").ToString(TimeFormat);

                            txtCSMSLogin.Text = "";
                            txtCSMSPassword.Text = "";
                            chkCsmsStaus.Checked = true;
                            btnCSMS.Text = "Add To &CSMS";
                        }
                    }
                    else
                    {
                        objValidation.MsgBox("Nursing Not Found"); //// NursingHome===GetID===nursing Not Found
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NursingHome", "GetID", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + 
                    " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
