-- The program's stored procedures that GARLADOR.BLL.DB calls, as PostgreSQL functions (the SQL Server
-- stand-in calls a procedure as "select * from name(param => value, ...)"). A procedure that selects
-- nothing returns an empty set. Loaded on every start.

-- PrintQSetting: takes the Rx out of the label print queue (every PrintingLog entry left for it).
create or replace function PrintQSetting(rxid text, userid text default null, rphid text default null) returns setof integer
language plpgsql as $$ begin delete from PrintingLog where "no" = rxid; end $$;

-- The next fill of an Rx: a copy of its row with the next refill number, the quantity and days to
-- fill, the fill and due dates, the label barcode and who filled it. Returns the new Rx's id.
create or replace function rx_newfill(rxid text, refillrem text, qty text, days text, duedate timestamp, barcode text, uniquekey text,
  userid text, techname text, filldate timestamp, rphid text) returns bigint language plpgsql as $$
declare r jsonb; newid bigint;
begin
  select to_jsonb(p) into r from rx_process p where p.recordid = rxid::bigint;
  if r is null then return null; end if;
  newid := nextval(pg_get_serial_sequence('rx_process', 'recordid'));
  r := r || jsonb_strip_nulls(jsonb_build_object('recordid', newid, 'rxrefillid', coalesce((r->>'rxrefillid')::int, 0) + 1,
    'refills', nullif(refillrem, ''), 'qtyfilled', nullif(nullif(qty, ''), 'calculate'), 'days', nullif(nullif(days, ''), '0'),
    'fill_date', filldate, 'due_date', duedate, 'barcode', barcode, 'uniquekey', uniquekey, 'tech', techname, 'createdby', userid,
    'rphid', rphid, 'createddate', localtimestamp, 'modifieddate', localtimestamp));
  insert into rx_process select * from jsonb_populate_record(null::rx_process, r);
  return newid;
end $$;

-- AutoRefillProcess: fills the Rx's next refill today (the refill and transfer-out screens).
create or replace function AutoRefillProcess(rxid text, refillrem text, qtyrem text, barcode text, uniquekey text, userid text, techname text,
  isrefill text default '1', status text default '0', ispartial text default '0', filldate timestamp default localtimestamp, rphid text default null)
  returns table (newrxid bigint) language sql as $$
  select rx_newfill(rxid, refillrem, qtyrem, null, null, barcode, uniquekey, userid, techname, filldate, rphid) $$;

-- MedSyncProcess (billed Rx), MedSyncProcessUnbilledRx and MedSyncProcessHoldRx: the synced fill of the
-- Rx, short-filled to the synchronisation date (DueDate); the first column is the new Rx's id.
create or replace function MedSyncProcess(rxid text, refillrem text, shortfillqty text, shortfilldays text, duedate timestamp, barcode text,
  uniquekey text, userid text, techname text, isrefill text default '1', status text default '0', ispartial text default '0',
  filldate timestamp default localtimestamp, rphid text default null) returns table (newrxid bigint) language sql as $$
  select rx_newfill(rxid, refillrem, shortfillqty, shortfilldays, duedate, barcode, uniquekey, userid, techname, filldate, rphid) $$;
create or replace function MedSyncProcessUnbilledRx(rxid text, refillrem text, shortfillqty text, shortfilldays text, duedate timestamp, barcode text,
  uniquekey text, userid text, techname text, isrefill text default '1', status text default '0', ispartial text default '0',
  filldate timestamp default localtimestamp, rphid text default null) returns table (newrxid bigint) language sql as $$
  select rx_newfill(rxid, refillrem, shortfillqty, shortfilldays, duedate, barcode, uniquekey, userid, techname, filldate, rphid) $$;
create or replace function MedSyncProcessHoldRx(rxid text, refillrem text, shortfillqty text, shortfilldays text, duedate timestamp, barcode text,
  uniquekey text, userid text, techname text, isrefill text default '1', status text default '0', ispartial text default '0',
  filldate timestamp default localtimestamp, rphid text default null) returns table (newrxid bigint) language sql as $$
  select rx_newfill(rxid, refillrem, shortfillqty, shortfilldays, duedate, barcode, uniquekey, userid, techname, filldate, rphid) $$;

-- RXP_Insert_ClaimTranmission: records a claim before it is transmitted; returns the new row's id.
create or replace function RXP_Insert_ClaimTranmission(activetransmission text, iscob text, transactiontype text, patientid text, planid text,
  rxid text, noofrx text, rxids text, request text, fullrequest text, response text, patientname text, userid text, rphid text)
  returns table (id bigint) language sql as $$
  insert into Rx_ClaimTransmission (ActiveTransmission, IsCOB, TransactionType, PatientID, InsurancePlanID, RxID, NoOfRx, RxIDs, Request,
    FullRequest, Response, PatientName, CreatedBy, RPHID)
  values (activetransmission, nullif(iscob, '')::int, transactiontype, nullif(patientid, '')::bigint, nullif(planid, '')::bigint,
    nullif(rxid, '')::bigint, nullif(noofrx, '')::int, rxids, request, fullrequest, response, patientname, userid, rphid)
  returning RecordID $$;

-- RXP_Insert_EligibilityTranmission: records an eligibility request before it is sent; returns the new row's id.
create or replace function RXP_Insert_EligibilityTranmission(iscob text, transactiontype text, patientid text, planid text, rxid text,
  noofrx text, rxids text, singlerequest text, request text, response text, patientname text, userid text, rphid text)
  returns table (id bigint) language sql as $$
  insert into Rx_EligibilityTransmission (IsCOB, TransactionType, PatientID, InsurancePlanID, RxID, NoOfRx, RxIDs, SingleRequest, Request,
    Response, PatientName, CreatedBy, RPHID)
  values (nullif(iscob, '')::int, transactiontype, nullif(patientid, '')::bigint, nullif(planid, '')::bigint, nullif(rxid, '')::bigint,
    nullif(noofrx, '')::int, rxids, singlerequest, request, response, patientname, userid, rphid)
  returning RecordID $$;

-- AddUnDeliveryStatus: sets the Rx's delivery status (3 delivered, 4 not delivered, 5 to be delivered) and
-- records the change with its driver, date and payment.
create or replace function AddUnDeliveryStatus(patientid text, rxno text, ispaymade text, userid text, paymentamt text, paymode text,
  paymentmode text, status text, deliverydate timestamp, deliveredby text, rphid text) returns setof integer language plpgsql as $$
begin
  insert into Rx_Deliverytransaction (RxNo, PatientID, DeliveredBy, DeliveryDate, Status, IsPayMade, PaymentAmt, Paymode, PaymentMode, CreatedBy, RPHID)
  values (rxno::bigint, nullif(patientid, '')::bigint, deliveredby, deliverydate, status, ispaymade, nullif(paymentamt, '')::numeric, paymode,
    paymentmode, userid, rphid);
  update rx_process set dispense_status = status, modifieddate = localtimestamp where recordid = rxno::bigint;
end $$;

-- AddDeliveryStatus: the Rx was delivered today by the chosen driver.
create or replace function AddDeliveryStatus(patientid text, rxno text, deliveredby text, userid text, rphid text) returns setof integer
language plpgsql as $$
begin
  insert into Rx_Deliverytransaction (RxNo, PatientID, DeliveredBy, DeliveryDate, Status, CreatedBy, RPHID)
  values (rxno::bigint, nullif(patientid, '')::bigint, deliveredby, localtimestamp, '3', userid, rphid);
  update rx_process set dispense_status = '3', modifieddate = localtimestamp where recordid = rxno::bigint;
end $$;

-- UpdateDeliveryStatus: the patient's Rxs out for delivery (9) are delivered (3).
create or replace function UpdateDeliveryStatus(patientid text, userid text, rphid text) returns setof integer language plpgsql as $$
begin
  update rx_process set dispense_status = '3', modifieddate = localtimestamp
   where rx_process.patientid = UpdateDeliveryStatus.patientid::bigint and dispense_status::text = '9';
end $$;

-- dbo.FormatPhoneNumber: a ten-digit number as (999) 999-9999; anything else as it is.
create or replace function FormatPhoneNumber(phone text) returns text language sql immutable as $$
  select case when regexp_replace(coalesce(phone, ''), '\D', '', 'g') ~ '^\d{10}$'
    then regexp_replace(regexp_replace(phone, '\D', '', 'g'), '^(\d{3})(\d{3})(\d{4})$', '(\1) \2-\3') else phone end $$;

-- The business layer's saves (GARLADOR.BLL): each takes every property of its object and answers @ErrorCode.

create or replace function Insurance_Add(plancode text default null, recordid bigint default null,
  planname text default null, alt_phone_1 text default null, p340b_plan_type text default null,
  plan_bin text default null, status text default null, usualandcustomarychargeforbrand text default null,
  usualandcustomarychargeforgeneric text default null, dirfeeforbrand text default null,
  dirfeeforgeneric text default null, applywithltc text default null, totaltype text default null,
  pricetype text default null, maxallowedamountwithinhouseplan text default null, overrideawp text default null,
  overrideawpamount text default null, autogenerateclaimresponse text default null,
  processplanascash text default null, overridecopaytoretailprice text default null,
  weeklybillingwaring text default null, dirfeetype text default null, active integer default null,
  applyrphstatelic text default null, sendpatientidinclaim text default null,
  apply10digitformat integer default null, residancecode integer default null, emailid text default null,
  fax text default null, phone text default null, processor_control text default null, cardid text default null,
  groupno text default null, remarks text default null, software_vendor_id text default null,
  cash_plan text default null, multiple_claim_transmittals text default null, ncpdp_version text default null,
  provider_id_qualifier text default null, plangroupid text default null, prescriberstatement text default null,
  medicaidagencyno text default null, medicaidsubrogationinternalcontrolno text default null,
  genericfee text default null, brandfee text default null)
returns table(errorcode text) language plpgsql as $$ begin
  insert into rx_insurance (plancode, planname, alt_phone_1, "340b_plan_type", plan_bin, "status",
  usualandcustomarychargeforbrand, usualandcustomarychargeforgeneric, dirfeeforbrand, dirfeeforgeneric, applywithltc,
  totaltype, pricetype, maxallowedamountwithinhouseplan, overrideawp, overrideawpamount, autogenerateclaimresponse,
  processplanascash, overridecopaytoretailprice, weeklybillingwaring, dirfeetype, active, applyrphstatelic,
  sendpatientidinclaim, apply10digitformat, residancecode, emailid, fax, phone, processor_control, cardid, groupno,
  remark, software_vendor_id, cash_plan, multiple_claim_transmittals, ncpdp_version, provider_id_qualifier,
  plangroupid, prescriberstatement, medicaidagencyno, medicaidsubrogationinternalcontrolno, genericfee, brandfee)
    values (insurance_add.plancode, insurance_add.planname, insurance_add.alt_phone_1, insurance_add.p340b_plan_type,
  insurance_add.plan_bin, nullif(insurance_add.status, '')::int, insurance_add.usualandcustomarychargeforbrand,
  insurance_add.usualandcustomarychargeforgeneric, insurance_add.dirfeeforbrand, insurance_add.dirfeeforgeneric,
  insurance_add.applywithltc, insurance_add.totaltype, insurance_add.pricetype,
  insurance_add.maxallowedamountwithinhouseplan, insurance_add.overrideawp, insurance_add.overrideawpamount,
  insurance_add.autogenerateclaimresponse, insurance_add.processplanascash, insurance_add.overridecopaytoretailprice,
  insurance_add.weeklybillingwaring, insurance_add.dirfeetype, insurance_add.active, insurance_add.applyrphstatelic,
  insurance_add.sendpatientidinclaim, insurance_add.apply10digitformat, insurance_add.residancecode,
  insurance_add.emailid, insurance_add.fax, insurance_add.phone, insurance_add.processor_control,
  insurance_add.cardid, insurance_add.groupno, insurance_add.remarks, insurance_add.software_vendor_id,
  insurance_add.cash_plan, insurance_add.multiple_claim_transmittals, insurance_add.ncpdp_version,
  insurance_add.provider_id_qualifier, insurance_add.plangroupid, insurance_add.prescriberstatement,
  insurance_add.medicaidagencyno, insurance_add.medicaidsubrogationinternalcontrolno, insurance_add.genericfee,
  insurance_add.brandfee);
  return query select 'Success'::text;
end $$;

create or replace function Insurance_Update(plancode text default null, recordid bigint default null,
  planname text default null, alt_phone_1 text default null, p340b_plan_type text default null,
  plan_bin text default null, status text default null, usualandcustomarychargeforbrand text default null,
  usualandcustomarychargeforgeneric text default null, dirfeeforbrand text default null,
  dirfeeforgeneric text default null, applywithltc text default null, totaltype text default null,
  pricetype text default null, maxallowedamountwithinhouseplan text default null, overrideawp text default null,
  overrideawpamount text default null, autogenerateclaimresponse text default null,
  processplanascash text default null, overridecopaytoretailprice text default null,
  weeklybillingwaring text default null, dirfeetype text default null, active integer default null,
  applyrphstatelic text default null, sendpatientidinclaim text default null,
  apply10digitformat integer default null, residancecode integer default null, emailid text default null,
  fax text default null, phone text default null, processor_control text default null, cardid text default null,
  groupno text default null, remarks text default null, software_vendor_id text default null,
  cash_plan text default null, multiple_claim_transmittals text default null, ncpdp_version text default null,
  provider_id_qualifier text default null, plangroupid text default null, prescriberstatement text default null,
  medicaidagencyno text default null, medicaidsubrogationinternalcontrolno text default null,
  genericfee text default null, brandfee text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_insurance set plancode = insurance_update.plancode, planname = insurance_update.planname,
  alt_phone_1 = insurance_update.alt_phone_1, "340b_plan_type" = insurance_update.p340b_plan_type,
  plan_bin = insurance_update.plan_bin, "status" = nullif(insurance_update.status, '')::int,
  usualandcustomarychargeforbrand = insurance_update.usualandcustomarychargeforbrand,
  usualandcustomarychargeforgeneric = insurance_update.usualandcustomarychargeforgeneric,
  dirfeeforbrand = insurance_update.dirfeeforbrand, dirfeeforgeneric = insurance_update.dirfeeforgeneric,
  applywithltc = insurance_update.applywithltc, totaltype = insurance_update.totaltype,
  pricetype = insurance_update.pricetype,
  maxallowedamountwithinhouseplan = insurance_update.maxallowedamountwithinhouseplan,
  overrideawp = insurance_update.overrideawp, overrideawpamount = insurance_update.overrideawpamount,
  autogenerateclaimresponse = insurance_update.autogenerateclaimresponse,
  processplanascash = insurance_update.processplanascash,
  overridecopaytoretailprice = insurance_update.overridecopaytoretailprice,
  weeklybillingwaring = insurance_update.weeklybillingwaring, dirfeetype = insurance_update.dirfeetype,
  active = insurance_update.active, applyrphstatelic = insurance_update.applyrphstatelic,
  sendpatientidinclaim = insurance_update.sendpatientidinclaim,
  apply10digitformat = insurance_update.apply10digitformat, residancecode = insurance_update.residancecode,
  emailid = insurance_update.emailid, fax = insurance_update.fax, phone = insurance_update.phone,
  processor_control = insurance_update.processor_control, cardid = insurance_update.cardid,
  groupno = insurance_update.groupno, remark = insurance_update.remarks,
  software_vendor_id = insurance_update.software_vendor_id, cash_plan = insurance_update.cash_plan,
  multiple_claim_transmittals = insurance_update.multiple_claim_transmittals,
  ncpdp_version = insurance_update.ncpdp_version, provider_id_qualifier = insurance_update.provider_id_qualifier,
  plangroupid = insurance_update.plangroupid, prescriberstatement = insurance_update.prescriberstatement,
  medicaidagencyno = insurance_update.medicaidagencyno,
  medicaidsubrogationinternalcontrolno = insurance_update.medicaidsubrogationinternalcontrolno,
  genericfee = insurance_update.genericfee, brandfee = insurance_update.brandfee
    where rx_insurance.recordid = insurance_update.recordid;
  return query select 'Success'::text;
end $$;

create or replace function Insurance_UpdateStatus(plancode text default null, recordid bigint default null,
  planname text default null, alt_phone_1 text default null, p340b_plan_type text default null,
  plan_bin text default null, status text default null, usualandcustomarychargeforbrand text default null,
  usualandcustomarychargeforgeneric text default null, dirfeeforbrand text default null,
  dirfeeforgeneric text default null, applywithltc text default null, totaltype text default null,
  pricetype text default null, maxallowedamountwithinhouseplan text default null, overrideawp text default null,
  overrideawpamount text default null, autogenerateclaimresponse text default null,
  processplanascash text default null, overridecopaytoretailprice text default null,
  weeklybillingwaring text default null, dirfeetype text default null, active integer default null,
  applyrphstatelic text default null, sendpatientidinclaim text default null,
  apply10digitformat integer default null, residancecode integer default null, emailid text default null,
  fax text default null, phone text default null, processor_control text default null, cardid text default null,
  groupno text default null, remarks text default null, software_vendor_id text default null,
  cash_plan text default null, multiple_claim_transmittals text default null, ncpdp_version text default null,
  provider_id_qualifier text default null, plangroupid text default null, prescriberstatement text default null,
  medicaidagencyno text default null, medicaidsubrogationinternalcontrolno text default null,
  genericfee text default null, brandfee text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_insurance set "status" = nullif(insurance_updatestatus.status, '')::int
    where rx_insurance.recordid = insurance_updatestatus.recordid;
  return query select 'Success'::text;
end $$;

create or replace function ChargeAccountGroup_Add(groupname text default null, address text default null,
  city text default null, state text default null, zip text default null, phone text default null,
  dispensefee text default null, cvvno text default null, creditcard text default null, email text default null,
  exp_date text default null, status text default null, remark text default null, billingmode text default null,
  recordid bigint default null)
returns table(errorcode text) language plpgsql as $$ begin
  insert into rx_chargeaccountgroup (groupname, address, city, "state", zip, phone, dispensefee, cvvno, creditcard,
  email, exp_date, "status", remark, billingmode)
    values (chargeaccountgroup_add.groupname, chargeaccountgroup_add.address, chargeaccountgroup_add.city,
  chargeaccountgroup_add.state, chargeaccountgroup_add.zip, chargeaccountgroup_add.phone,
  chargeaccountgroup_add.dispensefee, chargeaccountgroup_add.cvvno, chargeaccountgroup_add.creditcard,
  chargeaccountgroup_add.email, chargeaccountgroup_add.exp_date, nullif(chargeaccountgroup_add.status, '')::int,
  chargeaccountgroup_add.remark, chargeaccountgroup_add.billingmode);
  return query select 'Success'::text;
end $$;

create or replace function ChargeAccountGroup_Update(groupname text default null, address text default null,
  city text default null, state text default null, zip text default null, phone text default null,
  dispensefee text default null, cvvno text default null, creditcard text default null, email text default null,
  exp_date text default null, status text default null, remark text default null, billingmode text default null,
  recordid bigint default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_chargeaccountgroup set groupname = chargeaccountgroup_update.groupname,
  address = chargeaccountgroup_update.address, city = chargeaccountgroup_update.city,
  "state" = chargeaccountgroup_update.state, zip = chargeaccountgroup_update.zip,
  phone = chargeaccountgroup_update.phone, dispensefee = chargeaccountgroup_update.dispensefee,
  cvvno = chargeaccountgroup_update.cvvno, creditcard = chargeaccountgroup_update.creditcard,
  email = chargeaccountgroup_update.email, exp_date = chargeaccountgroup_update.exp_date,
  "status" = nullif(chargeaccountgroup_update.status, '')::int, remark = chargeaccountgroup_update.remark,
  billingmode = chargeaccountgroup_update.billingmode
    where rx_chargeaccountgroup.recordid = chargeaccountgroup_update.recordid;
  return query select 'Success'::text;
end $$;

create or replace function FormType_Add(formname text default null, formcode text default null,
  leftmargin integer default null, rightmargin integer default null, topmargin integer default null,
  status text default null, createddate timestamp default null, modifieddate timestamp default null,
  recordid bigint default null)
returns table(errorcode text) language plpgsql as $$ begin
  insert into rx_formtype (formname, formcode, leftmargin, rightmargin, topmargin, "status", createddate,
  modifieddate)
    values (formtype_add.formname, formtype_add.formcode, formtype_add.leftmargin, formtype_add.rightmargin,
  formtype_add.topmargin, nullif(formtype_add.status, '')::int, formtype_add.createddate, formtype_add.modifieddate);
  return query select 'Success'::text;
end $$;

create or replace function FormType_Update(formname text default null, formcode text default null,
  leftmargin integer default null, rightmargin integer default null, topmargin integer default null,
  status text default null, createddate timestamp default null, modifieddate timestamp default null,
  recordid bigint default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_formtype set formname = formtype_update.formname, formcode = formtype_update.formcode,
  leftmargin = formtype_update.leftmargin, rightmargin = formtype_update.rightmargin,
  topmargin = formtype_update.topmargin, "status" = nullif(formtype_update.status, '')::int,
  createddate = formtype_update.createddate, modifieddate = formtype_update.modifieddate
    where rx_formtype.recordid = formtype_update.recordid;
  return query select 'Success'::text;
end $$;

create or replace function FormType_Delete(formname text default null, formcode text default null,
  leftmargin integer default null, rightmargin integer default null, topmargin integer default null,
  status text default null, createddate timestamp default null, modifieddate timestamp default null,
  recordid bigint default null)
returns table(errorcode text) language plpgsql as $$ begin
  delete from rx_formtype where rx_formtype.recordid = formtype_delete.recordid;
  return query select 'Success'::text;
end $$;

create or replace function Printing_Add(recordid bigint default null, defaultprinter text default null,
  phorderseatprinter text default null, compoundprinter text default null, phorderseattray text default null,
  compoundprintertray text default null, rxlabelprinter text default null, rxsthlabelprinter text default null,
  rxmarprinter text default null, faxmachine text default null, defaultprintertray text default null,
  labelprintertray text default null, sthlabelprintertray text default null, marprintertray text default null,
  loglabelprinter text default null, nhprinter text default null, loglabeltray text default null,
  nhtray text default null, mtsprinter text default null, mtstray text default null, scanner text default null,
  scannertype text default null, scannervr text default null, scannerhr text default null,
  scannerve text default null, scannerhe text default null, cassetprinter text default null,
  cassetethermallabel text default null, carepointpdrprinter text default null,
  carepointpdrprintertray text default null, mtssquarelblprinter text default null,
  mtssquarelbltray text default null, mtsfrontlblprinter text default null, mtsfrontlbltray text default null,
  thermalsquarelblprinter text default null, thermalfrontlblprinter text default null,
  thermaldatelblprinter text default null, shippinglblprinter text default null,
  shipqreceiptprinter text default null, rtslabelprinter text default null, retaillabeltype text default null,
  activetransmission text default null, clicktocallextensionno text default null, cassettray text default null,
  labelpagesize text default null, sthlabelpagesize text default null, printingid text default null,
  ismsgprint text default null)
returns table(errorcode text) language plpgsql as $$ begin
  insert into rx_printing (defaultprinter, phorderseatprinter, compoundprinter, phorderseattray, compoundprintertray,
  rxlabelprinter, rxsthlabelprinter, rxmarprinter, faxmachine, defaultprintertray, labelprintertray,
  sthlabelprintertray, marprintertray, loglabelprinter, nhprinter, loglabeltray, nhtray, mtsprinter, mtstray,
  scanner, scannertype, scannervr, scannerhr, scannerve, scannerhe, cassetprinter, cassetethermallabel,
  carepointpdrprinter, carepointpdrprintertray, mtssquarelblprinter, mtssquarelbltray, mtsfrontlblprinter,
  mtsfrontlbltray, thermalsquarelblprinter, thermalfrontlblprinter, thermaldatelblprinter, shippinglblprinter,
  shipqreceiptprinter, rtslabelprinter, retaillabeltype, activetransmission, clicktocallextensionno, cassettray,
  labelpagesize, sthlabelpagesize, printingid, ismsgprint)
    values (printing_add.defaultprinter, printing_add.phorderseatprinter, printing_add.compoundprinter,
  printing_add.phorderseattray, printing_add.compoundprintertray, printing_add.rxlabelprinter,
  printing_add.rxsthlabelprinter, printing_add.rxmarprinter, printing_add.faxmachine,
  printing_add.defaultprintertray, printing_add.labelprintertray, printing_add.sthlabelprintertray,
  printing_add.marprintertray, printing_add.loglabelprinter, printing_add.nhprinter, printing_add.loglabeltray,
  printing_add.nhtray, printing_add.mtsprinter, printing_add.mtstray, printing_add.scanner, printing_add.scannertype,
  printing_add.scannervr, printing_add.scannerhr, printing_add.scannerve, printing_add.scannerhe,
  printing_add.cassetprinter, printing_add.cassetethermallabel, printing_add.carepointpdrprinter,
  printing_add.carepointpdrprintertray, printing_add.mtssquarelblprinter, printing_add.mtssquarelbltray,
  printing_add.mtsfrontlblprinter, printing_add.mtsfrontlbltray, printing_add.thermalsquarelblprinter,
  printing_add.thermalfrontlblprinter, printing_add.thermaldatelblprinter, printing_add.shippinglblprinter,
  printing_add.shipqreceiptprinter, printing_add.rtslabelprinter, printing_add.retaillabeltype,
  printing_add.activetransmission, printing_add.clicktocallextensionno, printing_add.cassettray,
  printing_add.labelpagesize, printing_add.sthlabelpagesize, printing_add.printingid, printing_add.ismsgprint);
  return query select 'Success'::text;
end $$;

create or replace function Printing_Update(recordid bigint default null, defaultprinter text default null,
  phorderseatprinter text default null, compoundprinter text default null, phorderseattray text default null,
  compoundprintertray text default null, rxlabelprinter text default null, rxsthlabelprinter text default null,
  rxmarprinter text default null, faxmachine text default null, defaultprintertray text default null,
  labelprintertray text default null, sthlabelprintertray text default null, marprintertray text default null,
  loglabelprinter text default null, nhprinter text default null, loglabeltray text default null,
  nhtray text default null, mtsprinter text default null, mtstray text default null, scanner text default null,
  scannertype text default null, scannervr text default null, scannerhr text default null,
  scannerve text default null, scannerhe text default null, cassetprinter text default null,
  cassetethermallabel text default null, carepointpdrprinter text default null,
  carepointpdrprintertray text default null, mtssquarelblprinter text default null,
  mtssquarelbltray text default null, mtsfrontlblprinter text default null, mtsfrontlbltray text default null,
  thermalsquarelblprinter text default null, thermalfrontlblprinter text default null,
  thermaldatelblprinter text default null, shippinglblprinter text default null,
  shipqreceiptprinter text default null, rtslabelprinter text default null, retaillabeltype text default null,
  activetransmission text default null, clicktocallextensionno text default null, cassettray text default null,
  labelpagesize text default null, sthlabelpagesize text default null, printingid text default null,
  ismsgprint text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_printing set defaultprinter = printing_update.defaultprinter,
  phorderseatprinter = printing_update.phorderseatprinter, compoundprinter = printing_update.compoundprinter,
  phorderseattray = printing_update.phorderseattray, compoundprintertray = printing_update.compoundprintertray,
  rxlabelprinter = printing_update.rxlabelprinter, rxsthlabelprinter = printing_update.rxsthlabelprinter,
  rxmarprinter = printing_update.rxmarprinter, faxmachine = printing_update.faxmachine,
  defaultprintertray = printing_update.defaultprintertray, labelprintertray = printing_update.labelprintertray,
  sthlabelprintertray = printing_update.sthlabelprintertray, marprintertray = printing_update.marprintertray,
  loglabelprinter = printing_update.loglabelprinter, nhprinter = printing_update.nhprinter,
  loglabeltray = printing_update.loglabeltray, nhtray = printing_update.nhtray,
  mtsprinter = printing_update.mtsprinter, mtstray = printing_update.mtstray, scanner = printing_update.scanner,
  scannertype = printing_update.scannertype, scannervr = printing_update.scannervr,
  scannerhr = printing_update.scannerhr, scannerve = printing_update.scannerve,
  scannerhe = printing_update.scannerhe, cassetprinter = printing_update.cassetprinter,
  cassetethermallabel = printing_update.cassetethermallabel,
  carepointpdrprinter = printing_update.carepointpdrprinter,
  carepointpdrprintertray = printing_update.carepointpdrprintertray,
  mtssquarelblprinter = printing_update.mtssquarelblprinter, mtssquarelbltray = printing_update.mtssquarelbltray,
  mtsfrontlblprinter = printing_update.mtsfrontlblprinter, mtsfrontlbltray = printing_update.mtsfrontlbltray,
  thermalsquarelblprinter = printing_update.thermalsquarelblprinter,
  thermalfrontlblprinter = printing_update.thermalfrontlblprinter,
  thermaldatelblprinter = printing_update.thermaldatelblprinter,
  shippinglblprinter = printing_update.shippinglblprinter, shipqreceiptprinter = printing_update.shipqreceiptprinter,
  rtslabelprinter = printing_update.rtslabelprinter, retaillabeltype = printing_update.retaillabeltype,
  activetransmission = printing_update.activetransmission,
  clicktocallextensionno = printing_update.clicktocallextensionno, cassettray = printing_update.cassettray,
  labelpagesize = printing_update.labelpagesize, sthlabelpagesize = printing_update.sthlabelpagesize,
  printingid = printing_update.printingid, ismsgprint = printing_update.ismsgprint
    where rx_printing.recordid = printing_update.recordid;
  return query select 'Success'::text;
end $$;

create or replace function Prescriber_Add(fname text default null, lname text default null, mname text default null,
  prescribername text default null, address text default null, addressline2 text default null,
  asspresciber text default null, asspresciberid text default null, city text default null, state text default null,
  zip text default null, office_phone text default null, fax_phone text default null, alt_phone text default null,
  dea_number text default null, dea_number_x text default null, npi text default null,
  state_license text default null, profession_code text default null, ipi text default null,
  emailid text default null, remark text default null, medifriend text default null,
  autorefillrequestinemail text default null, erxqwarning text default null, active_presciber text default null,
  sure_scripts_spi text default null, clinic_name text default null, verbalauthby text default null,
  ama_speciality_code text default null, status text default null, service_level_new text default null,
  service_level_ref text default null, service_level_cng text default null, service_level_rxf text default null)
returns table(errorcode text) language plpgsql as $$ declare newid bigint; begin
  insert into rx_prescriber (fname, lname, mname, prescribername, address, addressline2, asspresciber,
  asspresciberid, city, "state", zip, office_phone, fax_phone, alt_phone, dea_number, dea_number_x, npi,
  state_license, profession_code, ipi, emailid, remark, medifriend, autorefillrequestinemail, erxqwarning,
  active_presciber, sure_scripts_spi, clinic_name, verbalauthby, ama_speciality_code, "status", service_level_new,
  service_level_ref, service_level_cng, service_level_rxf)
    values (prescriber_add.fname, prescriber_add.lname, prescriber_add.mname, prescriber_add.prescribername,
  prescriber_add.address, prescriber_add.addressline2, prescriber_add.asspresciber, prescriber_add.asspresciberid,
  prescriber_add.city, prescriber_add.state, prescriber_add.zip, prescriber_add.office_phone,
  prescriber_add.fax_phone, prescriber_add.alt_phone, prescriber_add.dea_number, prescriber_add.dea_number_x,
  prescriber_add.npi, prescriber_add.state_license, prescriber_add.profession_code, prescriber_add.ipi,
  prescriber_add.emailid, prescriber_add.remark, prescriber_add.medifriend, prescriber_add.autorefillrequestinemail,
  prescriber_add.erxqwarning, prescriber_add.active_presciber, prescriber_add.sure_scripts_spi,
  prescriber_add.clinic_name, prescriber_add.verbalauthby, prescriber_add.ama_speciality_code,
  nullif(prescriber_add.status, '')::int, prescriber_add.service_level_new, prescriber_add.service_level_ref,
  prescriber_add.service_level_cng, prescriber_add.service_level_rxf) returning recordid into newid;
  return query select newid::text;
end $$;

-- dbo.FormatNDC: an eleven-digit NDC as 99999-9999-99 (as ClsGeneral.FromatDrugNDC shows it); anything else as it is.
create or replace function FormatNDC(ndc text) returns text language sql immutable as $$
  select case when coalesce(ndc, '') ~ '^\d{11}$' then substr(ndc, 1, 5) || '-' || substr(ndc, 6, 4) || '-' || substr(ndc, 10, 2) else ndc end $$;

-- dbo.getRefillRemainingDisplay: the refills left on an Rx (each fill carries the refills that remain after it).
create or replace function getRefillRemainingDisplay(rxid bigint) returns decimal language plpgsql stable as $$
begin return (select refills from rx_process where recordid = rxid); end $$;

-- ChangeRxStatus: the Rx takes the status the pharmacist chose with the amounts entered (ChangeRxStatusPopUp,
-- an unbilled Rx set to transmission accepted).
create or replace function ChangeRxStatus(rphid text, rxid text, status text, copay text, insamount text, dispensefee text, ingredientcost text,
  userid text) returns setof integer language plpgsql as $$
begin
  update rx_process set rxstatus = ChangeRxStatus.status::int, copay = ChangeRxStatus.copay::numeric, approvedbyins = ChangeRxStatus.insamount::numeric,
    dispensefees = ChangeRxStatus.dispensefee::numeric, ingredientcost = ChangeRxStatus.ingredientcost::numeric, modifieddate = localtimestamp
    where recordid = ChangeRxStatus.rxid::bigint;
end $$;

create or replace function Pharmacy_Add(recordid bigint default null, address text default null,
  city text default null, shortnameofpharmacy text default null, emailid text default null, dea text default null,
  fax text default null, medicaid_pin text default null, medicaid_provider text default null,
  glnnumber text default null, cliacert text default null, name text default null,
  last_price_update timestamp default null, ncpdp text default null, status text default null,
  next_ny_medicaid_invoice text default null, npi text default null, ny_magnetic_serial text default null,
  ny_magnetic_supplier text default null, phone text default null, remark text default null, state text default null,
  servicetype text default null, state_license_dps text default null, zip text default null,
  softwarevenderid text default null, isacceptsassignment text default null, telepharmacy text default null,
  storeno text default null, ssactivestrttime timestamp default null, ssactiveendtime timestamp default null,
  specialityid text default null, faclityid text default null)
returns table(errorcode text) language plpgsql as $$ begin
  insert into rx_pharmacy (address, city, nickname, emailid, dea, fax, medicaid_pin, medicaid_provider, glnnumber,
  cliacert, "name", last_price_update, ncpdp, "status", next_ny_medicaid_invoice, npi, ny_magnetic_serial,
  ny_magnetic_supplier, phone, remark, "state", servicetype, state_license_dps, zip, softwarevenderid,
  isacceptsassignment, telepharmacy, storeno, ssactivestrttime, ssactiveendtime, specialityid, ezmarfacilityid)
    values (pharmacy_add.address, pharmacy_add.city, pharmacy_add.shortnameofpharmacy, pharmacy_add.emailid,
  pharmacy_add.dea, pharmacy_add.fax, pharmacy_add.medicaid_pin, pharmacy_add.medicaid_provider,
  pharmacy_add.glnnumber, pharmacy_add.cliacert, pharmacy_add.name, pharmacy_add.last_price_update,
  pharmacy_add.ncpdp, nullif(pharmacy_add.status, '')::int, pharmacy_add.next_ny_medicaid_invoice, pharmacy_add.npi,
  pharmacy_add.ny_magnetic_serial, pharmacy_add.ny_magnetic_supplier, pharmacy_add.phone, pharmacy_add.remark,
  nullif(pharmacy_add.state, '')::bigint, nullif(pharmacy_add.servicetype, '')::bigint,
  pharmacy_add.state_license_dps, pharmacy_add.zip, pharmacy_add.softwarevenderid, pharmacy_add.isacceptsassignment,
  pharmacy_add.telepharmacy, pharmacy_add.storeno, pharmacy_add.ssactivestrttime, pharmacy_add.ssactiveendtime,
  pharmacy_add.specialityid, pharmacy_add.faclityid);
  return query select 'Success'::text;
end $$;

create or replace function Pharmacy_Update(recordid bigint default null, address text default null,
  city text default null, shortnameofpharmacy text default null, emailid text default null, dea text default null,
  fax text default null, medicaid_pin text default null, medicaid_provider text default null,
  glnnumber text default null, cliacert text default null, name text default null,
  last_price_update timestamp default null, ncpdp text default null, status text default null,
  next_ny_medicaid_invoice text default null, npi text default null, ny_magnetic_serial text default null,
  ny_magnetic_supplier text default null, phone text default null, remark text default null, state text default null,
  servicetype text default null, state_license_dps text default null, zip text default null,
  softwarevenderid text default null, isacceptsassignment text default null, telepharmacy text default null,
  storeno text default null, ssactivestrttime timestamp default null, ssactiveendtime timestamp default null,
  specialityid text default null, faclityid text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_pharmacy set address = pharmacy_update.address, city = pharmacy_update.city,
  nickname = pharmacy_update.shortnameofpharmacy, emailid = pharmacy_update.emailid, dea = pharmacy_update.dea,
  fax = pharmacy_update.fax, medicaid_pin = pharmacy_update.medicaid_pin,
  medicaid_provider = pharmacy_update.medicaid_provider, glnnumber = pharmacy_update.glnnumber,
  cliacert = pharmacy_update.cliacert, "name" = pharmacy_update.name,
  last_price_update = pharmacy_update.last_price_update, ncpdp = pharmacy_update.ncpdp,
  "status" = nullif(pharmacy_update.status, '')::int,
  next_ny_medicaid_invoice = pharmacy_update.next_ny_medicaid_invoice, npi = pharmacy_update.npi,
  ny_magnetic_serial = pharmacy_update.ny_magnetic_serial,
  ny_magnetic_supplier = pharmacy_update.ny_magnetic_supplier, phone = pharmacy_update.phone,
  remark = pharmacy_update.remark, "state" = nullif(pharmacy_update.state, '')::bigint,
  servicetype = nullif(pharmacy_update.servicetype, '')::bigint,
  state_license_dps = pharmacy_update.state_license_dps, zip = pharmacy_update.zip,
  softwarevenderid = pharmacy_update.softwarevenderid, isacceptsassignment = pharmacy_update.isacceptsassignment,
  telepharmacy = pharmacy_update.telepharmacy, storeno = pharmacy_update.storeno,
  ssactivestrttime = pharmacy_update.ssactivestrttime, ssactiveendtime = pharmacy_update.ssactiveendtime,
  specialityid = pharmacy_update.specialityid, ezmarfacilityid = pharmacy_update.faclityid
    where rx_pharmacy.recordid = pharmacy_update.recordid;
  return query select 'Success'::text;
end $$;

create or replace function Pharmacy_UpdateStatus(recordid bigint default null, address text default null,
  city text default null, shortnameofpharmacy text default null, emailid text default null, dea text default null,
  fax text default null, medicaid_pin text default null, medicaid_provider text default null,
  glnnumber text default null, cliacert text default null, name text default null,
  last_price_update timestamp default null, ncpdp text default null, status text default null,
  next_ny_medicaid_invoice text default null, npi text default null, ny_magnetic_serial text default null,
  ny_magnetic_supplier text default null, phone text default null, remark text default null, state text default null,
  servicetype text default null, state_license_dps text default null, zip text default null,
  softwarevenderid text default null, isacceptsassignment text default null, telepharmacy text default null,
  storeno text default null, ssactivestrttime timestamp default null, ssactiveendtime timestamp default null,
  specialityid text default null, faclityid text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_pharmacy set "status" = nullif(pharmacy_updatestatus.status, '')::int
    where rx_pharmacy.recordid = pharmacy_updatestatus.recordid;
  return query select 'Success'::text;
end $$;

-- UpdateMergePatient: the from-patient's Rxs and profile go to the to-patient; the from-patient is deleted (Status 2).
create or replace function UpdateMergePatient(frompatientid text default null, topatientid text default null, patientname text default null,
  address text default null, userid text default null, rphid text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_process set patientid = topatientid::bigint, modifieddate = localtimestamp where rx_process.patientid = frompatientid::bigint;
  update rx_patientprofile set patientid = topatientid::bigint where rx_patientprofile.patientid = frompatientid::bigint;
  update rx_patient set status = 2, modifieddate = localtimestamp where recordid = frompatientid::bigint;
  return query select 'Success'::text;
end $$;

-- UpdateMergePrescriber: the from-prescriber's Rxs go to the to-prescriber; the from-prescriber is deleted (Status 2).
create or replace function UpdateMergePrescriber(fromprescriberid text default null, toprescriberid text default null,
  prescribername text default null, address text default null, userid text default null, rphid text default null)
returns table(errorcode text) language plpgsql as $$ begin
  update rx_process set prescriberid = toprescriberid::bigint, modifieddate = localtimestamp where rx_process.prescriberid = fromprescriberid::bigint;
  update rx_prescriber set status = 2 where recordid = fromprescriberid::bigint;
  return query select 'Success'::text;
end $$;

-- SearchRxHistory: the Rx of an Rx number (its latest fill), for its history.
create or replace function SearchRxHistory(rxno text) returns table(recordid bigint, "rx#" varchar, patientid bigint, drugid bigint)
language sql as $$
  select p.recordid, p.rxprintid, p.patientid, p.drugid from rx_process p where p.rxprintid = SearchRxHistory.rxno order by p.recordid desc limit 1;
$$;

-- GetDataByRxID: the Rx's patient (PatientID, PName) and plan.
create or replace function GetDataByRxID(rxid text) returns table(recordid bigint, patientid bigint, pname varchar, insuranceplanid bigint)
language sql as $$
  select p.recordid, p.patientid, pt.pname, p.insuranceplanid from rx_process p left join rx_patient pt on pt.recordid = p.patientid
   where p.recordid = GetDataByRxID.rxid::bigint;
$$;

-- DeliveryLogByRxID: the delivery log rows of an Rx number.
create or replace function DeliveryLogByRxID(rxno text) returns setof rx_deliverytransaction language sql as $$
  select d.* from rx_deliverytransaction d join rx_process p on p.recordid = d.rxno where p.rxprintid = DeliveryLogByRxID.rxno order by d.id;
$$;

-- ChangeRxStatus: the Rx's status set by hand with the copay and the plan's paid amount (RX_Process holds no
-- dispensing fee or ingredient cost columns yet).
create or replace function ChangeRxStatus(rphid text, rxid text, status text, copay text, insamount text, dispensefee text,
  ingredientcost text, userid text) returns setof integer language plpgsql as $$ begin
  update rx_process set rxstatus = ChangeRxStatus.status::int, copay = nullif(ChangeRxStatus.copay, '')::numeric,
    approvedbyins = nullif(insamount, '')::numeric, rphid = ChangeRxStatus.rphid, modifieddate = localtimestamp
   where recordid = ChangeRxStatus.rxid::bigint;
end $$;

-- GARLADOR screens E to P. EzMAR deliveries: a facility's (FacilityCode nhid) active patients; the MAR
-- medications of its patients, by timing for cassettes and by drug for bingo cards.
create or replace function EzMar_WeekDaysList(nhid text) returns table (RecordID bigint, PName varchar) language sql as $$
  select p.RecordID, p.PName from RX_Patient p join RX_NursingHome n on n.RecordID = p.NursingID
  where n.FacilityCode = nhid and coalesce(p.Status, 1) = 1 order by p.PName $$;
create or replace function EzMar_CassettesList(nhid text) returns table (PatientID bigint, Name varchar, Generic varchar, "Time" varchar)
language sql as $$
  select p.RecordID, p.PName, d.Drug_Name, r.Timings from RX_Process r join RX_Patient p on p.RecordID = r.PatientID
  join RX_NursingHome n on n.RecordID = p.NursingID left join RX_Drug d on d.RecordID = r.DrugID
  where n.FacilityCode = nhid and r.PrintOnMAR = '1' order by p.PName, r.Timings $$;
create or replace function EzMar_BingoPacksList(nhid text) returns table (PatientID bigint, Name varchar, Generic varchar) language sql as $$
  select distinct p.RecordID, p.PName, d.Drug_Name from RX_Process r join RX_Patient p on p.RecordID = r.PatientID
  join RX_NursingHome n on n.RecordID = p.NursingID left join RX_Drug d on d.RecordID = r.DrugID
  where n.FacilityCode = nhid and r.PrintOnMAR = '1' order by p.PName, d.Drug_Name $$;


-- src/BelmeRix/Administration
-- Rxp_GetDailyTemperatureLog: every day of the given month of this year with its readings (RecordID
-- empty on a day not yet logged), as the daily temperature log lists and edits them.
create or replace function Rxp_GetDailyTemperatureLog(month text) returns table (RecordID bigint, AllDate text, Days text,
  RefrigeratorTemperatureOpening varchar, RefrigeratorTemperatureClosing varchar, AmbientRoomTemperatureOpening varchar,
  AmbientRoomTemperatureClosing varchar, CreatedBy varchar) language sql as $$
  select t.RecordID, to_char(d, 'MM/DD/YYYY'), trim(to_char(d, 'Day')), t.RefrigeratorTemperatureOpening, t.RefrigeratorTemperatureClosing,
    t.AmbientRoomTemperatureOpening, t.AmbientRoomTemperatureClosing, t.CreatedBy
  from generate_series(make_date(extract(year from localtimestamp)::int, month::int, 1)::timestamp,
    make_date(extract(year from localtimestamp)::int, month::int, 1) + interval '1 month' - interval '1 day', interval '1 day') d
  left join RX_DailyTemperatureLog t on t.LogDate::date = d::date order by d $$;
-- GetRXPrintProfile: the Rxs whose number starts with the text typed, with their patient's address (Rx_Display).
create or replace function GetRXPrintProfile(rxno text) returns table ("SNo" bigint, "Select" boolean, "RecordId" bigint, "Rx#" text,
  "FillDate" text, "Drug" text, "Patient" text, "Address" text, "Dob" text, "Phone#" text, "Zip" text, "State" text, "City" text)
language sql as $$
  select row_number() over (order by p.rxprintid), false, p.recordid, p.rxprintid::text, to_char(p.fill_date, 'MM/DD/YYYY'),
    d.drug_name::text, pt.pname::text, concat_ws(', ', pt.address, pt.city, m.code, pt.zip), to_char(pt.dob, 'MM/DD/YYYY'),
    pt.phone::text, pt.zip::text, m.code::text, pt.city::text
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_master m on m.recordid = pt.state
  where p.rxprintid like rxno || '%' $$;

-- GARLADOR (A to D), DispenceDelivery: GetRxAmount, what the patient pays for an Rx (the copay when a plan
-- pays, else the Rx's total; 0 for no Rx).
create or replace function GetRxAmount(rxid text) returns table (amount numeric) language sql as $$
  select coalesce((select cast(case coalesce(InsurancePlanID, 0) when 0 then coalesce(Total, 0) else coalesce(Copay, 0) end as numeric(18,2))
    from RX_Process where RecordID = nullif(GetRxAmount.rxid, '')::bigint), 0) $$;

-- AutoRefillQueue: the auto-refill Rxs with refills left that fall due by DueDate, as the queue's grid shows them.
create or replace function AutoRefillQueue(duedate text) returns table ("RecordId" bigint, "SNo" bigint, "Rx#" text, "Patient Name" text,
  "FillDate" text, "DrugName" text, "Qty" numeric, "Ref" numeric, "Plan" text, "Days" int, "Total" numeric, "Copay" numeric, "RxS" text,
  "Dis" text, "Prescriber" text) language sql as $$
  select p.RecordID, row_number() over (order by p.Due_Date, p.RecordID), p.RxPrintID, pt.PName, to_char(p.Fill_Date, 'MM/DD/YYYY'),
    d.Drug_Name, p.QtyFilled, p.QtyRem, v.plan, p.Days, p.Total, p.Copay, s.ShortDesc, ds.ShortDesc, trim(coalesce(pr.LName, '') || ' ' || coalesce(pr.FName, ''))
  from RX_Process p join Rxv_Process_New v on v.RxID = p.RecordID left join RX_Patient pt on pt.RecordID = p.PatientID
    left join RX_Drug d on d.RecordID = p.DrugID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID
    left join MRxStatus s on s.ID = p.RxStatus left join MRxDeliveryStatus ds on ds.ID = p.Dispense_Status
  where coalesce(p.AutoRefill, 0) = 1 and coalesce(p.QtyRem, 0) > 0 and p.Due_Date < AutoRefillQueue.duedate::timestamp + interval '1 day' $$;

-- The delivery queues of src/BelmeRix/Administration: the Rxs filled between the dates (MM/dd/yyyy) that are
-- still to go out by the given way (kind: 'ship' with no tracking number yet, 'medzoomer' / 'statovernight' with
-- no courier order yet), of a patient ("": all), a shipping state ("0": all), a nursing home ("": all) and retail
-- or LTC patients (islt "1": LTC only); one row an Rx, the patient's name and shipping address beside it.
create or replace function rxp_deliveryq(fromdate text, todate text, patientid text, state text, nursinghomeid text, isltc text, kind text)
  returns table ("SNo" text, "Rx#" text, "NDC" text, "Drug" text, "Qty" text, "FillDate" text, "Prescriber" text, "RPH" text,
    "RxS" text, "DiS" text, "Patient" text, "Address" text, "City" text, "State" text, "Zip" text, "Type" text, "PatientID" text,
    "RxID" text, "NursingID" text, "Inbound" text, "Amt_Collect" text, "RxTotal" text, "Call" text)
  language sql as $$
  select (row_number() over (order by pt.pname, p.recordid))::text, p.rxprintid, d.ndc_productid, d.drug_name, p.qtyfilled::text,
    to_char(p.fill_date, 'MM/DD/YYYY'), ltrim(coalesce(pr.lname, '') || ', ' || coalesce(pr.fname, ''), ', '), p.rphid,
    p.rxstatus::text, p.dispense_status::text, pt.pname,
    ltrim(rtrim(coalesce(pt.shippingaddress, pt.address, '') || ' ' || coalesce(pt.shippingaddress2, ''))),
    coalesce(pt.shippingcity, pt.city), m.code, coalesce(pt.shippingzip, pt.zip),
    case when coalesce(pt.nursingid, 0) = 0 then 'Retail' else 'LTC' end, pt.recordid::text, p.recordid::text,
    coalesce(pt.nursingid, 0)::text, '', coalesce(p.copay, 0)::text, coalesce(p.rxtotal, p.total, 0)::text, '0'
  from rx_process p join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_prescriber pr on pr.recordid = p.prescriberid left join rx_master m on m.recordid = coalesce(pt.shippingstate, pt.state)
  where p.fill_date::date between to_date(rxp_deliveryq.fromdate, 'MM/DD/YYYY') and to_date(rxp_deliveryq.todate, 'MM/DD/YYYY')
    and (coalesce(rxp_deliveryq.patientid, '') = '' or pt.recordid::text = rxp_deliveryq.patientid)
    and (coalesce(rxp_deliveryq.state, '0') in ('', '0') or coalesce(pt.shippingstate, pt.state)::text = rxp_deliveryq.state)
    and (coalesce(rxp_deliveryq.nursinghomeid, '') in ('', '0') or pt.nursingid::text = rxp_deliveryq.nursinghomeid)
    and (rxp_deliveryq.isltc is null or rxp_deliveryq.isltc = '' or (rxp_deliveryq.isltc = '1') = (coalesce(pt.nursingid, 0) <> 0))
    and case rxp_deliveryq.kind when 'ship' then coalesce(p.trackingnumber, '') = '' when 'medzoomer' then coalesce(p.medzoomerorderid, '') = ''
      else coalesce(p.statovernightorderid, '') = '' end $$;
create or replace function RXP_ShippingPendingQ(fromdate text, todate text, patientid text, state text, inbound text default '0',
  rxid text default '', nursingid text default '')
  returns table ("SNo" text, "Rx#" text, "NDC" text, "Drug" text, "Qty" text, "FillDate" text, "Prescriber" text, "RPH" text,
    "RxS" text, "DiS" text, "Patient" text, "Address" text, "City" text, "State" text, "Zip" text, "Type" text, "PatientID" text,
    "RxID" text, "NursingID" text, "Inbound" text, "Amt_Collect" text, "RxTotal" text, "Call" text) language sql as $$
  select * from rxp_deliveryq(fromdate, todate, patientid, state, nursingid, null, 'ship') $$;
create or replace function RXP_MedzoomerQ(fromdate text, todate text, patientid text, state text, isltc text, nursinghomeid text default '')
  returns table ("SNo" text, "Rx#" text, "NDC" text, "Drug" text, "Qty" text, "FillDate" text, "Prescriber" text, "RPH" text,
    "RxS" text, "DiS" text, "Patient" text, "Address" text, "City" text, "State" text, "Zip" text, "Type" text, "PatientID" text,
    "RxID" text, "NursingID" text, "Inbound" text, "Amt_Collect" text, "RxTotal" text, "Call" text) language sql as $$ select * from rxp_deliveryq(fromdate, todate, patientid, state, nursinghomeid, isltc, 'medzoomer') $$;
create or replace function RXP_StatOvernightQ(fromdate text, todate text, patientid text, state text, isltc text)
  returns table ("SNo" text, "Rx#" text, "NDC" text, "Drug" text, "Qty" text, "FillDate" text, "Prescriber" text, "RPH" text,
    "RxS" text, "DiS" text, "Patient" text, "Address" text, "City" text, "State" text, "Zip" text, "Type" text, "PatientID" text,
    "RxID" text, "NursingID" text, "Inbound" text, "Amt_Collect" text, "RxTotal" text, "Call" text) language sql as $$ select * from rxp_deliveryq(fromdate, todate, patientid, state, '', isltc, 'statovernight') $$;

-- VirtualRPHReport (VirtualRPHQ): the Rxs filled between the dates for the virtual pharmacist, of a plan ('': all,
-- 'casx': cash only, 'all': insured only, else the plan's id), a patient type (233 retail, 234 LTC), nursing home,
-- drug and drug type (1 brand, 2 generic, 3 OTC; the drug status is kept on no drug, so it does not filter); ack '0' not acknowledged, '1' acknowledged.
create or replace function VirtualRPHReport(fromdate timestamp, todate timestamp, insuranceplanid text, patienttype text, nursinghomeid text,
  drugid text, active text, drugtype text, ack text)
  returns table ("SNo" bigint, "RecordId" bigint, "RxId" bigint, "RxPrintID" text, "Patient Name" text, "DOB" text, "DrugName" text,
    "NDC" text, "Qty" numeric, "Days" int, "FillDate" text, "Plan" text, "Prescriber" text, "DEA#" text, "PatType" text, "RxS" int,
    "DiS" int, "Total" numeric, "InsPaid" numeric, "PatPaid" numeric, "Ref" numeric, "RefAuth" numeric, "RPH/Tech" text,
    "control_class" int, "parentrxid" bigint, "Timings" text)
  language sql as $$
  select row_number() over (order by p.fill_date, p.recordid), p.recordid, p.recordid, p.rxprintid, pt.pname, to_char(pt.dob, 'MM/DD/YYYY'),
    d.drug_name, d.ndc_productid, p.qtyfilled, p.days, to_char(p.fill_date, 'MM/DD/YYYY'), coalesce(i.plancode, 'CASH'),
    ltrim(coalesce(pr.lname, '') || ', ' || coalesce(pr.fname, ''), ', '), pr.dea_number,
    case when coalesce(pt.nursingid, 0) = 0 then 'Retail' else 'LTC' end, p.rxstatus, p.dispense_status, p.total, p.approvedbyins,
    p.copay, p.qtyrem, p.refills, coalesce(p.tech, '') || '/' || coalesce(p.rphid, ''), d.control_class, p.parentrxid, p.timings
  from rx_process p join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_prescriber pr on pr.recordid = p.prescriberid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
    left join rx_insurance i on i.recordid = ip.plan_id
  where p.fill_date::date between VirtualRPHReport.fromdate::date and VirtualRPHReport.todate::date
    and (coalesce(VirtualRPHReport.insuranceplanid, '') = '' or (VirtualRPHReport.insuranceplanid = 'casx' and coalesce(p.insuranceplanid, 0) = 0)
      or (VirtualRPHReport.insuranceplanid = 'all' and coalesce(p.insuranceplanid, 0) <> 0) or ip.plan_id::text = VirtualRPHReport.insuranceplanid)
    and (coalesce(VirtualRPHReport.patienttype, '') = '' or (VirtualRPHReport.patienttype = '234') = (coalesce(pt.nursingid, 0) <> 0))
    and (coalesce(VirtualRPHReport.nursinghomeid, '') in ('', '0') or pt.nursingid::text = VirtualRPHReport.nursinghomeid)
    and (coalesce(VirtualRPHReport.drugid, '') = '' or d.recordid::text = VirtualRPHReport.drugid)
    and (coalesce(VirtualRPHReport.drugtype, '0') in ('', '0') or d.drug_type::text = VirtualRPHReport.drugtype)
    and (coalesce(VirtualRPHReport.ack, '') = '' or coalesce(p.virtualrphack, 0)::text = VirtualRPHReport.ack) $$;
