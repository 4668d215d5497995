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
  if exists (select 1 from rx_insurance r where upper(r.plancode) = upper(insurance_add.plancode) and coalesce(r."status", 1) <> 2) then
    return query select 'AlreadyExists'::text; return;
  end if;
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
  update rx_process set rxstatus = ChangeRxStatus.status::int, copay = tonum(ChangeRxStatus.copay), approvedbyins = tonum(ChangeRxStatus.insamount),
    dispensefees = tonum(ChangeRxStatus.dispensefee), ingredientcost = tonum(ChangeRxStatus.ingredientcost), rphid = ChangeRxStatus.rphid,
    modifieddate = localtimestamp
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

-- GARLADOR screens E to P. EzMAR deliveries: a facility's (FacilityCode nhid) active patients; the MAR
-- medications of its patients, by timing for cassettes and by drug for bingo cards.
create or replace function EzMar_WeekDaysList(nhid text) returns table ("RecordID" bigint, "PName" varchar) language sql as $$
  select p.RecordID, p.PName from RX_Patient p join RX_NursingHome n on n.RecordID = p.NursingID
  where n.FacilityCode = nhid and coalesce(p.Status, 1) = 1 order by p.PName $$;
create or replace function EzMar_CassettesList(nhid text) returns table ("PatientID" bigint, "Name" varchar, "Generic" varchar, "Time" varchar)
language sql as $$
  select p.RecordID, p.PName, d.Drug_Name, r.Timings from RX_Process r join RX_Patient p on p.RecordID = r.PatientID
  join RX_NursingHome n on n.RecordID = p.NursingID left join RX_Drug d on d.RecordID = r.DrugID
  where n.FacilityCode = nhid and r.PrintOnMAR = '1' order by p.PName, r.Timings $$;
create or replace function EzMar_BingoPacksList(nhid text) returns table ("PatientID" bigint, "Name" varchar, "Generic" varchar) language sql as $$
  select distinct p.RecordID, p.PName, d.Drug_Name from RX_Process r join RX_Patient p on p.RecordID = r.PatientID
  join RX_NursingHome n on n.RecordID = p.NursingID left join RX_Drug d on d.RecordID = r.DrugID
  where n.FacilityCode = nhid and r.PrintOnMAR = '1' order by p.PName, d.Drug_Name $$;


-- src/BelmeRix/Administration
-- Rxp_GetDailyTemperatureLog: every day of the given month of this year with its readings (RecordID
-- empty on a day not yet logged), as the daily temperature log lists and edits them.
create or replace function Rxp_GetDailyTemperatureLog(month text) returns table ("RecordID" bigint, "AllDate" text, "Days" text,
  "RefrigeratorTemperatureOpening" varchar, "RefrigeratorTemperatureClosing" varchar, "AmbientRoomTemperatureOpening" varchar,
  "AmbientRoomTemperatureClosing" varchar, "CreatedBy" varchar) language sql as $$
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

-- GARLADOR.Drug, src/BelmeRix/Drug: RXP_DrugActiveHistory keeps a drug's change to active (1) or inactive (0), who made
-- it and from which screen; Rxp_GetdrugHistory lists a drug's AWP or acquisition cost changes, the newest first.
create or replace function RXP_DrugActiveHistory(drugid text, active_drug text, createdby text default null, createdfrom text default null)
returns setof integer language sql as $$
  insert into Rx_DrugActiveHistory (DrugID, Active_Drug, CreatedBy, CreatedFrom, CreatedDate)
  values (nullif(drugid, '')::bigint, nullif(active_drug, '')::int, createdby, createdfrom, localtimestamp) returning 0 $$;
create or replace function Rxp_GetdrugHistory(drugid text, pricetype text) returns table ("Recordid" bigint, "NDC" text,
  "Old_AWP" text, "Old_AWP_Date" text, "Changed_AWP" text, "Changed_AWP_Date" text, "AcqCost" text, "AcqCostUpdatedDate" text,
  "PriceChangedBy" text, "createddate" timestamp) language sql as $$
  select h.RecordID, h.NDC::text, h.OldAWP::text, h.OldAWPDate::text, h.NewAWP::text, to_char(h.NewAWPDate, 'MM/DD/YYYY'), h.AWP::text,
    h.AWPUpdatedDate::text, h.PriceChangedBy::text, h.CreatedDate
  from Rx_DrugPriceChangedHistory h where h.DrugID = Rxp_GetdrugHistory.drugid and h.PriceType = Rxp_GetdrugHistory.pricetype
  order by h.CreatedDate desc $$;
-- Database gaps of the code in the build (issues 6 and 7).

-- A number the screens hand over as text; null when it is none ('', 'calculate', ...).
create or replace function tonum(value text) returns numeric language sql immutable as $$
  select case when isnumeric(value) = 1 then trim(value)::numeric end $$;

-- AddDrugCompound / UpdateDrugCompound (BLL.Drug): a compound formula is an rx_drug row (its name the formula's
-- name, Compound_Drug 1) with its compound fields in Rx_DrugCmdDtl. Add answers the new drug's id, Update "Success".
create or replace function drug_compound_save(d jsonb) returns bigint language plpgsql as $$
declare id bigint := nullif(tonum(d->>'recordid'), 0);
begin
  if id is null then
    insert into rx_drug (created_date, createdby) values (localtimestamp, d->>'createdby') returning recordid into id;
  end if;
  update rx_drug set drug_name = coalesce(nullif(d->>'formulaname', ''), d->>'drugdescruption'), ndc_productid = d->>'ndcproductid',
    productidqualifier = tonum(d->>'productidqualifier'), manufacturer = d->>'manufacturer', drug_awp = tonum(d->>'drugawp'),
    acquisition_cost = tonum(d->>'acquisitioncost'), drug_type = tonum(d->>'drugtype'), generic_drug = tonum(d->>'genericdrug'),
    active_drug = tonum(d->>'activedrug'), upc = d->>'upc', barcode = d->>'barcode', pkg_size = d->>'pkgsize', unit_of_measure = d->>'unitofmeasure',
    control_class = tonum(d->>'controlclass'), qty_in_hand = tonum(d->>'currentqtyonhand'), min_qty_on_hand = tonum(d->>'minimumqtyonhand'),
    max_qty_on_hand = tonum(d->>'maxqtyonhand'), compound_drug = coalesce(tonum(d->>'compounddrug'), 1), parentdrugid = tonum(d->>'parentdrugid'),
    lexi_drug_id = d->>'lexidrugid', lexi_genproduct_id = d->>'lexigenproductid', drugimage = d->>'drugimage', lot = d->>'lot',
    lot_exp_date = d->>'lotexpdate', drug_description = d->>'drugdescruption', status = coalesce(tonum(d->>'status'), 1), modified_date = localtimestamp
  where recordid = id;
  delete from rx_drugcmddtl where refrecordid = id;
  insert into rx_drugcmddtl (refrecordid, dos_fr_des_code, dis_unit_form, route_admin, compoundtype)
  values (id, tonum(d->>'dosagedesriptioncode'), tonum(d->>'dispenseunit'), tonum(d->>'routofadmin'), tonum(d->>'compoundtype'));
  return id;
end $$;
create or replace function AddDrugCompound(drugimage text default null, createdby text default null, drugdescruption text default null, ndcproductid text default null, productidqualifier text default null, abbreviatedingredient text default null,
  isformuladrug text default null, compoundtype text default null, dosagedesriptioncode text default null, dispenseunit text default null, routofadmin text default null, formulaname text default null,
  parentdrugid text default null, pkgsize text default null, medicareno text default null, medicaidno text default null, upc text default null, siginfo text default null,
  unitofmeasure text default null, drugawp text default null, directprice text default null, fedmecprice text default null, acquisitioncost text default null, retailcashprice text default null,
  retailcashprice30 text default null, retailcashprice60 text default null, retailcashprice90 text default null, retailcashprice120 text default null, pricecode text default null, lexidrugid text default null,
  lexigenproductid text default null, currentqtyonhand text default null, minimumqtyonhand text default null, maxqtyonhand text default null, drugtype text default null, drugsupply text default null,
  fsatype text default null, controlclass text default null, manufacturer text default null, refillsexpirein text default null, barcode text default null, lotexpdate text default null,
  lot text default null, therapeuticclass text default null, genericdrug text default null, compounddrug text default null, nydvscode text default null, activedrug text default null,
  printeducmsg text default null, b_drug text default null, remark text default null, sideeffect text default null, drugdosageform text default null, drugstrength text default null,
  drugroute text default null, potunitcode text default null, drugshape text default null, drugcolour text default null, drugbcolour text default null, drugimprint text default null,
  drugbackid text default null, status text default null, recordid text default null, searchdrugname text default null) returns table (errorcode text) language sql as $$
  select drug_compound_save((jsonb_build_object('drugimage', AddDrugCompound.drugimage, 'createdby', AddDrugCompound.createdby, 'drugdescruption', AddDrugCompound.drugdescruption, 'ndcproductid', AddDrugCompound.ndcproductid, 'productidqualifier', AddDrugCompound.productidqualifier, 'abbreviatedingredient', AddDrugCompound.abbreviatedingredient, 'isformuladrug', AddDrugCompound.isformuladrug, 'compoundtype', AddDrugCompound.compoundtype, 'dosagedesriptioncode', AddDrugCompound.dosagedesriptioncode, 'dispenseunit', AddDrugCompound.dispenseunit, 'routofadmin', AddDrugCompound.routofadmin, 'formulaname', AddDrugCompound.formulaname, 'parentdrugid', AddDrugCompound.parentdrugid, 'pkgsize', AddDrugCompound.pkgsize, 'medicareno', AddDrugCompound.medicareno, 'medicaidno', AddDrugCompound.medicaidno, 'upc', AddDrugCompound.upc, 'siginfo', AddDrugCompound.siginfo, 'unitofmeasure', AddDrugCompound.unitofmeasure, 'drugawp', AddDrugCompound.drugawp, 'directprice', AddDrugCompound.directprice, 'fedmecprice', AddDrugCompound.fedmecprice, 'acquisitioncost', AddDrugCompound.acquisitioncost, 'retailcashprice', AddDrugCompound.retailcashprice, 'retailcashprice30', AddDrugCompound.retailcashprice30, 'retailcashprice60', AddDrugCompound.retailcashprice60, 'retailcashprice90', AddDrugCompound.retailcashprice90, 'retailcashprice120', AddDrugCompound.retailcashprice120, 'pricecode', AddDrugCompound.pricecode, 'lexidrugid', AddDrugCompound.lexidrugid, 'lexigenproductid', AddDrugCompound.lexigenproductid, 'currentqtyonhand', AddDrugCompound.currentqtyonhand, 'minimumqtyonhand', AddDrugCompound.minimumqtyonhand, 'maxqtyonhand', AddDrugCompound.maxqtyonhand, 'drugtype', AddDrugCompound.drugtype, 'drugsupply', AddDrugCompound.drugsupply, 'fsatype', AddDrugCompound.fsatype, 'controlclass', AddDrugCompound.controlclass, 'manufacturer', AddDrugCompound.manufacturer, 'refillsexpirein', AddDrugCompound.refillsexpirein)
    || jsonb_build_object('barcode', AddDrugCompound.barcode, 'lotexpdate', AddDrugCompound.lotexpdate, 'lot', AddDrugCompound.lot, 'therapeuticclass', AddDrugCompound.therapeuticclass, 'genericdrug', AddDrugCompound.genericdrug, 'compounddrug', AddDrugCompound.compounddrug, 'nydvscode', AddDrugCompound.nydvscode, 'activedrug', AddDrugCompound.activedrug, 'printeducmsg', AddDrugCompound.printeducmsg, 'b_drug', AddDrugCompound.b_drug, 'remark', AddDrugCompound.remark, 'sideeffect', AddDrugCompound.sideeffect, 'drugdosageform', AddDrugCompound.drugdosageform, 'drugstrength', AddDrugCompound.drugstrength, 'drugroute', AddDrugCompound.drugroute, 'potunitcode', AddDrugCompound.potunitcode, 'drugshape', AddDrugCompound.drugshape, 'drugcolour', AddDrugCompound.drugcolour, 'drugbcolour', AddDrugCompound.drugbcolour, 'drugimprint', AddDrugCompound.drugimprint, 'drugbackid', AddDrugCompound.drugbackid, 'status', AddDrugCompound.status, 'recordid', AddDrugCompound.recordid, 'searchdrugname', AddDrugCompound.searchdrugname)) - 'recordid')::text $$;
create or replace function UpdateDrugCompound(drugimage text default null, createdby text default null, drugdescruption text default null, ndcproductid text default null, productidqualifier text default null, abbreviatedingredient text default null,
  isformuladrug text default null, compoundtype text default null, dosagedesriptioncode text default null, dispenseunit text default null, routofadmin text default null, formulaname text default null,
  parentdrugid text default null, pkgsize text default null, medicareno text default null, medicaidno text default null, upc text default null, siginfo text default null,
  unitofmeasure text default null, drugawp text default null, directprice text default null, fedmecprice text default null, acquisitioncost text default null, retailcashprice text default null,
  retailcashprice30 text default null, retailcashprice60 text default null, retailcashprice90 text default null, retailcashprice120 text default null, pricecode text default null, lexidrugid text default null,
  lexigenproductid text default null, currentqtyonhand text default null, minimumqtyonhand text default null, maxqtyonhand text default null, drugtype text default null, drugsupply text default null,
  fsatype text default null, controlclass text default null, manufacturer text default null, refillsexpirein text default null, barcode text default null, lotexpdate text default null,
  lot text default null, therapeuticclass text default null, genericdrug text default null, compounddrug text default null, nydvscode text default null, activedrug text default null,
  printeducmsg text default null, b_drug text default null, remark text default null, sideeffect text default null, drugdosageform text default null, drugstrength text default null,
  drugroute text default null, potunitcode text default null, drugshape text default null, drugcolour text default null, drugbcolour text default null, drugimprint text default null,
  drugbackid text default null, status text default null, recordid text default null, searchdrugname text default null) returns table (errorcode text) language sql as $$
  select 'Success' from (select drug_compound_save(jsonb_build_object('drugimage', UpdateDrugCompound.drugimage, 'createdby', UpdateDrugCompound.createdby, 'drugdescruption', UpdateDrugCompound.drugdescruption, 'ndcproductid', UpdateDrugCompound.ndcproductid, 'productidqualifier', UpdateDrugCompound.productidqualifier, 'abbreviatedingredient', UpdateDrugCompound.abbreviatedingredient, 'isformuladrug', UpdateDrugCompound.isformuladrug, 'compoundtype', UpdateDrugCompound.compoundtype, 'dosagedesriptioncode', UpdateDrugCompound.dosagedesriptioncode, 'dispenseunit', UpdateDrugCompound.dispenseunit, 'routofadmin', UpdateDrugCompound.routofadmin, 'formulaname', UpdateDrugCompound.formulaname, 'parentdrugid', UpdateDrugCompound.parentdrugid, 'pkgsize', UpdateDrugCompound.pkgsize, 'medicareno', UpdateDrugCompound.medicareno, 'medicaidno', UpdateDrugCompound.medicaidno, 'upc', UpdateDrugCompound.upc, 'siginfo', UpdateDrugCompound.siginfo, 'unitofmeasure', UpdateDrugCompound.unitofmeasure, 'drugawp', UpdateDrugCompound.drugawp, 'directprice', UpdateDrugCompound.directprice, 'fedmecprice', UpdateDrugCompound.fedmecprice, 'acquisitioncost', UpdateDrugCompound.acquisitioncost, 'retailcashprice', UpdateDrugCompound.retailcashprice, 'retailcashprice30', UpdateDrugCompound.retailcashprice30, 'retailcashprice60', UpdateDrugCompound.retailcashprice60, 'retailcashprice90', UpdateDrugCompound.retailcashprice90, 'retailcashprice120', UpdateDrugCompound.retailcashprice120, 'pricecode', UpdateDrugCompound.pricecode, 'lexidrugid', UpdateDrugCompound.lexidrugid, 'lexigenproductid', UpdateDrugCompound.lexigenproductid, 'currentqtyonhand', UpdateDrugCompound.currentqtyonhand, 'minimumqtyonhand', UpdateDrugCompound.minimumqtyonhand, 'maxqtyonhand', UpdateDrugCompound.maxqtyonhand, 'drugtype', UpdateDrugCompound.drugtype, 'drugsupply', UpdateDrugCompound.drugsupply, 'fsatype', UpdateDrugCompound.fsatype, 'controlclass', UpdateDrugCompound.controlclass, 'manufacturer', UpdateDrugCompound.manufacturer, 'refillsexpirein', UpdateDrugCompound.refillsexpirein)
    || jsonb_build_object('barcode', UpdateDrugCompound.barcode, 'lotexpdate', UpdateDrugCompound.lotexpdate, 'lot', UpdateDrugCompound.lot, 'therapeuticclass', UpdateDrugCompound.therapeuticclass, 'genericdrug', UpdateDrugCompound.genericdrug, 'compounddrug', UpdateDrugCompound.compounddrug, 'nydvscode', UpdateDrugCompound.nydvscode, 'activedrug', UpdateDrugCompound.activedrug, 'printeducmsg', UpdateDrugCompound.printeducmsg, 'b_drug', UpdateDrugCompound.b_drug, 'remark', UpdateDrugCompound.remark, 'sideeffect', UpdateDrugCompound.sideeffect, 'drugdosageform', UpdateDrugCompound.drugdosageform, 'drugstrength', UpdateDrugCompound.drugstrength, 'drugroute', UpdateDrugCompound.drugroute, 'potunitcode', UpdateDrugCompound.potunitcode, 'drugshape', UpdateDrugCompound.drugshape, 'drugcolour', UpdateDrugCompound.drugcolour, 'drugbcolour', UpdateDrugCompound.drugbcolour, 'drugimprint', UpdateDrugCompound.drugimprint, 'drugbackid', UpdateDrugCompound.drugbackid, 'status', UpdateDrugCompound.status, 'recordid', UpdateDrugCompound.recordid, 'searchdrugname', UpdateDrugCompound.searchdrugname))) s $$;

-- DeleteDrugCompoundDetail / AddDrugCompoundIngredient: a formula's ingredient rows are replaced on each save.
create or replace function DeleteDrugCompoundDetail(drugid text) returns setof integer language plpgsql as $$
begin delete from rx_drugcmddtlcost where refrecordid = tonum(DeleteDrugCompoundDetail.drugid); end $$;
create or replace function AddDrugCompoundIngredient(drugid text, ingredientdrugid text, drugname text default null, awp text default null,
  acqcost text default null, lotno text default null, lotexpdate text default null, dpqualifierid text default null, qty text default null,
  cmpbasiccost text default null, modifiercode text default null) returns setof integer language plpgsql as $$
begin
  insert into rx_drugcmddtlcost (refrecordid, drugid, cost, acqcost, lotno, lotexpdate, productidqualif, quantity, basisofcost, modifiercode)
  values (tonum(drugid), tonum(ingredientdrugid), tonum(awp), tonum(acqcost), lotno, lotexpdate, tonum(dpqualifierid), qty, tonum(cmpbasiccost), modifiercode);
end $$;

-- SearchDrugCompDetail: the compound fields of a formula (ids of RX_Master rows, as the combos' values).
create or replace function SearchDrugCompDetail(drugid text) returns table ("CompoundType" text, "Dos_fr_des_code" text, "Dis_unit_form" text,
  "Route_admin" text) language sql as $$
  select c.compoundtype::text, c.dos_fr_des_code::text, c.dis_unit_form::text, c.route_admin::text
  from rx_drugcmddtl c where c.refrecordid = tonum(SearchDrugCompDetail.drugid) order by c.recordid desc limit 1 $$;

-- SearchDrugCompDetailCost: the ingredient grid of a formula (the save reads DrugID, AWP, AcqCost, LotNo, LotExpDate,
-- DPQualifierId, Qty, ModifierCode and CmpBasisCost back from it).
create or replace function SearchDrugCompDetailCost(drugid text) returns table ("RecordID" bigint, "DrugID" bigint, "Drug Name" text, "NDC" text,
  "Qty" text, "AWP" numeric, "AcqCost" numeric, "LotNo" text, "LotExpDate" text, "DPQualifierId" text, "CmpBasisCost" text, "ModifierCode" text)
language sql as $$
  select c.recordid, c.drugid, d.drug_name::text, FormatNDC(d.ndc_productid), coalesce(c.quantity, '0')::text, coalesce(c.cost, 0)::numeric,
    coalesce(c.acqcost, 0)::numeric, coalesce(c.lotno, '')::text, coalesce(c.lotexpdate, '')::text, coalesce(c.productidqualif::text, ''),
    coalesce(c.basisofcost::text, '0'), coalesce(c.modifiercode, '')::text
  from rx_drugcmddtlcost c left join rx_drug d on d.recordid = c.drugid
  where c.refrecordid = tonum(SearchDrugCompDetailCost.drugid) order by c.recordid $$;

-- The compound formulas' list (the screen's grid); condition is the screen's "and ..." filter on D (rx_drug),
-- possibly followed by its order by.
create or replace function drug_compound_list(condition text) returns table ("SNo" bigint, "Select" boolean, "RecordId" bigint, "Drug Name" text,
  "ParrentDrug" text, "NDC" text, "Product ID Qualifier" text, "Manufacturer" text, "DrugType" text, "Generic" text, "Pkg Size" numeric,
  "AWP" numeric, "Acquisition_Cost" numeric, "QOH" numeric, "Status" text, "ChangeActiveStatus" text) language plpgsql as $$
begin
  return query execute 'select row_number() over (), false, D.RecordID, D.Drug_Name::text, P.Drug_Name::text, FormatNDC(D.NDC_ProductID),
    m.Code::text, D.Manufacturer::text, case coalesce(D.Drug_Type, 0) when 1 then ''Rx'' when 2 then ''OTC'' else '''' end,
    case coalesce(D.Generic_Drug, 0) when 1 then ''Y'' else ''N'' end, tonum(D.Pkg_Size), D.Drug_AWP::numeric, D.Acquisition_Cost::numeric,
    D.Qty_In_Hand::numeric, case coalesce(D.Active_Drug, 0) when 1 then ''Y'' else ''N'' end, case coalesce(D.Active_Drug, 0) when 1 then ''0'' else ''1'' end
    from rx_drug D left join rx_drug P on P.RecordID = D.ParentDrugID left join rx_master m on m.RecordID = D.ProductIDQualifier
    where coalesce(D.Compound_Drug, 0) = 1 and coalesce(D.Status, 1) <> 2 ' || coalesce(condition, '');
end $$;
create or replace function ListAddedCompoundFilter(condition text) returns table ("SNo" bigint, "Select" boolean, "RecordId" bigint,
  "Drug Name" text, "ParrentDrug" text, "NDC" text, "Product ID Qualifier" text, "Manufacturer" text, "DrugType" text, "Generic" text,
  "Pkg Size" numeric, "AWP" numeric, "Acquisition_Cost" numeric, "QOH" numeric, "Status" text, "ChangeActiveStatus" text) language sql as $$
  select * from drug_compound_list(ListAddedCompoundFilter.condition) $$;
-- SearchDrugByCompoundFilters: the formulas the search text and the screen's filter find (the text is in the filter).
create or replace function SearchDrugByCompoundFilters(searchtext text, condition text) returns table ("SNo" bigint, "Select" boolean,
  "RecordId" bigint, "Drug Name" text, "ParrentDrug" text, "NDC" text, "Product ID Qualifier" text, "Manufacturer" text, "DrugType" text,
  "Generic" text, "Pkg Size" numeric, "AWP" numeric, "Acquisition_Cost" numeric, "QOH" numeric, "Status" text, "ChangeActiveStatus" text)
language sql as $$ select * from drug_compound_list(SearchDrugByCompoundFilters.condition) $$;
-- SearchDrugCompoundFilter: the formula the search box picked (its id is in the filter).
create or replace function SearchDrugCompoundFilter(drugid text, condition text) returns table ("SNo" bigint, "Select" boolean,
  "RecordId" bigint, "Drug Name" text, "ParrentDrug" text, "NDC" text, "Product ID Qualifier" text, "Manufacturer" text, "DrugType" text,
  "Generic" text, "Pkg Size" numeric, "AWP" numeric, "Acquisition_Cost" numeric, "QOH" numeric, "Status" text, "ChangeActiveStatus" text)
language sql as $$ select * from drug_compound_list(SearchDrugCompoundFilter.condition) $$;

-- GetTempDrug: a drug imported from an Rx and not saved yet (Temp_RX_Drug), as the formula screen copies it.
create or replace function GetTempDrug(drugid text) returns table ("Drug_Name" text, "NDC_ProductID" text, "Lexi_Drug_ID" text,
  "Lexi_Genproduct_ID" text, "DrugImage" text) language sql as $$
  select drug_name, ndc_productid, lexi_drug_id, lexi_genproduct_id, drugimage from temp_rx_drug where recordid = tonum(GetTempDrug.drugid) $$;

-- Returns of stock to vendors (GARLADOR.Inventory.ReturnInventory): SearchInventory lists a drug's purchases (or, with
-- Kind "Returned", its returns), GetIDInventory one of them with what was already returned of it, ReturnInventory
-- saves, edits or deletes a return and moves the drug's quantity on hand.
create or replace function SearchInventory(drugid text, kind text default '') returns table ("SNo" bigint, "RecordID" bigint, "Drug Name" text,
  "NDC #" text, "Invoice No." text, "Dated" text, "QTY" numeric, "QOH" numeric, "Type" text, "InvType" bigint, "InventoryType" text)
language sql as $$
  select row_number() over (order by u.createddate desc, u.recordid desc), u.recordid, d.drug_name::text, d.ndc_productid::text, u.invoiceno::text,
    to_char(coalesce(u.purchasedate, u.createddate), 'MM/DD/YYYY'), case u.type when 'Returned' then u.qtydebited else u.qtycredited end,
    d.qty_in_hand, u.type::text, u.invtype, t.invtype::text
  from rx_inventoryupdate u left join rx_drug d on d.recordid = u.drugid left join rx_inventorytype t on t.recordid = u.invtype
  where u.drugid = tonum(SearchInventory.drugid) and u.type = case SearchInventory.kind when 'Returned' then 'Returned' else 'Purchased' end $$;
create or replace function GetIDInventory(recordid text) returns table ("Recordid" bigint, "DrugID" bigint, "DrugName" text, "NDC_ProductID" text,
  "InvoiceNo" text, "VendorID" text, "VendorName" text, "AcqCost" numeric, "QTYCredited" numeric, "QTYDebited" numeric, "ReturnedQty" numeric,
  "Perticular" text, "Qty_In_Hand" numeric) language sql as $$
  select u.recordid, u.drugid, d.drug_name::text, d.ndc_productid::text, u.invoiceno::text, u.vendorid::text, v.vendorname::text, u.acqcost,
    coalesce(p.qtycredited, u.qtycredited), u.qtydebited,
    (select coalesce(sum(r.qtydebited), 0) from rx_inventoryupdate r where r.type = 'Returned' and r.refrecordid = coalesce(p.recordid, u.recordid)),
    u.perticular::text, d.qty_in_hand
  from rx_inventoryupdate u left join rx_inventoryupdate p on p.recordid = u.refrecordid left join rx_drug d on d.recordid = u.drugid
    left join rx_vendor v on v.recordid = u.vendorid
  where u.recordid = tonum(GetIDInventory.recordid) $$;
create or replace function ReturnInventory(vendorid text default null, drugname text default null, drugndc text default null, perticular text default null,
  invoiceno text default null, qtydebited text default null, recordid text default null, acqcost text default null, createdby text default null,
  iseditmode text default '0', isdelete text default '0', inventorytype text default '0') returns table (errorcode text) language plpgsql as $$
declare old numeric := 0; qty numeric := coalesce(tonum(qtydebited), 0); id bigint := tonum(recordid);
begin
  if iseditmode = '1' then
    select coalesce(u.qtydebited, 0) into old from rx_inventoryupdate u where u.recordid = id;
    if isdelete = '1' then
      delete from rx_inventoryupdate u where u.recordid = id;
      qty := 0;
    else
      update rx_inventoryupdate u set qtydebited = qty, perticular = ReturnInventory.perticular, acqcost = tonum(ReturnInventory.acqcost) where u.recordid = id;
    end if;
  else
    insert into rx_inventoryupdate (type, drugid, vendorid, invoiceno, qtydebited, acqcost, perticular, refrecordid, invtype, createdby)
    values ('Returned', tonum(drugndc), tonum(ReturnInventory.vendorid), ReturnInventory.invoiceno, qty, tonum(ReturnInventory.acqcost), ReturnInventory.perticular,
      id, tonum(inventorytype), ReturnInventory.createdby);
  end if;
  update rx_drug set qty_in_hand = coalesce(qty_in_hand, 0) + coalesce(old, 0) - qty where rx_drug.recordid = tonum(drugndc);
  return query select 'Success'::text;
end $$;

-- rxp_InventoryUpDateMaster: renames an inventory type (ColName) and sets its description and status (Check "True"/"False");
-- answers the message the screen shows.
create or replace function rxp_InventoryUpDateMaster(colname text, colid text, "desc" text, "check" text) returns table (result text)
language plpgsql as $$
begin
  if exists (select 1 from rx_inventorytype t where upper(t.invtype) = upper(colname) and t.recordid <> tonum(colid)) then
    return query select 'InventoryType does not update: ' || colname || ' already exists..!!';
    return;
  end if;
  update rx_inventorytype set invtype = colname, invdesc = rxp_InventoryUpDateMaster."desc",
    status = case lower(rxp_InventoryUpDateMaster."check") when 'true' then '1' when '1' then '1' else '0' end
  where recordid = tonum(colid);
  return query select 'InventoryType updated successfully..!!'::text;
end $$;

-- The refills left of an Rx (ParentRxID: its first fill): its latest fill's quantity and what remains after it.
create or replace function rx_lastfill(parentrxid text) returns setof rx_process language sql stable as $$
  select * from rx_process where coalesce(parentrxid, recordid) = tonum(rx_lastfill.parentrxid) order by rxrefillid desc nulls last, recordid desc limit 1 $$;
-- RXP_RefillQtyAllowed: the latest fill's quantity (QTYFilled), the quantity left to fill (TotalQTYRem) and the refills left;
-- the Rx's written date, quantity ordered and the quantity transferred out (the profile history's heading).
create or replace function RXP_RefillQtyAllowed(parentrxid text) returns table ("QTYFilled" numeric, "TotalQTYRem" numeric, "RefillReM" numeric,
  "WrittenDate" text, "QTYOrdererd" numeric, "TransferedOut" numeric)
language sql as $$ select qtyfilled, coalesce(qtyrem, 0), coalesce(refills, 0), to_char(written_date, 'MM/DD/YYYY'), orderedqty,
  (select coalesce(sum(t.qtytransfered), 0) from rx_transferin t where t.parentrxid = l.parentrxid and t.type = 'out' and coalesce(t.isdeleted, 0) = 0)
  from rx_lastfill(RXP_RefillQtyAllowed.parentrxid) l $$;
-- RXP_RefillCalculate: the next fill: the quantity left (qtyReM), the refills left after it (RefillReM) and whether it is the
-- last one (LastRefillStaus 1: the quantity left is no more than a fill, or no refill follows).
create or replace function RXP_RefillCalculate(parentrxid text) returns table ("qtyReM" numeric, "RefillReM" numeric, "LastRefillStaus" int)
language sql as $$
  select coalesce(qtyrem, 0), greatest(coalesce(refills, 0) - 1, 0),
    case when coalesce(qtyrem, 0) <= coalesce(qtyfilled, 0) or coalesce(refills, 0) <= 1 then 1 else 0 end
  from rx_lastfill(RXP_RefillCalculate.parentrxid) $$;

-- ManageMarRx: an Rx (or the fills of a parent Rx) that changed is sent again to the facility's eMAR: as inactive
-- (RxSentStatus 3) when it was made inactive, else as changed (2).
create or replace function ManageMarRx(rxid text) returns setof integer language plpgsql as $$
begin
  update rx_eldermarrx e set rxsentstatus = case coalesce(p.status, 1) when 0 then 3 else 2 end, issent = 0
  from rx_process p where p.recordid = e.rxrecordid and (p.recordid = tonum(rxid) or p.parentrxid = tonum(rxid));
end $$;

-- rxp_setRxHistory (type, Rx id or parent Rx id, user, pharmacist): keeps the Rx's fills as they stand before a change.
create or replace function rxp_setRxHistory(htransid text, hrxid text, huserid text default null, hrphid text default null) returns setof integer
language plpgsql as $$
begin
  insert into rx_history (recordid, rxprintid, parentrxid, patientid, drugid, prescriberid, qtyfilled, refills, rxstatus, status, fill_date, transid, createdby, rphid)
  select recordid, rxprintid, parentrxid, patientid, drugid, prescriberid, qtyfilled, refills, rxstatus, status, fill_date, tonum(htransid), huserid, hrphid
  from rx_process where recordid = tonum(hrxid) or parentrxid = tonum(hrxid);
end $$;

-- GetRxHistory: what was done to an Rx (its TTransactions), oldest first.
create or replace function GetRxHistory(rxid text) returns table ("SNo" bigint, "Rx#" text, "Fill_Date" text, "Description" text,
  "Details" text, "InsPlan" text, "RPH" text, "User" text, "Dated" text, "ClaimID" text, "CreatedDate" timestamp) language sql as $$
  select row_number() over (order by t.createddate, t.recordid), p.rxprintid::text, to_char(p.fill_date, 'MM/DD/YYYY'), t."desc"::text,
    to_char(t.createddate, 'MM/DD/YYYY HH12:MI AM') || ' - ' || coalesce(t."desc", '') || coalesce(' - ' || u.username, ''), i.plancode::text,
    t.rphid::text, u.username::text, to_char(t.createddate, 'MM/DD/YYYY HH12:MI AM'), t.claimid::text, t.createddate
  from ttransactions t left join rx_user u on u.recordid::text = t.createdby left join rx_process p on p.recordid = t.refid
    left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
  where t.refid = tonum(GetRxHistory.rxid) order by t.createddate, t.recordid $$;

-- dbo.fn_IsNonZeroNumeric: 1 when the value is a number other than 0.
create or replace function fn_IsNonZeroNumeric(value anyelement) returns integer language sql immutable as $$
  select case when tonum(value::text) is not null and tonum(value::text) <> 0 then 1 else 0 end $$;

-- Charge accounts (RX_ChargeAccTransaction: AmtDebited charges, AmtCredited payments). ChargeAccOverdueBalance: each
-- patient's balance before the month (Due), what was paid in it and what stays overdue; of a nursing home's patients
-- (0 all) and a billing type (0 all); the second result holds each patient's payments of the month.
create or replace function chargeacc_overdue(month text, year text, nursinghomeid text default '0', patienttype text default '0')
  returns table ("Patientid" bigint, "PatientName" text, "Due" numeric, "AmountPaidThisMonth" numeric, "TotalOverdue" numeric) language sql as $$
  with m as (select make_date(tonum(chargeacc_overdue.year)::int, tonum(chargeacc_overdue.month)::int, 1)::timestamp s),
  t as (select c.patientid, sum(case when c.transactiondate < m.s then coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0) else 0 end)::numeric due,
      sum(case when c.transactiondate >= m.s and c.transactiondate < m.s + interval '1 month' then coalesce(c.amtcredited, 0) else 0 end)::numeric paid
    from rx_chargeacctransaction c cross join m left join rx_billing b on b.recordid = c.billingid
    where coalesce(c.status, '1') = '1' and (coalesce(chargeacc_overdue.patienttype, '0') in ('0', '') or b.billingtype = chargeacc_overdue.patienttype)
    group by c.patientid)
  select t.patientid, p.pname::text, round(t.due, 2), round(t.paid, 2), round(t.due - t.paid, 2)
  from t left join rx_patient p on p.recordid = t.patientid
  where coalesce(chargeacc_overdue.nursinghomeid, '0') in ('0', '') or p.nursingid = tonum(chargeacc_overdue.nursinghomeid)
  order by p.pname $$;
create or replace function ChargeAccOverdueBalance(month text, year text, nursinghomeid text default '0', patienttype text default '0')
  returns setof refcursor language plpgsql as $$
declare due refcursor; paid refcursor;
begin
  open due for select * from chargeacc_overdue(month, year, nursinghomeid, patienttype);
  return next due;
  open paid for select "Patientid", "AmountPaidThisMonth" from chargeacc_overdue(month, year, nursinghomeid, patienttype);
  return next paid;
end $$;
-- Rxp_GetPatientoverdueBalance: one patient's balance before the month that ends on TillLastMonthDate, the month's
-- payments and what stays due.
create or replace function Rxp_GetPatientoverdueBalance(patientid text, tilllastmonthdate timestamp, billingid text default '0')
  returns table (pname text, "LastMonthBalance" numeric, "ThisMonthPayment" numeric, "Due" numeric) language sql as $$
  with m as (select date_trunc('month', Rxp_GetPatientoverdueBalance.tilllastmonthdate) s),
  t as (select sum(case when c.transactiondate < m.s then coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0) else 0 end)::numeric bal,
      sum(case when c.transactiondate >= m.s and c.transactiondate < m.s + interval '1 month' then coalesce(c.amtcredited, 0) else 0 end)::numeric paid
    from rx_chargeacctransaction c cross join m left join rx_billing b on b.recordid = c.billingid
    where c.patientid = tonum(Rxp_GetPatientoverdueBalance.patientid) and coalesce(c.status, '1') = '1'
      and (coalesce(Rxp_GetPatientoverdueBalance.billingid, '0') in ('0', '') or b.billingtype = Rxp_GetPatientoverdueBalance.billingid))
  select p.pname::text, round(coalesce(t.bal, 0), 2), round(coalesce(t.paid, 0), 2), round(coalesce(t.bal, 0) - coalesce(t.paid, 0), 2)
  from rx_patient p cross join t where p.recordid = tonum(Rxp_GetPatientoverdueBalance.patientid) $$;

-- ChargeAccountStatement: each charge account of the patients (ids, comma separated; all when empty or 0), of a nursing
-- home and a patient type (0 all): the balance before FromDate, the charges and payments to ToDate and the balance.
create or replace function ChargeAccountStatement(patientids text, ltcid text, patienttype text, fromdate text, todate text, creditcardonfile text default '0')
  returns table ("SNo" bigint, "select" boolean, "PatientID" bigint, "Patient Name" text, "BillingID" bigint, "BillingType" text, "EmailID" text,
  "SendBillingInfoAsMail" boolean, "LastStatementBalance" numeric, "Charges" numeric, "Payment" numeric, "Balance" numeric, "Remark" text,
  "StatementDate" text, "BillNo" text) language sql as $$
  with t as (select c.patientid, c.billingid,
      sum(case when c.transactiondate < ChargeAccountStatement.fromdate::timestamp then coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0) else 0 end)::numeric prev,
      sum(case when c.transactiondate >= ChargeAccountStatement.fromdate::timestamp then coalesce(c.amtdebited, 0) else 0 end)::numeric charges,
      sum(case when c.transactiondate >= ChargeAccountStatement.fromdate::timestamp then coalesce(c.amtcredited, 0) else 0 end)::numeric paid
    from rx_chargeacctransaction c
    where coalesce(c.status, '1') = '1' and c.transactiondate < ChargeAccountStatement.todate::timestamp + interval '1 day'
      and (coalesce(ChargeAccountStatement.patientids, '') in ('', '0') or c.patientid::text = any (string_to_array(replace(ChargeAccountStatement.patientids, ' ', ''), ',')))
    group by c.patientid, c.billingid)
  select row_number() over (order by p.pname), false, t.patientid, p.pname::text, t.billingid, b.billingtype::text, coalesce(b.emailid, p.emailid)::text,
    coalesce(b.sendbillinginfoasmail, 0) = 1, round(t.prev, 2), round(t.charges, 2), round(t.paid, 2), round(t.prev + t.charges - t.paid, 2), b.remark::text,
    to_char(ChargeAccountStatement.todate::timestamp, 'MM/DD/YYYY'), t.billingid::text
  from t left join rx_patient p on p.recordid = t.patientid left join rx_billing b on b.recordid = t.billingid
  where (coalesce(ChargeAccountStatement.ltcid, '0') in ('0', '') or p.nursingid = tonum(ChargeAccountStatement.ltcid))
    and (coalesce(ChargeAccountStatement.patienttype, '0') in ('0', '') or p.patienttype = tonum(ChargeAccountStatement.patienttype)) $$;
-- ChargeAccountGroupStatementForPayment: the balance (TotalDue) to the date of each account of a charge account group,
-- with the amount to pay entered on the grid.
create or replace function ChargeAccountGroupStatementForPayment(tilldate text, groupid text) returns table ("SNo" bigint, "Select" boolean,
  "recordid" bigint, "PatientID" bigint, "Patient Name" text, "BillingID" bigint, "Billing Type" text, "TotalDue" numeric, "Amount Paid" numeric,
  "Balance" numeric, "Remark" text) language sql as $$
  select row_number() over (order by p.pname), false, b.recordid, b.patientid, p.pname::text, b.recordid, b.billingtype::text, round(coalesce(t.due, 0), 2), 0::numeric,
    round(coalesce(t.due, 0), 2), ''::text
  from rx_billing b left join rx_patient p on p.recordid = b.patientid
    left join lateral (select sum(coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0))::numeric due from rx_chargeacctransaction c
      where c.billingid = b.recordid and coalesce(c.status, '1') = '1' and c.transactiondate < ChargeAccountGroupStatementForPayment.tilldate::timestamp + interval '1 day') t on true
  where b.groupid = tonum(ChargeAccountGroupStatementForPayment.groupid) $$;

-- RXP_GetPayments / RXP_GetGroupPayments: the payments made to a charge account (group), newest first.
create or replace function RXP_GetPayments(billingid text) returns table ("SNo" bigint, "RecordID" bigint, "Dated" text, "Particular" text,
  "transtype" text, "Amount" numeric, "Remark" text, "RoutID" text) language sql as $$
  select row_number() over (order by c.transactiondate desc, c.recordid desc), c.recordid, to_char(c.transactiondate, 'MM/DD/YYYY'), c.perticular::text,
    c.transtype::text, c.amtcredited::numeric, c.remark::text, c.ccrouteid::text
  from rx_chargeacctransaction c where c.billingid = tonum(RXP_GetPayments.billingid) and coalesce(c.amtcredited, 0) <> 0 and coalesce(c.status, '1') = '1' $$;
create or replace function RXP_GetGroupPayments(billingid text) returns table ("SNo" bigint, "RecordID" bigint, "Dated" text, "Particular" text,
  "transtype" text, "Amount" numeric, "Remark" text, "RoutID" text) language sql as $$
  select row_number() over (order by c.transactiondate desc, c.recordid desc), c.recordid, to_char(c.transactiondate, 'MM/DD/YYYY'), c.perticular::text,
    c.transtype::text, c.amtcredited::numeric, c.remark::text, ''::text
  from rx_chargeaccgrouptransaction c where c.billingid = tonum(RXP_GetGroupPayments.billingid) and coalesce(c.amtcredited, 0) <> 0 and coalesce(c.status, '1') = '1' $$;

-- Patientpayment (BLL.AccReceivable): credits a payment to the patient's charge account, against the given Rxs.
create or replace function Patientpayment(rxid_adjusted text default null, rxidstotaladustedamt text default null, amountunadjusted text default null,
  amountcredited text default null, perticular text default null, patientid text default null, payremark text default null, paydate text default null,
  paymode text default null, billingid text default null, createdby text default null, creditcardtransinfo text default null, ccrouteid text default null,
  rxids text default null, rphid text default null) returns table (errorcode text) language sql as $$
  insert into rx_chargeacctransaction (billingid, patientid, perticular, transactiondate, amtcredited, remark, status, transtype, createdby, ispayment,
    ccrouteid, rxidsadjusted)
  values (tonum(Patientpayment.billingid), tonum(Patientpayment.patientid), coalesce(nullif(Patientpayment.perticular, ''), 'Payment'),
    coalesce(nullif(Patientpayment.paydate, '')::timestamp, localtimestamp), tonum(Patientpayment.amountcredited), Patientpayment.payremark, '1',
    Patientpayment.paymode, Patientpayment.createdby, 1, Patientpayment.ccrouteid, coalesce(nullif(Patientpayment.rxids, ''), Patientpayment.rxid_adjusted))
  returning 'Success'::text $$;

-- SetCopaytoChargeAccount: a charge-account patient's Rx (whose claim was reversed by hand) is charged to the account at
-- its copay, once.
create or replace function SetCopaytoChargeAccount(rxid text, currentdate text) returns setof integer language plpgsql as $$
begin
  delete from rx_chargeacctransaction c where c.rxid = tonum(SetCopaytoChargeAccount.rxid) and coalesce(c.ispayment, 0) = 0;
  insert into rx_chargeacctransaction (rxid, billingid, patientid, perticular, transactiondate, amtdebited, status, ispayment)
  select p.recordid, (select b.recordid from rx_billing b where b.patientid = p.patientid order by b.recordid limit 1), p.patientid,
    'New Rx# ' || coalesce(p.rxprintid, ''), currentdate::timestamp, coalesce(p.copay, 0), '1', 0
  from rx_process p join rx_patient pt on pt.recordid = p.patientid
  where p.recordid = tonum(SetCopaytoChargeAccount.rxid) and coalesce(pt.chargeaccount, '0') in ('1', 'Y', 'True');
end $$;

-- POS_ReturnRx: the Rx's POS sale is returned: the Rx is unpaid again and, when it was charged to the patient's
-- account, the amount is credited back there; the return is recorded with its reason.
create or replace function POS_ReturnRx(rxid text, transactionid text, userid text, amount text, reason text, isreturntochargeaccount text,
  remarks text default null, rphid text default null, businessdate timestamp default localtimestamp) returns setof integer language plpgsql as $$
begin
  update rx_process set paymentstatus = '0', modifieddate = localtimestamp where recordid = tonum(POS_ReturnRx.rxid);
  if isreturntochargeaccount = '1' then
    insert into rx_chargeacctransaction (rxid, billingid, patientid, perticular, transactiondate, amtcredited, remark, status, ispayment, createdby)
    select p.recordid, (select c.billingid from rx_chargeacctransaction c where c.rxid = p.recordid order by c.recordid limit 1), p.patientid,
      'Return Rx# ' || coalesce(p.rxprintid, ''), POS_ReturnRx.businessdate, tonum(POS_ReturnRx.amount), POS_ReturnRx.reason, '1', 1,
      POS_ReturnRx.userid
    from rx_process p where p.recordid = tonum(POS_ReturnRx.rxid);
  end if;
  insert into ttransactions (rphid, transid, refid, claimid, "desc", createddate, createdby)
  values (POS_ReturnRx.rphid, 0, tonum(POS_ReturnRx.rxid), transactionid, 'Returned from POS: ' || coalesce(reason, '') || coalesce(' ' || nullif(remarks, ''), ''),
    businessdate, userid);
end $$;

-- PaidPrescriptionLogDetail: the Rxs of the given statuses (1,3,5 ...) filled between the dates, of a plan (0 all): the
-- rows, their totals and each plan's summary.
create or replace function rx_paidrows(insuranceplanid text, fromdate timestamp, todate timestamp, rxstatus text)
  returns table ("SNo" bigint, "Rx#" text, "Fill Date" text, "Dated" text, "Patient Name" text, "Drug Name" text, "Qty" numeric, "Plan" text,
  "InsPaid" numeric, "PatPaid" numeric, "Fee" numeric, "AcqCost" numeric, "Total" numeric, "NetProfit" numeric, "RxStatus" text, "Iscob" text)
language sql as $$
  select row_number() over (order by p.fill_date, p.recordid), p.rxprintid::text, to_char(p.fill_date, 'MM/DD/YYYY'), to_char(p.createddate, 'MM/DD/YYYY'),
    pt.pname::text, d.drug_name::text, p.qtyfilled, coalesce(i.plancode, 'CASH')::text, coalesce(p.approvedbyins, 0), coalesce(p.copay, 0),
    coalesce(p.dispensefees, 0), round(coalesce(p.ingredientcost, d.acquisition_cost * p.qtyfilled, 0), 2), coalesce(p.total, 0),
    round(coalesce(p.total, 0) - coalesce(p.ingredientcost, d.acquisition_cost * p.qtyfilled, 0), 2), s.shortdesc::text,
    case when exists (select 1 from rx_claimtransmission c where c.rxid = p.recordid and coalesce(c.iscob, 0) = 1) then 'Y' else 'N' end
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
    left join mrxstatus s on s.id = p.rxstatus
  where p.fill_date >= rx_paidrows.fromdate::date and p.fill_date < rx_paidrows.todate::date + 1
    and p.rxstatus::text = any (string_to_array(replace(rx_paidrows.rxstatus, ' ', ''), ','))
    and (coalesce(tonum(rx_paidrows.insuranceplanid), 0) = 0 or ip.plan_id = tonum(rx_paidrows.insuranceplanid)) $$;
create or replace function PaidPrescriptionLogDetail(insuranceplanid text, fromdate timestamp, todate timestamp, rxstatus text)
  returns setof refcursor language plpgsql as $$
declare rows refcursor; total refcursor; plans refcursor;
begin
  open rows for select * from rx_paidrows(insuranceplanid, fromdate, todate, rxstatus);
  return next rows;
  open total for select count(*) "Rx #", sum("InsPaid") "InsPaid", sum("PatPaid") "PatPaid", sum("Total") "Total", sum("AcqCost") "AcqCost",
    sum("NetProfit") "NetProfit", sum("Fee") "Fee" from rx_paidrows(insuranceplanid, fromdate, todate, rxstatus);
  return next total;
  open plans for select "Plan", count(*) "Rx #", sum("InsPaid") "InsPaid", sum("PatPaid") "PatPaid", sum("Total") "Total", sum("NetProfit") "NetProfit"
    from rx_paidrows(insuranceplanid, fromdate, todate, rxstatus) group by "Plan" order by "Plan";
  return next plans;
end $$;

-- InactivePatient: the active patients with no Rx filled between the dates.
create or replace function InactivePatient(fromdate timestamp, todate timestamp) returns table ("SNo" bigint, "RecordId" bigint, "Patient" text,
  "Address" text, "City" text, "State" text, "Zip" text, "Phone" text, "DOB" text, "Gender" text, "EmailID" text) language sql as $$
  select row_number() over (order by pt.pname), pt.recordid, pt.pname::text, pt.address::text, pt.city::text, st.code::text, pt.zip::text, pt.phone::text,
    to_char(pt.dob, 'MM/DD/YYYY'), g.code::text, pt.emailid::text
  from rx_patient pt left join rx_master st on st.recordid = pt.state left join rx_master g on g.recordid = pt.gender
  where coalesce(pt.status, 1) = 1 and not exists (select 1 from rx_process p where p.patientid = pt.recordid
    and p.fill_date >= InactivePatient.fromdate::date and p.fill_date < InactivePatient.todate::date + 1) $$;

-- PaymentRecon: the accepted claims not reversed between the dates (DynamicQuery: the screen's where clause over them):
-- those still to reconcile, their totals, and those reconciled (ReconcileStatus 1 paid, 2 over paid, 3 under paid).
create or replace function PaymentRecon(fromdate timestamp, todate timestamp, dynamicquery text) returns setof refcursor language plpgsql as $$
declare claims text := 'select a.RecordID, a.RxID, p.RxPrintID, p.Fill_Date, c.CreatedDate, pt.PName, coalesce(i.PlanCode, ''CASH'') PlanCode, ip.Plan_ID,
    a.ClaimTransmitID, coalesce(p.IngredientCost, 0) AcqCost, coalesce(a.CopayAmt, 0) CopayAmt, coalesce(a.AmtApprovedByIns, 0) AmtApprovedByIns,
    coalesce(a.TotalClaimAmt, 0) TotalClaimAmt, coalesce(c.IsCOB, 0) IsCOB, p.RxGroupID::text RxGroupID, p.RxSearchID, a.IsReversed,
    coalesce(a.ReconcileStatus, ''0'') ReconcileStatus
  from Rx_AcceptedClaimTransmission a join RX_Process p on p.RecordID = a.RxID left join Rx_ClaimTransmission c on c.RecordID = a.ClaimTransmitID
    left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID
    left join RX_Insurance i on i.RecordID = ip.Plan_ID';
  cols text := 'false "Select", row_number() over (order by Fill_Date, RecordID) "SNo", RxID "RxID", RecordID "RecordID", RxPrintID "Rx#",
    to_char(Fill_Date, ''MM/DD/YYYY'') "Fill_Date", to_char(CreatedDate, ''MM/DD/YYYY'') "Date", PName "PatientName", PlanCode "Plan",
    ClaimTransmitID::text "Ref#", AcqCost "Acq.Cost", CopayAmt "Copay", AmtApprovedByIns "PaidByIns", TotalClaimAmt "Total", IsCOB "IsCOB"';
  q text := 'from (' || claims || ') s ' || coalesce(dynamicquery, '');
  pending refcursor; total refcursor; done refcursor;
begin
  open pending for execute 'select ' || cols || ' ' || q || ' and ReconcileStatus in (''0'', '''')';
  return next pending;
  open total for execute 'select sum(CopayAmt) "Copay", sum(AmtApprovedByIns) "PaidByIns", sum(TotalClaimAmt) "Total", sum(AcqCost) "Acq.Cost" '
    || q || ' and ReconcileStatus in (''0'', '''')';
  return next total;
  open done for execute 'select ' || cols || ' ' || q || ' and ReconcileStatus not in (''0'', '''')';
  return next done;
end $$;
-- PaymentReconChangeStatus: the claim is reconciled as over (2) or under (3) paid.
create or replace function PaymentReconChangeStatus(recordid text, status text, rxno text) returns setof integer language plpgsql as $$
begin
  update rx_acceptedclaimtransmission a set reconcilestatus = PaymentReconChangeStatus.status where a.recordid = tonum(PaymentReconChangeStatus.recordid);
end $$;

-- PMPSendedReport: the PDMP files sent between the dates (or those holding one Rx): their Rxs' fill dates, when sent,
-- how many Rxs, the kind of report and whether the state accepted it.
create or replace function PMPSendedReport(fromdate timestamp, todate timestamp, rxid text default '') returns table ("SNo" bigint,
  "Transaction Control No." text, "From Date" text, "To Date" text, "Sent Date" text, "Total Rx" bigint, "TransType" text, "IsAccepted" text,
  "AllRxId" text) language sql as $$
  select row_number() over (order by max(m.createddate) desc), m.transcontrolno::text, to_char(min(p.fill_date), 'MM/DD/YYYY'),
    to_char(max(p.fill_date), 'MM/DD/YYYY'), to_char(max(m.createddate), 'MM/DD/YYYY HH12:MI AM'), count(distinct m.rxid),
    case max(m.type) when '04' then 'Void' when '05' then 'Revised' else 'New' end, case max(coalesce(m.isaccepted, 0)) when 1 then 'Yes' else 'No' end,
    string_agg(distinct m.rxid::text, ',')
  from rx_pmpprocess m left join rx_process p on p.recordid = m.rxid
  where coalesce(m.issent, 0) = 1 and m.createddate >= PMPSendedReport.fromdate::date and m.createddate < PMPSendedReport.todate::date + 1
    and (coalesce(PMPSendedReport.rxid, '') = '' or m.transcontrolno in (select x.transcontrolno from rx_pmpprocess x where x.rxid = tonum(PMPSendedReport.rxid)))
  group by m.transcontrolno $$;

-- GetRetailTempReport: the retail delivery slip of the Rxs (ids, comma separated; else those filled between the dates):
-- the patient's address and what to collect.
create or replace function GetRetailTempReport(fromdate text, todate text, rxids text default '') returns table ("RxID" bigint, "Rx#" text,
  "Fill_Date" text, "PatientID" bigint, "PName" text, "Address" text, "City" text, "State" text, "Zip" text, "Phone" text, "Drug_Name" text,
  "QtyFilled" numeric, "Copay" numeric) language sql as $$
  select p.recordid, p.rxprintid::text, to_char(p.fill_date, 'MM/DD/YYYY'), p.patientid, pt.pname::text, pt.address::text, pt.city::text, st.code::text,
    pt.zip::text, pt.phone::text, d.drug_name::text, p.qtyfilled, (select amount from GetRxAmount(p.recordid::text))
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_master st on st.recordid = pt.state
    left join rx_drug d on d.recordid = p.drugid
  where case when coalesce(GetRetailTempReport.rxids, '') <> '' then p.recordid::text = any (string_to_array(replace(GetRetailTempReport.rxids, ' ', ''), ','))
    else p.fill_date >= GetRetailTempReport.fromdate::date and p.fill_date < GetRetailTempReport.todate::date + 1 end
  order by pt.pname, p.rxprintid $$;

-- A drug's class as the screens show it (Control_Class 1 regular, 2 to 7 C1 to C6).
create or replace function drug_class(controlclass int) returns text language sql immutable as $$
  select case controlclass when 2 then 'C1' when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end $$;
-- The drugs of the inventory reports' filters: one drug (its id) or all, the classes' ids (comma separated, all when
-- empty), on hand (0 all, 1 more than zero, 2 less, 3 zero), type (0 all, 1 brand, 2 generic, 3 OTC) and status (0 all,
-- 1 active, 2 inactive).
create or replace function drug_filtered(drugid text, drugclasses text, quantity text, drugtype text default '0', drugstatus text default '0')
  returns setof rx_drug language sql stable as $$
  select * from rx_drug d
  where coalesce(d.status, 1) <> 2 and (coalesce(drugid, '') = '' or d.recordid = tonum(drugid))
    and (coalesce(trim(drugclasses), '') = '' or coalesce(d.control_class, 1)::text = any (string_to_array(replace(drugclasses, ' ', ''), ',')))
    and case coalesce(quantity, '0') when '1' then coalesce(d.qty_in_hand, 0) > 0 when '2' then coalesce(d.qty_in_hand, 0) < 0
      when '3' then coalesce(d.qty_in_hand, 0) = 0 else true end
    and case coalesce(drugtype, '0') when '1' then coalesce(d.generic_drug, 0) = 0 when '2' then coalesce(d.generic_drug, 0) = 1
      when '3' then coalesce(d.drug_type, 0) = 2 else true end
    and case coalesce(drugstatus, '0') when '1' then coalesce(d.active_drug, 1) = 1 when '2' then coalesce(d.active_drug, 1) = 0 else true end $$;

-- NonMovingInvendoryReport: the drugs of the filters not dispensed in the last Days days, with their stock's value.
create or replace function NonMovingInvendoryReport(drugid text, drugclasses text, quantity text, drugtype text, drugstatus text, days text)
  returns table ("SNo" bigint, "Select" boolean, "RecordId" bigint, "Drug Name" text, "NDC" text, "Manufacturer" text, "DoseForm" text,
  "Class" text, "Pkg" text, "QOH" numeric, "AcqCost" numeric, "Total" numeric, "LastPurchase" text) language sql as $$
  select row_number() over (order by d.drug_name), false, d.recordid, d.drug_name::text, FormatNDC(d.ndc_productid), d.manufacturer::text,
    d.unit_of_measure::text, drug_class(d.control_class), d.pkg_size::text, coalesce(d.qty_in_hand, 0), coalesce(d.acquisition_cost, 0),
    round(coalesce(d.qty_in_hand, 0) * coalesce(d.acquisition_cost, 0), 2),
    (select to_char(max(coalesce(u.purchasedate, u.createddate)), 'MM/DD/YYYY') from rx_inventoryupdate u where u.drugid = d.recordid and u.type = 'Purchased')
  from drug_filtered(NonMovingInvendoryReport.drugid, NonMovingInvendoryReport.drugclasses, NonMovingInvendoryReport.quantity,
    NonMovingInvendoryReport.drugtype, NonMovingInvendoryReport.drugstatus) d
  where not exists (select 1 from rx_process p where p.drugid = d.recordid and p.fill_date >= current_date - coalesce(tonum(NonMovingInvendoryReport.days), 0)::int) $$;

-- A drug's stock as it stood at the start of a day: today's on hand less what came in since, plus what went out
-- (returns and fills).
create or replace function drug_stock_at(drugid bigint, day timestamp) returns numeric language sql stable as $$
  select coalesce((select qty_in_hand from rx_drug where recordid = drug_stock_at.drugid), 0)
    - coalesce((select sum(coalesce(qtycredited, 0) - coalesce(qtydebited, 0)) from rx_inventoryupdate u
      where u.drugid = drug_stock_at.drugid and u.createddate >= drug_stock_at.day), 0)
    + coalesce((select sum(coalesce(qtyfilled, 0)) from rx_process p where p.drugid = drug_stock_at.drugid and p.fill_date >= drug_stock_at.day), 0) $$;
-- StockInHandReportByDateRange: each drug's quantity and value at the start of FromDate and at the end of ToDate.
create or replace function StockInHandReportByDateRange(drugid text, quantity text, drugclasses text, fromdate text, todate text)
  returns table ("SNo" bigint, "Select" boolean, "RecordId" bigint, "Drug Name" text, "NDC" text, "Manufacturer" text, "DoseForm" text,
  "Class" text, "Pkg" text, "AWP" numeric, "AcqCost" numeric, "QtyOpening" numeric, "OpeningTotal" numeric, "QtyClosing" numeric,
  "ClosingTotal" numeric, "QOH" numeric, "Total" numeric) language sql as $$
  select row_number() over (order by d.drug_name), false, d.recordid, d.drug_name::text, FormatNDC(d.ndc_productid), d.manufacturer::text,
    d.unit_of_measure::text, drug_class(d.control_class), d.pkg_size::text, coalesce(d.drug_awp, 0), coalesce(d.acquisition_cost, 0),
    o.qty, round(o.qty * coalesce(d.acquisition_cost, 0), 2), c.qty, round(c.qty * coalesce(d.acquisition_cost, 0), 2),
    coalesce(d.qty_in_hand, 0), round(coalesce(d.qty_in_hand, 0) * coalesce(d.acquisition_cost, 0), 2)
  from drug_filtered(StockInHandReportByDateRange.drugid, StockInHandReportByDateRange.drugclasses, StockInHandReportByDateRange.quantity) d
    cross join lateral (select drug_stock_at(d.recordid, StockInHandReportByDateRange.fromdate::date) qty) o
    cross join lateral (select drug_stock_at(d.recordid, StockInHandReportByDateRange.todate::date + 1) qty) c $$;

-- DrugBiennialReport: the controlled drugs (ids, comma separated) with their stock at the start and end of the period.
create or replace function DrugBiennialReport(rxids text, startdate text, enddate text) returns table ("SNo" bigint, "DrugID" bigint,
  "DrugName" text, "NDC" text, "Manufacturer" text, "Class" text, "Pkg" text, "StartDate" text, "EndDate" text, "QtyOpening" numeric,
  "QtyClosing" numeric, "QOH" numeric) language sql as $$
  select row_number() over (order by d.drug_name), d.recordid, d.drug_name::text, FormatNDC(d.ndc_productid), d.manufacturer::text,
    drug_class(d.control_class), d.pkg_size::text, to_char(DrugBiennialReport.startdate::date, 'MM/DD/YYYY'), to_char(DrugBiennialReport.enddate::date, 'MM/DD/YYYY'),
    drug_stock_at(d.recordid, DrugBiennialReport.startdate::date), drug_stock_at(d.recordid, DrugBiennialReport.enddate::date + 1), coalesce(d.qty_in_hand, 0)
  from rx_drug d where d.recordid::text = any (string_to_array(replace(DrugBiennialReport.rxids, ' ', ''), ',')) $$;

-- ReOrderInventoryReport: the drugs dispensed between the dates (with how much), those below their reorder level, and
-- the order queue; of the given drugs (ids, comma separated) or all.
create or replace function ReOrderInventoryReport(fromdate text, todate text, vendorid text default '') returns setof refcursor language plpgsql as $$
declare sale refcursor; rol refcursor; orderq refcursor;
  ids text[] := string_to_array(nullif(replace(coalesce(vendorid, ''), ' ', ''), ''), ',');
begin
  open sale for select row_number() over (order by d.drug_name) "SNo", d.recordid "drugid", d.drug_name::text "Drug Name", FormatNDC(d.ndc_productid) "NDC",
      d.gcn_seqno::text "GCN_SEQNO", case coalesce(d.generic_drug, 0) when 1 then 'Y' else 'N' end "Generic", drug_class(d.control_class) "Class",
      d.pkg_size::text "Pkg Size", coalesce(d.drug_awp, 0) "AWP", coalesce(d.qty_in_hand, 0) "QOH", u.qty "QtyUsed", ''::text "McKItemNo"
    from rx_drug d join (select p.drugid, sum(coalesce(p.qtyfilled, 0)) qty from rx_process p
      where p.fill_date >= fromdate::date and p.fill_date < todate::date + 1 group by p.drugid) u on u.drugid = d.recordid
    where ids is null or d.recordid::text = any (ids);
  return next sale;
  open rol for select row_number() over (order by d.drug_name) "SNo", d.recordid "drugid", d.drug_name::text "Drug Name", FormatNDC(d.ndc_productid) "NDC",
      d.gcn_seqno::text "GCN_SEQNO", case coalesce(d.generic_drug, 0) when 1 then 'Y' else 'N' end "Generic", drug_class(d.control_class) "Class",
      d.pkg_size::text "Pkg Size", coalesce(d.drug_awp, 0) "AWP", coalesce(d.qty_in_hand, 0) "QOH", d.min_qty_on_hand "MinQty", d.max_qty_on_hand "MaxQty",
      ''::text "McKItemNo"
    from rx_drug d where coalesce(d.status, 1) <> 2 and d.min_qty_on_hand is not null and coalesce(d.qty_in_hand, 0) < d.min_qty_on_hand
      and (ids is null or d.recordid::text = any (ids));
  return next rol;
  open orderq for select false "Select", row_number() over (order by q.recordid) "SNo", q.recordid "Recordid", q.drugid "drugid", q.ndc::text "NDC",
      q.gcn_seqno::text "GCN_SEQNO", q.drugname::text "DrugName", q.pkgsize "PkgSize", q.orderqty "OrderQty", q.acqcost "AcqCost", q.supplier::text "Supplier",
      to_char(q.createddate, 'MM/DD/YYYY') "CreatedDate", u.username::text "CreatedBy"
    from rx_orderq q left join rx_user u on u.recordid::text = q.createdby;
  return next orderq;
end $$;

-- TransferOutRx: the Rx's remaining quantity (all, or the quantity given) goes to another pharmacy: the transfer is
-- recorded (Rx_TransferIn, type out) and taken off the Rx's latest fill; Result 1 with the transfer's id.
create or replace function TransferOutRx(rxid text, transferqty text, isallrefills text, userid text, pharmacyid text, userremarks text, rph text,
  lastpharmacyqtyfilled text default '0', rphid text default null) returns table ("Result" text, "NewRecordID" text) language plpgsql as $$
declare rx rx_process; last rx_process; qty numeric; id bigint;
begin
  select * into rx from rx_process p where p.recordid = tonum(TransferOutRx.rxid);
  if rx.recordid is null then
    return query select '0'::text, '0'::text;
    return;
  end if;
  select * into last from rx_lastfill(coalesce(rx.parentrxid, rx.recordid)::text);
  qty := case when isallrefills = '1' then coalesce(last.qtyrem, 0) else least(coalesce(tonum(transferqty), 0), coalesce(last.qtyrem, 0)) end;
  insert into rx_transferin (rxid, parentrxid, pharmacyid, type, dateoftransfer, qtytransfered, qtyrem, userremarks, rph, createdby, rphid)
  values (rx.recordid, coalesce(rx.parentrxid, rx.recordid), tonum(pharmacyid), 'out', localtimestamp, qty, coalesce(last.qtyrem, 0) - qty, userremarks,
    TransferOutRx.rph, userid, TransferOutRx.rphid)
  returning recordid into id;
  update rx_process p set qtyrem = coalesce(p.qtyrem, 0) - qty, refills = case when isallrefills = '1' then 0 else p.refills end,
    istransferout = case when coalesce(p.qtyrem, 0) - qty <= 0 then 1 else p.istransferout end, modifieddate = localtimestamp
  where p.recordid = last.recordid;
  insert into ttransactions (rphid, transid, refid, "desc", createdby) values (TransferOutRx.rphid, 0, rx.recordid,
    'Transferred out ' || qty || ' to pharmacy ' || coalesce(pharmacyid, '') || coalesce(' - ' || nullif(userremarks, ''), ''), userid);
  return query select '1'::text, id::text;
end $$;

-- rxp_IVR_LT (reply class, Rx number, store, pickup store, PIN, reserved, request code, incoming message id): the IVR's
-- phone lookup of an Rx: the request's fields are kept on its message; the reply's class and the Rx's reply fields.
create or replace function rxp_IVR_LT(classcode text, rxnumber text, storeno text, pickupstoreno text, pin text, reserved text, reqcode text,
  incomingid text) returns setof refcursor language plpgsql as $$
declare cls refcursor; reply refcursor;
begin
  update ivrincomingmessage m set messagetype = reqcode, rxnumber = rxp_IVR_LT.rxnumber, storeid = storeno, pickupstoreid = pickupstoreno,
    pin = rxp_IVR_LT.pin, reserved = rxp_IVR_LT.reserved where m.recordid = tonum(incomingid);
  open cls for select c.recordid "recordID", c.classname "ClassName", c.totalsize "TotalSize" from ivrtransactionclass c where c.code = classcode;
  return next cls;
  open reply for
  with rx as (select * from rx_process p where p.rxgroupid = tonum(rxp_IVR_LT.rxnumber) order by p.recordid desc limit 1),
  first as (select f.* from rx_process f join rx rx on f.recordid = coalesce(rx.parentrxid, rx.recordid))
  select case when rx.recordid is null then 'R' else 'A' end "Status", rxp_IVR_LT.rxnumber "RxNumber", ''::text "ReassignRxNumber",
    coalesce(rx.refills, 0)::int::text "RefillRemaining", coalesce(rx.qtyrem, 0)::int::text "QtyRemaining",
    coalesce(to_char(coalesce(first.written_date, first.fill_date) + interval '1 year', 'YYYYMMDD'), '0') "ExpireDate",
    coalesce(to_char(rx.fill_date, 'YYYYMMDD'), '0') "LastFillDate", coalesce(rx.days, 0)::text "LastFillDaySupply",
    coalesce(rx.qtyfilled, 0)::int::text "LastFillQty", coalesce(rx.total, 0)::text "LastFillPrice", coalesce(first.qtyfilled, 0)::int::text "FirstFillQty",
    coalesce(to_char(first.fill_date, 'YYYYMMDD'), '0') "FirstFillDate", coalesce(first.refills, 0)::int::text "OriginalRefillsAuthorized",
    coalesce(s.shortdesc, '')::text "LastFillstatus", ''::text "StatusInQueue", ''::text "NoneSafetyCaps", coalesce(i.plancode, '')::text "ThirdPartyProvider1",
    ''::text "ThirdPartyProvider2", ''::text "Directions", coalesce(pt.socialsecurityno, '')::text "SSN", coalesce(pt.pname, '')::text "CustomerName",
    coalesce(to_char(pt.dob, 'YYYYMMDD'), '0') "CustomerBirthDate", coalesce(nullif(regexp_replace(pt.phone, '\D', '', 'g'), ''), '0') "CustomerPhone1",
    coalesce(nullif(regexp_replace(pt.work_phone, '\D', '', 'g'), ''), '0') "CustomerPhone2", coalesce(pt.address, '')::text "CustomerStreetAddress",
    coalesce(pt.city, '')::text "CustomerCity", coalesce(st.code, '')::text "CustomerState", coalesce(nullif(regexp_replace(pt.zip, '\D', '', 'g'), ''), '0') "CustomerZip",
    coalesce(pt.chargeaccount, '')::text "CustomerStoreChargeAcc", coalesce(d.drug_name, '')::text "DrugName", coalesce(d.ndc_productid, '')::text "DrugNDC",
    coalesce(greatest(d.control_class - 1, 0), 0)::text "DrugSchedule", coalesce(d.manufacturer, '')::text "DrugManufacture",
    coalesce(d.qty_in_hand, 0)::int::text "DrugQtyInHand", ''::text "DrugSubstitutedForNDC", coalesce(pr.prescribername, '')::text "DoctorName",
    coalesce(nullif(regexp_replace(pr.office_phone, '\D', '', 'g'), ''), '0') "DoctorPhone", coalesce(nullif(regexp_replace(pr.fax_phone, '\D', '', 'g'), ''), '0') "DoctorFaxNo",
    coalesce(pr.address, '')::text "DoctorStreetAddress", coalesce(pr.city, '')::text "DoctorCity", coalesce(pr.state, '')::text "DoctorState",
    coalesce(nullif(regexp_replace(pr.zip, '\D', '', 'g'), ''), '0') "DoctorZip", coalesce(pt.emailid, '')::text "CustomerEmail",
    coalesce(nullif(regexp_replace(pt.cell_phone, '\D', '', 'g'), ''), '0') "CustomerCellNo", ''::text "CustomerCellSVCProvider",
    coalesce(g.code, '')::text "CustomerGender", ''::text "CustomerRxCallAutoNotifyProfileSetting", '0'::text "CustomerRxCallAutoNotifyProfileDate",
    ''::text "DoctorPreferredContactMethod", '0'::text "RefillInQueue", ''::text "DrugOfferGenericSub", 'Y'::text "DrugTransferAllowIndicator", ''::text "DrugReserved"
  from (select 1) one left join rx on true left join first on true left join rx_patient pt on pt.recordid = rx.patientid
    left join rx_master st on st.recordid = pt.state left join rx_master g on g.recordid = pt.gender left join rx_drug d on d.recordid = rx.drugid
    left join rx_prescriber pr on pr.recordid = rx.prescriberid left join mrxstatus s on s.id = rx.rxstatus
    left join rx_insuranceplan ip on ip.recordid = rx.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id;
  return next reply;
end $$;

-- GetDrugInteraction: the interactions of two drugs (Lexi ids, either way round) of the given severity or worse.
create or replace function GetDrugInteraction(lexi_drug_id_1 text, lexi_drug_id_2 text, servity text default '3') returns table
  ("SEVERITY_DESCRIPTION" text, "INTERACTION_DESCRIPTION" text) language sql as $$
  select x.severity_description::text, x.interaction_description::text from lexi_druginteraction x
  where ((x.lexi_drug_id_1 = GetDrugInteraction.lexi_drug_id_1 and x.lexi_drug_id_2 = GetDrugInteraction.lexi_drug_id_2)
    or (x.lexi_drug_id_1 = GetDrugInteraction.lexi_drug_id_2 and x.lexi_drug_id_2 = GetDrugInteraction.lexi_drug_id_1))
    and coalesce(x.severity, 0) <= coalesce(tonum(GetDrugInteraction.servity), 3) order by x.severity $$;
-- rxp_GetFDBLabelWarning (GCN_SEQNO): the drug's label warnings, most important first.
create or replace function rxp_GetFDBLabelWarning(gcnseqno text) returns table ("ENGLISH_SHORT_TEXT" text) language sql as $$
  select w.english_short_text::text from fdb_labelwarning w where w.gcn_seqno = rxp_GetFDBLabelWarning.gcnseqno order by w.priority $$;

-- RXP_Alert (func): Alert.Send and MissedRx.Send send an alert; Alert.DeleteAlert sets the status of the alerts (ids in
-- value); Alert.ReadAlert reads one alert and sets its status; Alert.ReadNewAlert lists a receiver's alerts of a status.
create or replace function RXP_Alert(func text, recordid text default null, receiverid text default null, senderid text default null,
  subject text default null, alertcontent text default null, status text default null, createddate timestamp default null, value text default null)
  returns table (errorcode text, "RecordID" bigint, "SenderID" text, "ReceiverID" text, "Subject" text, "AlertContent" text, "Status" text,
  "CreatedDate" timestamp) language plpgsql as $$
begin
  if func in ('Alert.Send', 'MissedRx.Send') then
    insert into rx_alert (senderid, receiverid, subject, alertcontent, alerttype, status, createddate)
    values (RXP_Alert.senderid, RXP_Alert.receiverid, RXP_Alert.subject, RXP_Alert.alertcontent, split_part(func, '.', 1), RXP_Alert.status,
      coalesce(RXP_Alert.createddate, localtimestamp));
  elsif func = 'Alert.DeleteAlert' then
    update rx_alert a set status = RXP_Alert.status where a.recordid::text = any (string_to_array(replace(value, ' ', ''), ','));
  elsif func = 'Alert.ReadAlert' then
    update rx_alert a set status = RXP_Alert.status where a.recordid = tonum(RXP_Alert.recordid);
    return query select 'Success'::text, a.recordid, a.senderid::text, a.receiverid::text, a.subject::text, a.alertcontent::text, a.status::text, a.createddate
      from rx_alert a where a.recordid = tonum(RXP_Alert.recordid);
    return;
  elsif func = 'Alert.ReadNewAlert' then
    return query select 'Success'::text, a.recordid, a.senderid::text, a.receiverid::text, a.subject::text, a.alertcontent::text, a.status::text, a.createddate
      from rx_alert a where a.receiverid = RXP_Alert.receiverid and a.status = RXP_Alert.status order by a.createddate desc;
    return;
  end if;
  return query select 'Success'::text, null::bigint, null::text, null::text, null::text, null::text, null::text, null::timestamp;
end $$;

-- RXP_DrugRefill (func): DrugRefill.NewRequest records a facility's refill request; DrugRefill.RequestResponce the
-- pharmacy's reply to it (status, comment, date).
create or replace function RXP_DrugRefill(func text, recordid text default null, drug_name text default null, ltccode text default null,
  pharmacycode text default null, requestedon timestamp default null, refilledon timestamp default null, comment text default null,
  status text default null) returns table (errorcode text) language plpgsql as $$
begin
  if func = 'DrugRefill.NewRequest' then
    insert into rx_drugrefill (drug_name, ltccode, pharmacycode, requestedon, comment, status)
    values (RXP_DrugRefill.drug_name, RXP_DrugRefill.ltccode, RXP_DrugRefill.pharmacycode, coalesce(RXP_DrugRefill.requestedon, localtimestamp),
      RXP_DrugRefill.comment, coalesce(RXP_DrugRefill.status, '0'));
  elsif func = 'DrugRefill.RequestResponce' then
    update rx_drugrefill r set refilledon = coalesce(RXP_DrugRefill.refilledon, localtimestamp), comment = RXP_DrugRefill.comment,
      status = RXP_DrugRefill.status where r.recordid = tonum(RXP_DrugRefill.recordid);
  end if;
  return query select 'Success'::text;
end $$;

-- RXP_Drug (func): Drug.Add and Drug.Update save a drug of the facilities' list.
create or replace function RXP_Drug(func text, recordid text default null, generic_drug text default null, drug_name text default null,
  mono text default null, drug_description text default null, created_date timestamp default null, modified_date timestamp default null,
  createdby text default null, modifiedby text default null, status text default null) returns table (errorcode text) language plpgsql as $$
begin
  if func = 'Drug.Add' then
    insert into ezmar_drug (generic_drug, drug_name, mono, drug_description, created_date, createdby, status)
    values (RXP_Drug.generic_drug, RXP_Drug.drug_name, RXP_Drug.mono, RXP_Drug.drug_description, coalesce(RXP_Drug.created_date, localtimestamp),
      RXP_Drug.createdby, RXP_Drug.status);
  elsif func = 'Drug.Update' then
    update ezmar_drug d set generic_drug = RXP_Drug.generic_drug, drug_name = RXP_Drug.drug_name, mono = RXP_Drug.mono,
      drug_description = RXP_Drug.drug_description, modified_date = coalesce(RXP_Drug.modified_date, localtimestamp), modifiedby = RXP_Drug.modifiedby,
      status = RXP_Drug.status where d.recordid = tonum(RXP_Drug.recordid);
  end if;
  return query select 'Success'::text;
end $$;

-- RXP_GetData (func, argument1 to 3; the refill screen hands them as value to value3): the EzMAR lookups of alerts, refill
-- requests and the facilities' drug list.
create or replace function RXP_GetData(func text, argument1 text default null, argument2 text default null, argument3 text default null,
  value text default null, value1 text default null, value2 text default null, value3 text default null, pname text default null, fcode text default null)
  returns setof refcursor language plpgsql as $$
declare c refcursor; a1 text := coalesce(argument1, value); a2 text := coalesce(argument2, value1); a3 text := coalesce(argument3, nullif(value2, ''));
begin
  case func
  when 'Alert.CountAlert' then open c for select count(*) "Count" from rx_alert a where a.receiverid = a1 and a.status = '1';
  when 'Alert.GetTopOne' then open c for select * from rx_alert a where a.receiverid = a1 and a.status = '1' order by a.createddate desc limit 1;
  when 'Alert.AlertInbox' then open c for select row_number() over (order by a.createddate desc) "SNo", a.recordid "RecordID", a.senderid "From",
      a.subject "Subject", a.alertcontent "AlertContent", a.status "Status", a.createddate "CreatedDate" from rx_alert a where a.receiverid = a1;
  when 'Alert.ReadAlert' then open c for select * from rx_alert a where a.recordid = tonum(a1);
  when 'DrugRefill.getAllMyLTCRequest' then open c for select r.recordid "EzMarID", r.* from rx_drugrefill r
      where r.ltccode = a1 and (coalesce(a2, '') in ('', '-1') or r.status = a2) and (a3 is null or r.requestedon >= a3::timestamp) order by r.requestedon desc;
  when 'DrugRefill.getDrugName' then open c for select r.drug_name "Drug_Name", r.* from rx_drugrefill r where r.recordid = tonum(a1);
  when 'DrugRefill.getAllMyPHRequest' then open c for select r.recordid "EzMarID", r.drug_name "Drug_Name", r.requestedon "RequestedOn",
      case r.status when '1' then 'Refilled' else 'Pending' end "Status", r.comment "Comment", r.refilledon "RefilledOn", r.ltccode "LTCCode"
      from rx_drugrefill r where r.pharmacycode = a1 and (coalesce(a2, '') in ('', '-1') or r.status = a2)
        and (coalesce(a3, '') = '' or r.ltccode = a3) order by r.requestedon desc;
  when 'DrugRefill.CountPendingRequest' then open c for select count(*) "Count" from rx_drugrefill r where r.ltccode = a1 and coalesce(r.status, '0') = '0';
  when 'DrugRefill.GetTopOne' then open c for select * from rx_drugrefill r where r.ltccode = a1 and coalesce(r.status, '0') = '0' order by r.requestedon desc limit 1;
  when 'Drugs.SearchByName' then open c for select * from ezmar_drug d where d.drug_name ilike '%' || a1 || '%' order by d.drug_name;
  when 'Drugs.SearchByRecordID' then open c for select * from ezmar_drug d where d.recordid = tonum(a1);
  when 'Drugs.GetMedlists' then open c for select d.recordid "RecordID", d.drug_name "Drug_Name" from ezmar_drug d where d.drug_name ilike '%' || a1 || '%' order by 2;
  when 'Drugs.GetMedlistsStartingWith' then open c for select d.recordid "RecordID", d.drug_name "Drug_Name" from ezmar_drug d where d.drug_name ilike a1 || '%' order by 2;
  else open c for select d.recordid "RecordID", d.drug_name "Drug_Name", d.generic_drug "Generic_Drug" from ezmar_drug d order by 2;
  end case;
  return next c;
end $$;

-- The central EzMAR server's mail and alert boxes (WinRx_*, run through its web service): a pharmacy's or facility's
-- inbox (ReceiverID) and sent box (SenderID), all or those not deleted (status 2), and the unread count.
create or replace function ezmar_mail(code text, sent boolean, everything boolean) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint,
  "ParentID" bigint, "From" text, "SenderID" text, "To" text, "ReceiverID" text, "Subject" text, "sub" text, "MailContent" text, "RStatus" text,
  "SStatus" text, "IsDownloaded" int, "CreatedDate" timestamp) language sql as $$
  select false, row_number() over (order by m.createddate desc), m.recordid, m.parentid, coalesce(fs.nursing_homename, m.senderid)::text, m.senderid::text,
    coalesce(fr.nursing_homename, m.receiverid)::text, m.receiverid::text, m.subject::text, left(m.subject, 50)::text, m.mailcontent::text, m.rstatus::text,
    m.sstatus::text, m.isdownloaded, m.createddate
  from rx_mail m left join rx_nursinghome fs on fs.facilitycode = m.senderid left join rx_nursinghome fr on fr.facilitycode = m.receiverid
  where case when sent then m.senderid = code and (everything or coalesce(m.sstatus, '1') <> '2')
    else m.receiverid = code and (everything or coalesce(m.rstatus, '1') <> '2') end $$;
create or replace function WinRx_Inbox(receiverid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from ezmar_mail(receiverid, false, false); return next c; end $$;
create or replace function WinRx_InboxAll(receiverid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from ezmar_mail(receiverid, false, true); return next c; end $$;
create or replace function WinRx_Sentbox(senderid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from ezmar_mail(senderid, true, false); return next c; end $$;
create or replace function WinRx_SentboxAll(senderid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from ezmar_mail(senderid, true, true); return next c; end $$;
create or replace function WinRx_InboxCount(receiverid text) returns table ("Count" bigint) language sql as $$
  select count(*) from rx_mail m where m.receiverid = WinRx_InboxCount.receiverid and coalesce(m.rstatus, '1') = '1' $$;
create or replace function WinRx_AlertInbox(receiverid text) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint, "From" text,
  "SenderID" text, "ReceiverID" text, "Subject" text, "Sub" text, "AlertContent" text, "Status" text, "IsDownloaded" int, "CreatedDate" timestamp)
language sql as $$
  select false, row_number() over (order by a.createddate desc), a.recordid, coalesce(n.nursing_homename, a.senderid)::text, a.senderid::text,
    a.receiverid::text, a.subject::text, left(a.subject, 50)::text, a.alertcontent::text, a.status::text, a.isdownloaded, a.createddate
  from rx_alert a left join rx_nursinghome n on n.facilitycode = a.senderid
  where a.receiverid = WinRx_AlertInbox.receiverid and coalesce(a.status, '1') <> '2' $$;
create or replace function WinRx_AlertInboxAll(receiverid text) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint, "From" text,
  "SenderID" text, "ReceiverID" text, "Subject" text, "Sub" text, "AlertContent" text, "Status" text, "IsDownloaded" int, "CreatedDate" timestamp)
language sql as $$
  select false, row_number() over (order by a.createddate desc), a.recordid, coalesce(n.nursing_homename, a.senderid)::text, a.senderid::text,
    a.receiverid::text, a.subject::text, left(a.subject, 50)::text, a.alertcontent::text, a.status::text, a.isdownloaded, a.createddate
  from rx_alert a left join rx_nursinghome n on n.facilitycode = a.senderid where a.receiverid = WinRx_AlertInboxAll.receiverid $$;
create or replace function WinRx_AlertInboxCount(receiverid text) returns table ("Count" bigint) language sql as $$
  select count(*) from rx_alert a where a.receiverid = WinRx_AlertInboxCount.receiverid and coalesce(a.status, '1') = '1' $$;
-- WinRx_GetNursingHomes: the pharmacy's facilities on EzMAR (NHName, FacilityCode).
create or replace function WinRx_GetNursingHomes(pharmacycode text) returns table ("NHName" text, "FacilityCode" text) language sql as $$
  select n.nursing_homename::text, n.facilitycode::text from rx_nursinghome n
  where coalesce(n.facilitycode, '') <> '' and coalesce(n.status, 1) = 1 order by 1 $$;
-- ChargeAccountStatement_New: the statement list of the charge account screen, one row per active billing account
-- (those of the ids given, comma separated; all when empty) of a charge account / nursing home (0: all), with its
-- balance brought forward from before the month of the statement date, the month's charges and payments to the date
-- and what is due; suspended patients only when asked for. The other choices (0: all) keep every account.
create or replace function ChargeAccountStatement_New(billingids text default null, chargeaccid text default null, ltcid text default null,
  todate text default null, previousbalance text default null, charges text default null, payment text default null, suspended text default '0',
  lastpayment text default null, referencetypeid text default null)
  returns table ("SNo" bigint, "RecordID" bigint, "BillingID" bigint, "Billing Type" bigint, "Patient Name" text, "ContactName" text,
  "Address" text, "BillingType" text, "Description" text, "PatType" text, "ChargeAccGroup" text, "Remark" text, "ViewRemark" text, "Previous" numeric,
  "Charges" numeric, "Payment" numeric, "Balance" numeric, "TotalDue" numeric, "PatientID" bigint) language sql as $$
  with d as (select date_trunc('month', ChargeAccountStatement_New.todate::timestamp) m, ChargeAccountStatement_New.todate::timestamp + interval '1 day' t),
  tr as (select c.billingid,
      sum(case when c.transactiondate < d.m then coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0) else 0 end)::numeric prev,
      sum(case when c.transactiondate >= d.m then coalesce(c.amtdebited, 0) else 0 end)::numeric chg,
      sum(case when c.transactiondate >= d.m then coalesce(c.amtcredited, 0) else 0 end)::numeric paid
    from rx_chargeacctransaction c, d where coalesce(c.status, '1') = '1' and c.transactiondate < d.t group by c.billingid)
  select row_number() over (order by p.pname), p.recordid, b.recordid, b.billingmode, p.pname::text, b.pname::text,
    trim(coalesce(b.address, '') || ', ' || coalesce(b.city, '') || ' ' || coalesce(b.zip, ''))::text, coalesce(m.code, b.billingtype)::text, m.description::text,
    case when coalesce(p.nursingid, 0) = 0 then 'Retail' else 'LTC' end, g.groupname::text, coalesce(b.remark, '')::text, coalesce(b.remark, '')::text,
    round(coalesce(tr.prev, 0), 2), round(coalesce(tr.chg, 0), 2), round(coalesce(tr.paid, 0), 2),
    round(coalesce(tr.prev + tr.chg - tr.paid, 0), 2), round(coalesce(tr.prev + tr.chg - tr.paid, 0), 2), p.recordid
  from rx_billing b join rx_patient p on p.recordid = b.patientid left join tr on tr.billingid = b.recordid
    left join rx_master m on m.recordid = b.billingmode left join rx_chargeaccountgroup g on g.recordid = b.groupid
  where coalesce(b.status, 1) = 1
    and (coalesce(ChargeAccountStatement_New.billingids, '') in ('', '0') or b.recordid::text = any (string_to_array(replace(ChargeAccountStatement_New.billingids, ' ', ''), ',')))
    and (coalesce(ChargeAccountStatement_New.ltcid, '0') in ('0', '') or p.nursingid = tonum(ChargeAccountStatement_New.ltcid))
    and (coalesce(ChargeAccountStatement_New.suspended, '0') = '1' or coalesce(p.suspended, 0) = 0) $$;


-- ProfileRx and DisplayProfileByRxID: the Rxs of a patient (or of an Rx number) as the profile's grid shows them.
create or replace function ProfileRxRows(patid bigint, rxno text) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint,
  "RxID" bigint, "ParentRxID" bigint, "DrugID" bigint, "PrescriberID" bigint, "RxPrintID" text, "FillDate" timestamp, "DrugName" text,
  "Qty" numeric, "Ref" numeric, "Rem" numeric, "Days" int, "Plan" text, "Total" numeric, "Copay" numeric, "RxS" text, "Dis" text,
  "Prescriber" text, "MAR" text, "Status" int, "Rxstatus" int, "rxcontrolclass" int, "IsQtyRem" int, "SuspendRx" int, "Expiry" timestamp,
  "CreatedDate" timestamp, "VirtualRPH" int, "UserType" int, "patient" text)
language sql as $$
  select false, row_number() over (order by p.Fill_Date desc, p.RecordID desc), p.RecordID, p.RecordID, coalesce(p.ParentRxID, p.RecordID),
    p.DrugID, p.PrescriberID, p.RxPrintID::text, p.Fill_Date, d.Drug_Name::text, p.QtyFilled, p.Refills, p.QtyRem, p.Days,
    coalesce(i.PlanCode, 'CASH')::text, p.Total, p.Copay, coalesce(s.ShortDesc, '')::text, coalesce(ds.ShortDesc, '')::text,
    trim(coalesce(pr.LName, '') || ' ' || coalesce(pr.FName, '')), case when p.PrintOnMAR = '1' then 'YES' else '0' end,
    coalesce(p.Status, 1), p.RxStatus, coalesce(o.RxControlClass, 0), case when coalesce(p.QtyRem, 0) > 0 then 1 else 0 end, coalesce(o.SuspendRx, 0),
    coalesce(p.Written_Date, p.Fill_Date) + interval '1 year', p.CreatedDate, 0, 0, pt.PName::text
  from RX_Process p left join RX_Drug d on d.RecordID = p.DrugID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID
    left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID left join RX_Insurance i on i.RecordID = ip.Plan_ID
    left join MRxStatus s on s.ID = p.RxStatus left join MRxDeliveryStatus ds on ds.ID = p.Dispense_Status
    left join Rx_RxOther o on o.RxID = p.RecordID left join RX_Patient pt on pt.RecordID = p.PatientID
  where (patid is null or p.PatientID = patid) and (rxno is null or p.RxPrintID = rxno or p.RxSearchID = rxno)
    and p.RecordID = (select l.RecordID from rx_lastfill(coalesce(p.ParentRxID, p.RecordID)::text) l) $$;
create or replace function ProfileRx(patientid text) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint,
  "RxID" bigint, "ParentRxID" bigint, "DrugID" bigint, "PrescriberID" bigint, "RxPrintID" text, "FillDate" timestamp, "DrugName" text,
  "Qty" numeric, "Ref" numeric, "Rem" numeric, "Days" int, "Plan" text, "Total" numeric, "Copay" numeric, "RxS" text, "Dis" text,
  "Prescriber" text, "MAR" text, "Status" int, "Rxstatus" int, "rxcontrolclass" int, "IsQtyRem" int, "SuspendRx" int, "Expiry" timestamp,
  "CreatedDate" timestamp, "VirtualRPH" int, "UserType" int, "patient" text) language sql as $$ select * from ProfileRxRows(nullif(patientid, '')::bigint, null) $$;
create or replace function DisplayProfileByRxID(rxno text) returns table ("Select" boolean, "SNo" bigint, "RecordID" bigint,
  "RxID" bigint, "ParentRxID" bigint, "DrugID" bigint, "PrescriberID" bigint, "RxPrintID" text, "FillDate" timestamp, "DrugName" text,
  "Qty" numeric, "Ref" numeric, "Rem" numeric, "Days" int, "Plan" text, "Total" numeric, "Copay" numeric, "RxS" text, "Dis" text,
  "Prescriber" text, "MAR" text, "Status" int, "Rxstatus" int, "rxcontrolclass" int, "IsQtyRem" int, "SuspendRx" int, "Expiry" timestamp,
  "CreatedDate" timestamp, "VirtualRPH" int, "UserType" int, "patient" text) language sql as $$ select * from ProfileRxRows(null, rxno) $$;

-- RefillReminderRows: the Rxs falling due for refill between two dates (by due or fill date), of one patient when
-- given, as the refill reminder's grids show them (Ref > 0: refillable now; else a refill request is needed).
create or replace function RefillReminderRows(fromdate timestamp, todate timestamp, byfilldate int, patientid text)
returns table ("Select" boolean, "SNo" bigint, "RecordId" bigint, "Rx#" text, "PatientId" bigint, "PatientName" text, "Phone" text,
  "DrugName" text, "Sig" text, "PRN" text, "LastFill" text, "Qty" numeric, "days" int, "Ref" numeric, "QtyRem" numeric, "Plan" text,
  "InsPaid" numeric, "PatPaid" numeric, "Total" numeric, "AcqCost" numeric, "NetCost" numeric, "NetProfit" numeric, "DueDate" text,
  "DueDays" int, "RxS" text, "DiS" text, "Prescriber" text, "PrescriberID" bigint, "parentrxid" bigint, "RxStatus" int, "SPI" text,
  "ReqSent" text, "IsAutoRefill" text, "Type" text, "Mar" text, "Active" text, "Class" text, "LTC" text, "Age" int, "DOB" text,
  "LastPickup" text, "RefExp" text, "RemoveFromRefReq" text, "Remarks" text)
language sql as $$
  select false, row_number() over (order by pt.PName, p.Due_Date), p.RecordID, p.RxPrintID::text, p.PatientID, pt.PName::text, pt.Phone::text,
    d.Drug_Name::text, ''::text, case when p.IsPRN = 1 then 'Y' else 'N' end, to_char(p.Fill_Date, 'MM/DD/YYYY'), p.QtyFilled, p.Days,
    coalesce(p.Refills, 0), p.QtyRem, coalesce(i.PlanCode, 'CASH')::text, p.ApprovedByIns, p.Copay, p.Total, d.Acquisition_Cost,
    d.Acquisition_Cost * p.QtyFilled, coalesce(p.Total, 0) - coalesce(d.Acquisition_Cost * p.QtyFilled, 0), to_char(p.Due_Date, 'MM/DD/YYYY'),
    (p.Due_Date::date - localtimestamp::date), coalesce(s.ShortDesc, '')::text, coalesce(ds.ShortDesc, '')::text,
    trim(coalesce(pr.LName, '') || ' ' || coalesce(pr.FName, '')), p.PrescriberID, coalesce(p.ParentRxID, p.RecordID), p.RxStatus,
    pr.Sure_Scripts_SPI::text, case when exists (select 1 from Rx_RefillRequestLog l where l.RxID = p.RecordID) then 'Y' else 'N' end,
    case when p.AutoRefill = 1 then 'Y' else 'N' end, case when pt.NursingID > 0 then 'LTC' else 'Retail' end,
    case when p.PrintOnMAR = '1' then 'Y' else 'N' end, case when coalesce(p.Status, 1) = 0 then 'N' else 'Y' end,
    coalesce(o.RxControlClass, 0)::text, n.Nursing_HomeName::text, date_part('year', age(pt.DOB))::int, to_char(pt.DOB, 'MM/DD/YYYY'),
    ''::text, ''::text, case when o.RemoveFromRefReq = 1 then 'Y' else 'N' end, p.Remarks::text
  from RX_Process p join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Drug d on d.RecordID = p.DrugID
    left join RX_Prescriber pr on pr.RecordID = p.PrescriberID left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID
    left join RX_Insurance i on i.RecordID = ip.Plan_ID left join MRxStatus s on s.ID = p.RxStatus
    left join MRxDeliveryStatus ds on ds.ID = p.Dispense_Status left join Rx_RxOther o on o.RxID = p.RecordID
    left join RX_NursingHome n on n.RecordID = pt.NursingID
  where coalesce(p.Status, 1) <> 0 and not exists (select 1 from RX_Process c where c.ParentRxID = coalesce(p.ParentRxID, p.RecordID) and c.RecordID > p.RecordID)
    and (case when byfilldate = 1 then p.Fill_Date else p.Due_Date end)::date between fromdate::date and todate::date
    and (coalesce(RefillReminderRows.patientid, '') = '' or p.PatientID = RefillReminderRows.patientid::bigint) $$;

-- RXP_Process_Delete: the profile's Delete Rx takes the Rx out (its other settings with it).
create or replace function RXP_Process_Delete(recordid text, userid text default null, rphid text default null) returns setof integer
language plpgsql as $$ begin
  delete from Rx_RxOther where RxID = RXP_Process_Delete.recordid::bigint;
  delete from RX_Process where RX_Process.RecordID = RXP_Process_Delete.recordid::bigint;
end $$;

-- RXP_GetSyncRx: each day between two dates with its patients who have an Rx due (med sync enrolled when sync is 1),
-- their Rxs with refills left (RefillDue) and without (RefillRequest); RXP_GetSyncRxPatient: those patients of a day;
-- RXP_GetSyncRxRefillDue: the day's Rxs without refills, for a refill request.
drop function if exists RXP_GetSyncRx(text, text, text);
drop function if exists RXP_GetSyncRxPatient(text, text);
create or replace function RXP_GetSyncRx(start text, "end" text, sync text default '0') returns table ("AllDate" text, "Days" text, "Patient" bigint,
  "RefillDue" bigint, "RefillRequest" bigint) language sql as $$
  select to_char(d, 'MM/DD/YYYY'), trim(to_char(d, 'Day')), count(distinct p.PatientID), count(p.RecordID) filter (where coalesce(p.Refills, 0) > 0),
    count(p.RecordID) filter (where coalesce(p.Refills, 0) <= 0)
  from generate_series(start::timestamp, "end"::timestamp, interval '1 day') d
    left join (RX_Process p join RX_Patient pt on pt.RecordID = p.PatientID and (sync <> '1' or pt.MedSync = 1))
      on p.Due_Date::date = d::date and coalesce(p.Status, 1) <> 0
  group by d order by d $$;
create or replace function RXP_GetSyncRxPatient(duedate text, sync text default '0') returns table ("Select" boolean, "SNo" bigint,
  "RecordID" bigint, "Patient" text, "Age" int, "DOB" text, "Phone" text, "RefillDue" bigint, "RefillReq" bigint, "AutoRef" text, "MedSync" text,
  "PatType" text, "Active" text, "NoRefill" bigint) language sql as $$
  select false, row_number() over (order by pt.PName), pt.RecordID, pt.PName::text, date_part('year', age(pt.DOB))::int, to_char(pt.DOB, 'MM/DD/YYYY'), pt.Phone::text,
    count(*) filter (where coalesce(p.Refills, 0) > 0), count(*) filter (where coalesce(p.Refills, 0) <= 0),
    case when pt.AutoRefill = 1 then 'Y' else 'N' end, case when pt.MedSync = 1 then 'Y' else 'N' end,
    case when pt.NursingID > 0 then 'LTC' else 'Retail' end, case when coalesce(pt.Status, 1) = 1 then 'Y' else 'N' end,
    count(*) filter (where coalesce(p.Refills, 0) <= 0)
  from RX_Process p join RX_Patient pt on pt.RecordID = p.PatientID
  where p.Due_Date::date = duedate::timestamp::date and coalesce(p.Status, 1) <> 0 and (sync <> '1' or pt.MedSync = 1)
  group by pt.RecordID, pt.PName, pt.DOB, pt.Phone, pt.AutoRefill, pt.MedSync, pt.NursingID, pt.Status $$;
create or replace function RXP_GetSyncRxRefillDue(duedate text) returns table ("Select" boolean, "SNo" bigint, "RecordId" bigint, "Rx#" text,
  "PatientID" bigint, "PatientName" text, "Phone" text, "DrugName" text, "Qty" numeric, "days" int, "Ref" numeric, "DueDate" text,
  "Prescriber" text, "PrescriberID" bigint, "parentrxid" bigint, "RxStatus" int, "RemoveFromRefReq" text) language sql as $$
  select false, row_number() over (order by r."PatientName"), r."RecordId", r."Rx#", r."PatientId", r."PatientName", r."Phone", r."DrugName",
    r."Qty", r."days", r."Ref", r."DueDate", r."Prescriber", r."PrescriberID", r."parentrxid", r."RxStatus", r."RemoveFromRefReq"
  from RefillReminderRows(duedate::timestamp, duedate::timestamp, 0, null) r where r."Ref" <= 0 $$;

-- Rxp_ReportMultiDrugPatientProfile: the Rxs (a list of ids) of a refill request sheet with their patient and prescriber.
create or replace function Rxp_ReportMultiDrugPatientProfile(rxid text, orderby text default null) returns table ("RxID" bigint, "RxPrintID" text,
  "Rx" text, "Drug_Name" text, "Drug" text, "QtyFilled" numeric, "Qty" numeric, "Fill_Date" timestamp, "LastFill" text, "Written" text,
  "Sig" text, "ProSig" text, "PrescriberID" bigint, "PrescriberName" text, "PrAddress" text, "PrCity" text, "PrDEA" text, "PrNPI" text,
  "Office_Phone" text, "Fax_Phone" text, "State_License" text, "PaName" text, "Patient" text, "PaAddress" text, "PatAddress" text,
  "PaCity" text, "PaDOB" text, "DOB" text, "PaGender" text, "Gender" text, "PaPhone" text, "Phone" text) language sql as $$
  select p.RecordID, p.RxPrintID::text, p.RxPrintID::text, d.Drug_Name::text, d.Drug_Name::text, p.QtyFilled, p.QtyFilled, p.Fill_Date,
    to_char(p.Fill_Date, 'MM/DD/YYYY'), to_char(p.Written_Date, 'MM/DD/YYYY'), ''::text, ''::text, p.PrescriberID,
    trim(coalesce(pr.LName, '') || ' ' || coalesce(pr.FName, '')), pr.Address::text, pr.City::text, pr.DEA_Number::text, pr.NPI::text,
    pr.Office_Phone::text, pr.Fax_Phone::text, pr.State_License::text, pt.PName::text, pt.PName::text, pt.Address::text, pt.Address::text,
    pt.City::text, to_char(pt.DOB, 'MM/DD/YYYY'), to_char(pt.DOB, 'MM/DD/YYYY'), coalesce(g.Code, '')::text, coalesce(g.Code, '')::text,
    pt.Phone::text, pt.Phone::text
  from RX_Process p left join RX_Drug d on d.RecordID = p.DrugID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID
    left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Master g on g.RecordID = pt.Gender
  where p.RecordID::text = any(string_to_array(replace(Rxp_ReportMultiDrugPatientProfile.rxid, ' ', ''), ',')) order by p.PrescriberID, p.RecordID $$;
-- Cursor_RemoveFromPrintQ: the machine queues empty the label print queue as they open (@Id 0: every entry);
-- another id takes that Rx's entries out.
create or replace function Cursor_RemoveFromPrintQ(id text) returns setof integer language sql as $$
  delete from PrintingLog where Cursor_RemoveFromPrintQ.id = '0' or "no" = Cursor_RemoveFromPrintQ.id returning 0 $$;

-- GetAllTransmission: the Rxs waiting in the transmission queue; condition is the screen's filter over Rxv (patient type,
-- user, patient).
create or replace function GetAllTransmission(queue text, condition text default '') returns table("SNo" bigint, "RecordID" bigint,
  "RxID" bigint, "PatientID" bigint, "Rx#" varchar, "FillDate" text, "Patient" varchar, "Drug" varchar, "NDC" varchar, "Qty" numeric,
  "Ins Plan" varchar, "Active" text, "AutoRef" text, "RPH" varchar, "Tech" varchar, "Type" text, "InsuranceID" bigint, "Status" int,
  "Transmit Date" text, "Transmit Time" text) language plpgsql as $$ begin
  return query execute 'select row_number() over (order by rxv.recordid), rxv.recordid, rxv.rxid, rxv.patientid, rxv.rxprintid,
    to_char(rxv.fill_date, ''MM/DD/YYYY''), rxv.pname, rxv.drug_name, rxv.ndc_productid, rxv.qtyfilled, rxv.plancode,
    case coalesce(rxv.status, 1) when 1 then ''Y'' else ''N'' end, case coalesce(rxv.autorefill, 0) when 1 then ''Y'' else ''N'' end,
    rxv.rph, rxv.tech, case coalesce(rxv.isrefill, 0) when 1 then ''R'' else ''N'' end, rxv.insuranceplanid, rxv.status,
    to_char(rxv.createddate, ''MM/DD/YYYY''), to_char(rxv.createddate, ''HH24:MI'') from (select t.recordid, t.rxid, p.patientid,
    p.rxprintid, p.fill_date, pt.pname, d.drug_name, d.ndc_productid, p.qtyfilled, p.autorefill, p.isrefill, u.username rph, p.tech, coalesce(i.plancode, ''CASH'')::varchar plancode, p.insuranceplanid,
    t.status, t.createddate, pt.patienttype, nullif(t.createdby, '''')::bigint createdby from transmissionlog t join rx_process p on
    p.recordid = t.rxid left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
    left join rx_user u on u.recordid::text = p.rphid where coalesce(t.status, 1) in (1, 4)) rxv where 1 = 1 ' || coalesce(condition, '');
end $$;
-- The accepted claims not reversed: of an Rx number (GetAllTransmitQ, "ReversalbyRxId") or of a patient
-- (GetAllReversalTransmission, "ReversalbyPatientName"), newest first.
create or replace function claims_transmitted(rxno text, patientid text) returns table ("SNo" bigint, "Select" boolean, "RecordID" bigint,
  "RxID" bigint, "Rx#" text, "PatientID" bigint, "Patient" text, "PatType" text, "Transmit Date" text, "Transmit Time" text, "IsCOB" int,
  "IsPartialFill" int, "Status" text) language sql as $$
  select row_number() over (order by c.createddate desc), false, c.recordid, p.recordid, p.rxprintid::text, p.patientid, pt.pname::text,
    case coalesce(pt.patienttype, 233) when 234 then 'LTC' else 'Retail' end, to_char(c.createddate, 'MM/DD/YYYY'), to_char(c.createddate, 'HH12:MI AM'),
    coalesce(c.iscob, 0), coalesce(c.ispartialfill, 0), s.shortdesc::text
  from rx_claimtransmission c join rx_process p on p.recordid = c.rxid left join rx_patient pt on pt.recordid = p.patientid
    left join mrxstatus s on s.id = p.rxstatus
  where coalesce(c.isclaimaccepted, 0) = 1 and coalesce(c.isreversed, 0) <> 1
    and (coalesce(claims_transmitted.rxno, '') = '' or p.rxprintid = claims_transmitted.rxno or p.rxgroupid::text = claims_transmitted.rxno)
    and (coalesce(tonum(claims_transmitted.patientid), 0) = 0 or p.patientid = tonum(claims_transmitted.patientid)) $$;
create or replace function GetAllTransmitQ(searchby text, rxno text, patientid text default '0') returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from claims_transmitted(rxno, patientid); return next c; end $$;
create or replace function GetAllReversalTransmission(searchby text, value text) returns table ("SNo" bigint, "Select" boolean, "RecordID" bigint,
  "RxID" bigint, "Rx#" text, "PatientID" bigint, "Patient" text, "PatType" text, "Transmit Date" text, "Transmit Time" text, "IsCOB" int,
  "IsPartialFill" int, "Status" text) language sql as $$
  select * from claims_transmitted(case when GetAllReversalTransmission.searchby = 'ReversalbyRxId' then GetAllReversalTransmission.value end,
    case when GetAllReversalTransmission.searchby = 'ReversalbyRxId' then '0' else GetAllReversalTransmission.value end) $$;

-- AddRxTransmission: queues the Rx for claim transmission (status 1, waiting) once.
create or replace function AddRxTransmission(status text default null, rxid text default null, recordid text default null,
  claimtransid text default null, authorizationno text default null, createdby text default null, rphid text default null,
  patientname text default null, drugname text default null) returns table(errorcode text) language plpgsql as $$ begin
  if not exists (select 1 from transmissionlog t where t.rxid = AddRxTransmission.rxid::bigint and coalesce(t.status, 1) = 1) then
    insert into transmissionlog (rxid, status, patientname, drugname, createdby, rphid)
      values (AddRxTransmission.rxid::bigint, coalesce(nullif(AddRxTransmission.status, '')::int, 1), AddRxTransmission.patientname,
        AddRxTransmission.drugname, AddRxTransmission.createdby, AddRxTransmission.rphid);
  end if;
  return query select 'Success'::text;
end $$;

-- UpdateClaimTransID: the Rx takes the claim's result (Status); the claim (ClaimTransID) is accepted with its authorization
-- number, and a claim it replaces (ClaimTransRecordID, 0 none) is reversed by it.
create or replace function UpdateClaimTransID(status text default null, rxid text default null, recordid text default null, claimtransid text default null,
  authorizationno text default null, createdby text default null, rphid text default null, patientname text default null, drugname text default null,
  claimtransrecordid text default '0') returns table (errorcode text) language plpgsql as $$
begin
  update rx_process p set rxstatus = tonum(UpdateClaimTransID.status), modifieddate = localtimestamp where p.recordid = tonum(UpdateClaimTransID.rxid);
  if UpdateClaimTransID.status = '2' then delete from transmissionlog t where t.rxid = tonum(UpdateClaimTransID.rxid); end if;
  update rx_claimtransmission c set isclaimaccepted = 1, authorizationno = UpdateClaimTransID.authorizationno where c.recordid = tonum(claimtransid);
  update rx_claimtransmission c set isreversed = 1, reversedclaimtransmitid = tonum(claimtransid)
  where c.recordid = tonum(claimtransrecordid) and tonum(claimtransrecordid) <> 0;
  return query select 'Success'::text;
end $$;
-- UpdateClaimMultipleTransmissionID: one Rx of a multi-Rx claim (RecordID) takes its result; a reversal reverses its accepted claim.
create or replace function UpdateClaimMultipleTransmissionID(checkedrecordids text, rxid text, status text, recordid text, userid text,
  isreversal text default '0', rphid text default null) returns setof integer language plpgsql as $$
begin
  update rx_process p set rxstatus = tonum(UpdateClaimMultipleTransmissionID.status), modifieddate = localtimestamp
  where p.recordid = tonum(UpdateClaimMultipleTransmissionID.rxid);
  if isreversal = '1' then
    update rx_acceptedclaimtransmission a set isreversed = 1 where a.rxid = tonum(UpdateClaimMultipleTransmissionID.rxid)
      and a.claimtransmitid = tonum(UpdateClaimMultipleTransmissionID.recordid);
  end if;
end $$;


-- The fills of a parent Rx (DisplayProfileHistoryInfo), or a patient's fills of a drug (DisplayProfileDrugHistoryInfo), newest
-- first, as the profile history shows them.
create or replace function rx_fillrows(parentrxid text, drugid text, patientid text) returns table ("recordid" bigint, "rxid" bigint,
  "parentrxid" bigint, "RxPrintID" text, "patient" text, "DrugID" bigint, "GenericDrug" text, "PrescriberID" bigint, "FillDate" text, "Qty" numeric,
  "Orderedqty" numeric, "Status" text, "reason" text, "PRN" text, "AutoRef" text, "SuspendRx" text, "IsOtherTime" text, "AI" text,
  "Automation" text, "SRR" text, "pendingstatus" text, "sortdate" timestamp, "RxS" text, "DrugName" text, "REM" numeric, "Ref" numeric, "Plan" text,
  "Days" int, "InsPaid" numeric, "PatPaid" numeric, "Total" numeric, "Dis" text, "MAR" text, "Prescriber" text, "Rxstatus" int, "Dispense_Status" int,
  "HoldRemarks" text) language sql as $$
  select p.recordid, p.recordid, coalesce(p.parentrxid, p.recordid), p.rxprintid::text, pt.pname::text, p.drugid, d.drug_name::text, p.prescriberid,
    to_char(p.fill_date, 'MM/DD/YYYY'), p.qtyfilled, p.orderedqty, case coalesce(p.status, 1) when 0 then 'N' else 'Y' end, p.reason::text,
    case coalesce(p.isprn, 0) when 1 then 'Y' else 'N' end, case coalesce(p.autorefill, 0) when 1 then 'Y' else 'N' end,
    case coalesce(o.suspendrx, 0) when 1 then 'Y' else 'N' end, coalesce(p.isothertime, '0')::text, ''::text, ''::text,
    case coalesce(o.isautorefillrequest, 0) when 1 then 'Y' else 'N' end, coalesce(p.pendingstatus, 0)::text, p.fill_date, coalesce(ms.shortdesc, '')::text,
    d.drug_name::text, p.qtyrem, p.refills, case coalesce(p.insuranceplanid, 0) when 0 then 'CASH' else i.plancode::text end, p.days::int,
    case coalesce(p.insuranceplanid, 0) when 0 then 0 else coalesce(p.approvedbyins, 0) end, case coalesce(p.insuranceplanid, 0) when 0 then p.total else p.copay end,
    p.total, coalesce(ds.shortdesc, '')::text, case coalesce(p.printonmar, 0) when 1 then 'Y' else 'N' end, prs.prescribername::text, p.rxstatus::int,
    p.dispense_status::int, p.remarks::text
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_rxother o on o.rxid = p.recordid left join mrxstatus ms on ms.id = p.rxstatus left join mrxdeliverystatus ds on ds.id = p.dispense_status
    left join rx_prescriber prs on prs.recordid = p.prescriberid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
    left join rx_insurance i on i.recordid = ip.plan_id
  where case when coalesce(tonum(rx_fillrows.parentrxid), 0) <> 0 then coalesce(p.parentrxid, p.recordid) = tonum(rx_fillrows.parentrxid)
    else p.drugid = tonum(rx_fillrows.drugid) and p.patientid = tonum(rx_fillrows.patientid) end
  order by p.fill_date desc, p.recordid desc $$;
create or replace function DisplayProfileHistoryInfo(parentrxid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from rx_fillrows(parentrxid, null, null); return next c; end $$;
create or replace function DisplayProfileDrugHistoryInfo(drugid text, patientid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from rx_fillrows(null, drugid, patientid); return next c; end $$;

-- GetRxClaimdata: the claims sent for an Rx number, with their requests and responses.
create or replace function GetRxClaimdata(rxno text) returns table ("SNo" bigint, "RecordId" bigint, "Rx#" text, "Date" text, "TransactionType" text,
  "PatientName" text, "Request" text, "Response" text) language sql as $$
  select row_number() over (order by c.createddate desc), c.recordid, p.rxprintid::text, to_char(c.createddate, 'MM/DD/YYYY HH12:MI AM'),
    c.transactiontype::text, c.patientname::text, coalesce(c.fullrequest, c.request)::text, c.response::text
  from rx_claimtransmission c join rx_process p on p.recordid = c.rxid
  where p.rxprintid = GetRxClaimdata.rxno or p.rxgroupid::text = GetRxClaimdata.rxno $$;

-- DeletedRxHistory: the deleted Rxs (kept in Rx_History, gone from RX_Process) of an Rx number; GetDeletedHistory: the
-- states kept of a deleted Rx.
create or replace function DeletedRxHistory(rxno text) returns table ("Recordid" bigint, "Rx#" text) language sql as $$
  select distinct h.recordid, h.rxprintid::text from rx_history h
  where h.rxprintid = DeletedRxHistory.rxno and not exists (select 1 from rx_process p where p.recordid = h.recordid) $$;
create or replace function GetDeletedHistory(rxid text) returns table ("TransId" bigint, "Rx#" text, "Recordid" bigint, "ModifiedBy" text,
  "ModifiedDate" text) language sql as $$
  select h.historyid, h.rxprintid::text, h.recordid, u.username::text, to_char(h.createddate, 'MM/DD/YYYY HH12:MI AM')
  from rx_history h left join rx_user u on u.recordid::text = h.createdby where h.recordid = tonum(GetDeletedHistory.rxid) order by h.historyid $$;
-- CheckRxHistory: the Rx of an Rx number as it stands (TransId 0, "Current Data") and each state kept before a change.
create or replace function CheckRxHistory(rxno text) returns table ("Recordid" bigint, "RxID" bigint, "TransId" bigint, "ModifiedBy" text,
  "ModifiedDate" text, "DrugID" bigint, "DrugImage" text, "ScanRx" text, "ManualPatientEducation" text) language sql as $$
  select p.recordid, p.recordid, 0::bigint, u.username::text, 'Current Data'::text, p.drugid, d.drugimage::text, p.scanrx::text, ''::text
  from rx_process p left join rx_user u on u.recordid::text = coalesce(p.modifiedby, p.createdby) left join rx_drug d on d.recordid = p.drugid
  where p.rxprintid = CheckRxHistory.rxno
  union all
  select h.recordid, h.recordid, h.historyid, u.username::text, to_char(h.createddate, 'MM/DD/YYYY HH12:MI AM'), h.drugid, d.drugimage::text, ''::text, ''::text
  from rx_history h left join rx_user u on u.recordid::text = h.createdby left join rx_drug d on d.recordid = h.drugid
  where h.rxprintid = CheckRxHistory.rxno $$;

-- Charge account statements (BLL.AccReceivable): each account's heading (patient, billing address, the balance before
-- the period and at its end) and its charges and payments in the period; billingids: one id or ids comma separated.
create or replace function chargeacc_heading(billingids text, fromdate timestamp, todate timestamp) returns table ("BillingId" bigint,
  "PatientID" bigint, "PatientName" text, "ContactName" text, "Address" text, "GroupName" text, "FromDate" text, "ToDate" text,
  "PreviousBalance" numeric, "Balance" numeric) language sql as $$
  select b.recordid, b.patientid, p.pname::text, coalesce(b.pname, p.pname)::text,
    concat_ws(', ', coalesce(b.address, p.address), coalesce(b.city, p.city), st.code, coalesce(b.zip, p.zip)), g.groupname::text,
    to_char(chargeacc_heading.fromdate, 'MM/DD/YYYY'), to_char(chargeacc_heading.todate, 'MM/DD/YYYY'),
    round(coalesce((select sum(coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0)) from rx_chargeacctransaction c
      where c.billingid = b.recordid and coalesce(c.status, '1') = '1' and c.transactiondate < chargeacc_heading.fromdate::date), 0)::numeric, 2),
    round(coalesce((select sum(coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0)) from rx_chargeacctransaction c
      where c.billingid = b.recordid and coalesce(c.status, '1') = '1' and c.transactiondate < chargeacc_heading.todate::date + 1), 0)::numeric, 2)
  from rx_billing b left join rx_patient p on p.recordid = b.patientid left join rx_master st on st.recordid = coalesce(b.state, p.state)
    left join rx_chargeaccountgroup g on g.recordid = b.groupid
  where b.recordid::text = any (string_to_array(replace(chargeacc_heading.billingids, ' ', ''), ',')) $$;
create or replace function chargeacc_lines(billingids text, fromdate timestamp, todate timestamp) returns table ("BillingId" bigint,
  "PatientID" bigint, "PatientName" text, "ContactName" text, "Address" text, "GroupName" text, "FromDate" text, "ToDate" text,
  "PreviousBalance" numeric, "Balance" numeric, "Dated" text, "Particular" text, "RxNo" text, "AmtBilled" numeric, "AmtReceived" numeric)
language sql as $$
  select h.*, to_char(c.transactiondate, 'MM/DD/YYYY'), c.perticular::text, r.rxprintid::text, coalesce(c.amtdebited, 0)::numeric, coalesce(c.amtcredited, 0)::numeric
  from chargeacc_heading(chargeacc_lines.billingids, chargeacc_lines.fromdate, chargeacc_lines.todate) h
    join rx_chargeacctransaction c on c.billingid = h."BillingId" left join rx_process r on r.recordid = c.rxid
  where coalesce(c.status, '1') = '1' and c.transactiondate >= chargeacc_lines.fromdate::date and c.transactiondate < chargeacc_lines.todate::date + 1
  order by h."PatientName", c.transactiondate, c.recordid $$;
create or replace function ChargeAccReport(billingid text, patientid text, fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_lines(billingid, fromdate, todate); return next c; end $$;
create or replace function ChargeAccReportBlank(billingid text, fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_heading(billingid, fromdate, todate); return next c; end $$;
create or replace function ChargeAccVFIStatement(billingid text, patientid text, fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_lines(billingid, fromdate, todate); return next c; end $$;
create or replace function ChargeAccVFIStatementReportBlank(billingid text, fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_heading(billingid, fromdate, todate); return next c; end $$;
-- ChargeAccGroupReport: the statement lines of a group's accounts (ids).
create or replace function ChargeAccGroupReport(billingids text, groupid text, fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_lines(billingids, fromdate, todate); return next c; end $$;

-- ChargeAccountGroupStatement_New: the accounts of a charge account group with their balance brought forward from before
-- the month of the date, the month's charges and payments and the balance.
create or replace function chargeacc_balances(billingids text, groupid text, ltcid text, todate text) returns table ("SNo" bigint, "Select" boolean,
  "RecordID" bigint, "BillingID" bigint, "Billing Type" text, "PatientID" bigint, "Patient Name" text, "PreviousBalance" numeric, "Charges" numeric,
  "Payment" numeric, "Balance" numeric, "AmountPaid" numeric, "LastPayment" text, "Suspended" int, "ViewRemark" text) language sql as $$
  select row_number() over (order by p.pname), false, b.recordid, b.recordid, b.billingtype::text, b.patientid, p.pname::text,
    round(coalesce(t.prev, 0), 2), round(coalesce(t.charges, 0), 2), round(coalesce(t.paid, 0), 2), round(coalesce(t.prev, 0) + coalesce(t.charges, 0) - coalesce(t.paid, 0), 2),
    0::numeric, to_char(t.lastpay, 'MM/DD/YYYY'), coalesce(p.suspended, 0), coalesce(b.remark, '')::text
  from rx_billing b left join rx_patient p on p.recordid = b.patientid
    left join lateral (select sum(case when c.transactiondate < date_trunc('month', chargeacc_balances.todate::timestamp) then coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0) else 0 end)::numeric prev,
      sum(case when c.transactiondate >= date_trunc('month', chargeacc_balances.todate::timestamp) then coalesce(c.amtdebited, 0) else 0 end)::numeric charges,
      sum(case when c.transactiondate >= date_trunc('month', chargeacc_balances.todate::timestamp) then coalesce(c.amtcredited, 0) else 0 end)::numeric paid,
      max(case when coalesce(c.amtcredited, 0) <> 0 then c.transactiondate end) lastpay
      from rx_chargeacctransaction c where c.billingid = b.recordid and coalesce(c.status, '1') = '1'
        and c.transactiondate < chargeacc_balances.todate::date + 1) t on true
  where (coalesce(chargeacc_balances.billingids, '') in ('', '0') or b.recordid::text = any (string_to_array(replace(chargeacc_balances.billingids, ' ', ''), ',')))
    and (coalesce(tonum(chargeacc_balances.groupid), 0) = 0 or b.groupid = tonum(chargeacc_balances.groupid))
    and (coalesce(tonum(chargeacc_balances.ltcid), 0) = 0 or p.nursingid = tonum(chargeacc_balances.ltcid)) $$;
create or replace function ChargeAccountGroupStatement_New(todate text, groupid text) returns setof refcursor language plpgsql as $$
declare c refcursor; begin open c for select * from chargeacc_balances('', groupid, '0', todate) where tonum(groupid) is not null; return next c; end $$;

-- AccBalanceReport / AccBalanceGroupReport: each account's balance aged by the dates given (Before1Month ... Before4Month):
-- current, 30, 60, 90 and 120 days and over; of an account (or all of a group, or all).
create or replace function chargeacc_aged(billingid text, groupid text, todate timestamp, b1 timestamp, b2 timestamp, b3 timestamp, b4 timestamp)
  returns table ("BillingID" bigint, "PatientID" bigint, "PatientName" text, "GroupName" text, "Current" numeric, "Days30" numeric, "Days60" numeric,
  "Days90" numeric, "Days120" numeric, "Total" numeric) language sql as $$
  select b.recordid, b.patientid, p.pname::text, g.groupname::text,
    round(sum(case when c.transactiondate >= chargeacc_aged.b1 then x.amt else 0 end), 2),
    round(sum(case when c.transactiondate < chargeacc_aged.b1 and c.transactiondate >= chargeacc_aged.b2 then x.amt else 0 end), 2),
    round(sum(case when c.transactiondate < chargeacc_aged.b2 and c.transactiondate >= chargeacc_aged.b3 then x.amt else 0 end), 2),
    round(sum(case when c.transactiondate < chargeacc_aged.b3 and c.transactiondate >= chargeacc_aged.b4 then x.amt else 0 end), 2),
    round(sum(case when c.transactiondate < chargeacc_aged.b4 then x.amt else 0 end), 2), round(sum(x.amt), 2)
  from rx_billing b join rx_chargeacctransaction c on c.billingid = b.recordid left join rx_patient p on p.recordid = b.patientid
    left join rx_chargeaccountgroup g on g.recordid = b.groupid
    cross join lateral (select (coalesce(c.amtdebited, 0) - coalesce(c.amtcredited, 0))::numeric amt) x
  where coalesce(c.status, '1') = '1' and c.transactiondate < chargeacc_aged.todate::date + 1
    and (coalesce(tonum(chargeacc_aged.billingid), 0) = 0 or b.recordid = tonum(chargeacc_aged.billingid))
    and (coalesce(tonum(chargeacc_aged.groupid), 0) = 0 or b.groupid = tonum(chargeacc_aged.groupid))
  group by b.recordid, b.patientid, p.pname, g.groupname order by p.pname $$;
create or replace function AccBalanceReport(billingid text, groupid text, fromdate timestamp, todate timestamp, before1month timestamp, before2month timestamp,
  before3month timestamp, before4month timestamp, ispatient text default '1') returns setof refcursor language plpgsql as $$
declare c refcursor;
begin open c for select * from chargeacc_aged(billingid, groupid, todate, before1month, before2month, before3month, before4month); return next c; end $$;
create or replace function AccBalanceGroupReport(billingid text, groupid text, fromdate timestamp, todate timestamp, before1month timestamp, before2month timestamp,
  before3month timestamp, before4month timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin open c for select * from chargeacc_aged(billingid, groupid, todate, before1month, before2month, before3month, before4month); return next c; end $$;

-- The Rx logs of the reports (BLL.Reports): the fills between the dates with their patient, drug, plan, amounts and who
-- filled them.
create or replace function rx_logrows(fromdate timestamp, todate timestamp) returns table (rxid bigint, patientid bigint, prescriberid bigint,
  planid bigint, nursingid bigint, patienttype bigint, controlclass int, rxstatus int, chargeaccount text, "SNo" bigint, "Rx#" text, "Fill Date" text,
  "Patient Name" text, "Drug Name" text, "NDC" text, "Qty" numeric, "Days" int, "Plan" text, "Prescriber" text, "Copay" numeric, "InsPaid" numeric,
  "Total" numeric, "AcqCost" numeric, "Profit" numeric, "RPH/Tech" text, "RxStatus" text, "Class" text) language sql as $$
  select p.recordid, p.patientid, p.prescriberid, ip.plan_id, pt.nursingid, pt.patienttype, d.control_class, p.rxstatus, pt.chargeaccount::text,
    row_number() over (order by p.fill_date, p.recordid), p.rxprintid::text, to_char(p.fill_date, 'MM/DD/YYYY'), pt.pname::text, d.drug_name::text,
    FormatNDC(d.ndc_productid), p.qtyfilled, p.days, coalesce(i.plancode, 'CASH')::text, pr.prescribername::text, coalesce(p.copay, 0),
    coalesce(p.approvedbyins, 0), coalesce(p.total, 0), round(coalesce(p.ingredientcost, d.acquisition_cost * p.qtyfilled, 0), 2),
    round(coalesce(p.total, 0) - coalesce(p.ingredientcost, d.acquisition_cost * p.qtyfilled, 0), 2),
    concat_ws('/', nullif(ur.rph_initials, ''), nullif(p.tech, '')), s.shortdesc::text, drug_class(d.control_class)
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join rx_prescriber pr on pr.recordid = p.prescriberid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
    left join rx_insurance i on i.recordid = ip.plan_id left join mrxstatus s on s.id = p.rxstatus left join rx_user ur on ur.recordid::text = p.rphid
  where p.fill_date >= rx_logrows.fromdate::date and p.fill_date < rx_logrows.todate::date + 1 $$;
-- DailyLogReport: the day's Rx log with the report settings' filters: cash Rxs only (CashRx 1) or not (2), charge-account
-- patients only (ChargeAcc 1) or not (0; 2 all), one plan, nursing home or patient (empty all) and the drug classes
-- (control class codes, comma separated).
create or replace function DailyLogReport(fromdate timestamp, todate timestamp, cashrx text default '0', chargeacc text default '2',
  insuranceplanid text default '', nursinghomeid text default '', patientid text default '', selection text default '0', labeltype text default '',
  ltcbilling text default '', drugclass text default '', compoundtype text default '0') returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select "SNo", "Rx#", "Fill Date", "Patient Name", "Drug Name", "NDC", "Qty", "Days", "Plan", "Prescriber", "Copay", "InsPaid", "Total",
      "RPH/Tech", "RxStatus", "Class"
    from rx_logrows(DailyLogReport.fromdate, DailyLogReport.todate) r
    where case coalesce(DailyLogReport.cashrx, '0') when '1' then r.planid is null when '2' then r.planid is not null else true end
      and case coalesce(DailyLogReport.chargeacc, '2') when '1' then r.chargeaccount in ('1', 'Y') when '0' then coalesce(r.chargeaccount, '0') not in ('1', 'Y') else true end
      and (coalesce(tonum(DailyLogReport.insuranceplanid), 0) = 0 or r.planid = tonum(DailyLogReport.insuranceplanid))
      and (coalesce(tonum(DailyLogReport.nursinghomeid), 0) = 0 or r.nursingid = tonum(DailyLogReport.nursinghomeid))
      and (coalesce(tonum(DailyLogReport.patientid), 0) = 0 or r.patientid = tonum(DailyLogReport.patientid))
      and (coalesce(DailyLogReport.drugclass, '') = '' or coalesce(r.controlclass, 0)::text = any (string_to_array(replace(DailyLogReport.drugclass, ' ', ''), ',')));
  return next c;
end $$;
-- LossMakingItems: the Rxs filled below their cost between the dates (of a plan, patient type and nursing home; empty all)
-- and their totals; filter is the screen's extra "and ..." on r (the row's columns), sortby its order.
create or replace function LossMakingItems(fromdate timestamp, todate timestamp, insuranceplanid text default '', patienttype text default '',
  nursinghomeid text default '', filter text default '', sortby text default '') returns setof refcursor language plpgsql as $$
declare rows refcursor; total refcursor;
  q text := 'from rx_logrows($1, $2) r where r."Profit" < 0 and (coalesce(tonum($3), 0) = 0 or r.planid = tonum($3))
    and (coalesce(tonum($4), 0) = 0 or r.patienttype = tonum($4)) and (coalesce(tonum($5), 0) = 0 or r.nursingid = tonum($5)) ' || coalesce(filter, '');
begin
  open rows for execute 'select "SNo", "Rx#", "Fill Date", "Patient Name", "Drug Name", "Qty", "Plan", "Copay", "InsPaid", "Total", "AcqCost", "Profit" ' || q
    || coalesce(nullif(sortby, ''), ' order by "SNo"') using fromdate, todate, insuranceplanid, patienttype, nursinghomeid;
  return next rows;
  open total for execute 'select count(*) "TotalRx", sum("Total") "Total", sum("AcqCost") "AcqCost", sum("Profit") "Profit" ' || q
    using fromdate, todate, insuranceplanid, patienttype, nursinghomeid;
  return next total;
end $$;
create or replace function CustomLogNew(fromdate timestamp, todate timestamp, nameorndc text default '', patientid text default '', prescriberid text default '',
  insuranceplanid text default '', rxstatus text default '', nursinghomeid text default '', dynamicquery text default '', amountquery text default '',
  sortby text default '') returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for execute 'select row_number() over () "SNo", recordid "RecordId", rxgroupid "RxGroupID", "time" "Time", rxno "Rx#", filldate "FillDate",
      written "Written", patient_name "Patient Name", patientid "PatientID", dob "DOB", age "Age", address "Address", city "City", state "State",
      zip "Zip", phone "Phone", ltc "LTC", ndc "NDC", drugname "DrugName", rxtype "RxType", drugtype "DrugType", drugclass "DrugClass",
      rxclass "RxClass", qty "Qty", prescribedqty "PrescribedQty", days "Days", ref "Ref", refauth "RefAuth", prescriber "Prescriber", npi "NPI",
      dea "DEA", praddress "PrAddress", prcity "PrCity", prstate "PrState", przip "PrZip", prphone "PrPhone", plan "Plan", plan_id "Plan_ID",
      bin "BIN", pcn "PCN", groupno "GroupNo", cardid "CardID", cob "COB", inspaid "InsPaid", patpaid "PatPaid", fee "Fee", tax "Tax",
      total "Total", acqcost "AcqCost", netcost "NetCost", netprofit "NetProfit", estdir "EstDIR", rxs "RxS", diss "DisS", vrph "VRPH", rph "RPH",
      scan "Scan", esign "Esign", sig "Sig", rxnotes "RxNotes", rx_origin "Rx_Origin", ''''::text "DispenseMethod", ''''::text "TextMessage"
    from (select Pr.RecordID recordid, Pr.RxGroupID rxgroupid, to_char(Pr.CreatedDate, ''HH24:MI'') "time", Pr.RxPrintID::text rxno,
      Pr.Fill_Date filldate, to_char(Pr.Written_Date, ''MM/DD/YYYY'') written, P.PName::text patient_name, P.RecordID patientid,
      to_char(P.DOB, ''MM/DD/YYYY'') dob, date_part(''year'', age(P.DOB))::int age, P.Address::text address, P.City::text city,
      st.Code::text state, P.Zip::text zip, P.Phone::text phone, nh.Nursing_HomeName::text ltc, FormatNDC(Pr.NDC_ProductID) ndc,
      Pr.Drug_Name::text drugname, case coalesce(Pr.IsRefill, 0) when 0 then ''New'' else ''Refill'' end rxtype,
      case coalesce(Pr.Generic_Drug, 0) when 1 then ''Generic'' else ''Brand'' end drugtype, drug_class(Pr.Control_Class) drugclass,
      drug_class(Pr.RxControlClass) rxclass, Pr.QtyFilled qty, Pr.OrderedQty prescribedqty, Pr.Days days, Pr.Refills ref, Pr.Refills refauth,
      pres.PrescriberName::text prescriber, pres.NPI::text npi, pres.DEA_Number::text dea, pres.Address::text praddress, pres.City::text prcity,
      ps.Code::text prstate, pres.Zip::text przip, pres.Office_Phone::text prphone, coalesce(Pr.PlanCode, ''CASH'')::text plan, Pr.Plan_ID plan_id,
      Pr.Plan_Bin::text bin, Pr.Processor_Control::text pcn, Pr.GroupNo::text groupno, Pr.CardID::text cardid, ''N''::text cob,
      coalesce(Pr.ApprovedByIns, 0) inspaid, coalesce(Pr.Copay, 0) patpaid, coalesce(Pr.DispenseFees, 0) fee, 0::numeric tax,
      coalesce(Pr.Total, 0) total, round(coalesce(Pr.IngredientCost, Pr.Acquisition_Cost * Pr.QtyFilled, 0), 2) acqcost,
      round(coalesce(Pr.Acquisition_Cost * Pr.QtyFilled, Pr.IngredientCost, 0), 2) netcost,
      round(coalesce(Pr.Total, 0) - coalesce(Pr.IngredientCost, Pr.Acquisition_Cost * Pr.QtyFilled, 0), 2) netprofit, 0::numeric estdir,
      s.ShortDesc::text rxs, ds.ShortDesc::text diss, case when Pr.VerifiedDate is null then ''N'' else ''Y'' end vrph, Pr.Tech::text rph,
      case when coalesce(Pr.ScanRx, '''') = '''' then ''N'' else ''Y'' end scan, case coalesce(Pr.IsEsigned, 0) when 1 then ''Y'' else ''N'' end esign,
      Pr.SigInfo::text sig, Pr.Remarks::text rxnotes, Pr.Rx_Origin::text rx_origin
    from (select p.*, p.RecordID Rxid, d.Drug_Name, d.NDC_ProductID, d.Generic_Drug, d.Drug_Type, d.Vaccine, d.Acquisition_Cost, d.Control_Class,
        d.SupplyItem, 0 MFP, coalesce(o.RxControlClass, d.Control_Class, 1) RxControlClass, ip.Plan_ID, ip.GroupNo, ip.CardID, i.PlanCode,
        i.Plan_Bin, i.Processor_Control, coalesce(i.PlanGroupID, ''0'')::text PlanGroupID, pp.PatientType
      from RX_Process p left join RX_Drug d on d.RecordID = p.DrugID left join Rx_RxOther o on o.RxID = p.RecordID
        left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID left join RX_Insurance i on i.RecordID = ip.Plan_ID
        left join RX_Patient pp on pp.RecordID = p.PatientID) Pr
      join RX_Patient P on P.RecordID = Pr.PatientID left join RX_NursingHome nh on nh.RecordID = P.NursingID
      left join RX_Prescriber pres on pres.RecordID = Pr.PrescriberID left join RX_Master st on st.RecordID = P.State
      left join RX_Master ps on ps.RecordID = tonum(pres.State::text) left join MRxStatus s on s.ID = Pr.RxStatus
      left join MRxDeliveryStatus ds on ds.ID = Pr.Dispense_Status
    where Pr.Fill_Date >= $1::date and Pr.Fill_Date < $2::date + 1
      and (coalesce($3, '''') = '''' or Pr.Drug_Name ilike $3 || ''%'' or Pr.NDC_ProductID like replace($3, ''-'', '''') || ''%'')
      and in_list(Pr.PatientID, $4) and in_list(Pr.PrescriberID, $5) and in_list(Pr.Plan_ID, $6)
      and (coalesce($7, '''') = '''' or Pr.RxStatus::text = any (string_to_array(replace($7, '' '', ''''), '','')))
      and in_list(P.NursingID, $8) ' || coalesce(dynamicquery, '') || ') abc where 1 = 1 ' || coalesce(amountquery, '')
    || ' ' || coalesce(nullif(sortby, ''), 'order by abc.filldate desc')
    using fromdate, todate, nameorndc, patientid, prescriberid, insuranceplanid, rxstatus, nursinghomeid;
  return next c;
end $$;

-- InsuranceBilling: the claims accepted between the dates (of every switch: the claims keep none) and their totals.
create or replace function InsuranceBilling(fromdate timestamp, todate timestamp, switch text default '') returns setof refcursor language plpgsql as $$
declare rows refcursor; total refcursor;
begin
  open rows for select row_number() over (order by c.createddate) "SNo", p.rxprintid::text "Rx#", to_char(p.fill_date, 'MM/DD/YYYY') "FillDate",
      pt.pname::text "Patient Name", coalesce(i.plancode, '')::text "Plan", ip.bin::text "BIN", to_char(c.createddate, 'MM/DD/YYYY') "TransmitDate",
      coalesce(a.amtapprovedbyins, p.approvedbyins, 0) "InsPaid", coalesce(a.copayamt, p.copay, 0) "PatPaid", coalesce(a.totalclaimamt, p.total, 0) "Total"
    from rx_claimtransmission c join rx_process p on p.recordid = c.rxid left join rx_acceptedclaimtransmission a on a.claimtransmitid = c.recordid
      left join rx_patient pt on pt.recordid = p.patientid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
      left join rx_insurance i on i.recordid = ip.plan_id
    where coalesce(c.isclaimaccepted, 0) = 1 and coalesce(c.isreversed, 0) <> 1 and c.createddate >= fromdate::date and c.createddate < todate::date + 1;
  return next rows;
  open total for select count(*) "TotalRx", sum(coalesce(a.amtapprovedbyins, p.approvedbyins, 0)) "InsPaid", sum(coalesce(a.copayamt, p.copay, 0)) "PatPaid",
      sum(coalesce(a.totalclaimamt, p.total, 0)) "Total"
    from rx_claimtransmission c join rx_process p on p.recordid = c.rxid left join rx_acceptedclaimtransmission a on a.claimtransmitid = c.recordid
    where coalesce(c.isclaimaccepted, 0) = 1 and coalesce(c.isreversed, 0) <> 1 and c.createddate >= fromdate::date and c.createddate < todate::date + 1;
  return next total;
end $$;

-- RejVerifiedQ: the Rxs the pharmacist rejected at verification (IsVerified 2) between the dates.
create or replace function RejVerifiedQ(fromdate timestamp, todate timestamp) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select row_number() over (order by v.createddate desc) "SNo", p.recordid "recordid", to_char(p.fill_date, 'MM/DD/YYYY') "FillDate",
      v.createddate "CreatedDate", p.rxprintid::text "Rx#", pt.pname::text "Patient Name", d.drug_name::text "DrugName", pr.prescribername::text "Prescriber",
      p.qtyfilled "Qty", coalesce(i.plancode, 'CASH')::text "Plan", coalesce(p.rxtotal, p.total, 0) "Total", s.shortdesc::text "RxS", s.shortdesc::text "Action",
      p.status "status", mv.status::text "Isverified", v.recordid "VRecordID", v.remarks::text "Remarks"
    from rx_verificationqueue v join rx_process p on p.recordid = v.rxid left join rx_patient pt on pt.recordid = p.patientid
      left join rx_drug d on d.recordid = p.drugid left join rx_prescriber pr on pr.recordid = p.prescriberid
      left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
      left join mrxstatus s on s.id = p.rxstatus left join mvstatus mv on mv.recordid = v.isverified
    where v.isverified = 2 and v.createddate >= fromdate::date and v.createddate < todate::date + 1;
  return next c;
end $$;

-- GetAllRecordNorcotic: a (narcotic) drug's stock movements, newest first, with the quantity on hand.
create or replace function GetAllRecordNorcotic(drugid text) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select row_number() over (order by u.createddate desc, u.recordid desc) "SNo", u.recordid "RecordID", to_char(u.createddate, 'MM/DD/YYYY') "Dated",
      coalesce(u.perticular, u.type)::text "Particular", u.type::text "Action", u.invtype "InvType", t.invtype::text "InventoryType",
      coalesce(u.qtycredited, 0) - coalesce(u.qtydebited, 0) "AuditQty", d.qty_in_hand "Qty in Hand", u.invoiceno::text "222Form#"
    from rx_inventoryupdate u left join rx_drug d on d.recordid = u.drugid left join rx_inventorytype t on t.recordid = u.invtype
    where u.drugid = tonum(GetAllRecordNorcotic.drugid);
  return next c;
end $$;

-- fn_ParseDelimitedStrings: the parts of a delimited list (the screens' "in (select value from ...)" filters).
create or replace function fn_ParseDelimitedStrings(string text, delimiter text) returns table (value text) language sql immutable as $$
  select trim(x) from unnest(string_to_array(string, delimiter)) x where trim(x) <> '' $$;

-- The nursing homes' Rxs (BLL.NursingHomeReports): NHRxLog and LTCProductionQReport list them with the screen's filter
-- (FilteringCondition, "and ..." on PR: the Rx, and the patient's NursingID).
create or replace function nh_rxrows(filteringcondition text) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for execute 'select row_number() over (order by nh.Nursing_HomeName, P.PName, PR.Fill_Date) "SNo", false "Select", PR.RecordID "RecordId",
      PR.RxPrintID::text "Rx #", P.PName::text "Patient Name", P.RecordID "PatientID", nh.Nursing_HomeName::text "LTC", nh.Nursing_HomeName::text "NH_Name",
      ''''::text "LTCEmail", d.Drug_Name::text "Drug Name", case coalesce(d.Generic_Drug, 0) when 1 then ''Generic'' else ''Brand'' end "DrugType",
      to_char(PR.Fill_Date, ''MM/DD/YYYY'') "Fill Date", to_char(PR.CreatedDate, ''MM/DD/YYYY'') "ProcessDate", PR.QtyFilled "Qty", PR.Refills "Refills",
      s.ShortDesc::text "RxS", case coalesce(PR.IsPRN, 0) when 1 then ''Y'' else ''N'' end "PRN", coalesce(PR.PrintOnMAR, ''0'')::text "Mar",
      coalesce(PR.IsMaintainMar, ''0'')::text "MaintMAR", coalesce(PR.ParataPassware, 0)::text "PP", ''''::text "LP",
      case coalesce(PR.Status, 1) when 0 then ''N'' else ''Y'' end "Active", coalesce(PR.EMarID, ''0'')::text "eMar", em.Name::text "eMarType",
      coalesce(P.EMarID, 0) "emarid", PR.ScanRx::text "ScanRx", ''''::text "RxImg", PR.Remarks::text "Notes", ''''::text "LTCRx", ''''::text "SentToLTC",
      ''''::text "LTCProductionAckBy", ''''::text "LTCProductionAckDate"
    from RX_Process PR join RX_Patient P on P.RecordID = PR.PatientID left join RX_NursingHome nh on nh.RecordID = P.NursingID
      left join RX_Drug d on d.RecordID = PR.DrugID left join MRxStatus s on s.ID = PR.RxStatus left join Rx_Emar em on em.RecordID = P.EMarID
    where coalesce(P.NursingID, 0) <> 0 ' || coalesce(filteringcondition, '');
  return next c;
end $$;

-- NHRxLog: the nursing home Rx log: the Rx, their count, and the Rx count of each patient.
create or replace function NHRxLog(filteringcondition text) returns setof refcursor language plpgsql as $$
declare rows refcursor; total refcursor; patients refcursor;
begin
  open rows for execute 'select ' || nh_rx_columns() || ', case coalesce(PR.PrintOnMAR::text, ''0'') when ''1'' then ''Y'' else ''N'' end "Mar",
    n.Nursing_HomeName::text "LTC", case when exists (select 1 from rx_labelprintlog l where l.RxID = PR.RecordID) then ''Y'' else ''N'' end "LP",
    case when coalesce(PR.eMarID::text, '''') not in (''0'', '''') then ''Y'' else ''N'' end "eMar", case coalesce(PR.Status::text, ''1'') when ''1'' then ''Y'' else ''N'' end "Active" '
    || nh_rx(filteringcondition);
  return next rows;
  open total for execute 'select count(*) "Total" ' || nh_rx(filteringcondition);
  return next total;
  open patients for execute 'select PR.PatientID "PatientID", max(PR.PName)::text "Patient", count(*) "RxCount", ''LTC''::text "PatType" '
    || nh_rx(filteringcondition) || ' group by PR.PatientID order by 2';
  return next patients;
end $$;

-- LTCProductionQReport: the LTC Rx to produce, with their home, its e-mail and what was sent back.
create or replace function LTCProductionQReport(filteringcondition text) returns setof refcursor language plpgsql as $$
declare rows refcursor;
begin
  open rows for execute 'select ' || nh_rx_columns() || ', n.Nursing_HomeName::text "NH_Name", n.EmailID::text "LTCEmail",
    case when coalesce(PR.RxRefillID::text, ''0'') = ''0'' then ''New'' else ''Refill'' end "LTCRx", ''''::text "Notes", ''N''::text "RxImg", ''''::text "ScanRx",
    ''N''::text "SentToLTC", ''''::text "LTCProductionAckBy", ''''::text "LTCProductionAckDate" ' || nh_rx(filteringcondition);
  return next rows;
end $$;

-- PatientMgmtProgramQ: the management program's assessments of the Rxs filled between the dates (of a patient type,
-- nursing home, patient; 0 all; compound 1: compounds only): the initial assessments, the patients with their count,
-- the refill assessments and the annual reassessments.
create or replace function mgmt_rows(kind text, fromdate timestamp, todate timestamp, patienttype text, nursinghomeid text, patientid text, compound text)
  returns table ("SNo" bigint, "Select" boolean, "RxID" bigint, "RxNo" text, "PatientID" bigint, "Patient" text, "LTC" text, "DrugID" bigint, "Drug" text,
  "Prescriber" text, "PlanName" text, "FillDate" text, "RxS" text, "DisS" text, "LogDate" text, "LoggedBy" text, "RPHApproved" text, "SignedBy" text,
  "SignedDate" text, "InitialAssessmentDate" text, "AnnualReassessmentDate" text, "His" text, "ViewHistory" text) language sql as $$
  select row_number() over (order by pt.pname, p.fill_date), false, p.recordid, p.rxprintid::text, p.patientid, pt.pname::text, nh.nursing_homename::text,
    p.drugid, d.drug_name::text, pr.prescribername::text, coalesce(i.planname, 'CASH')::text, to_char(p.fill_date, 'MM/DD/YYYY'), s.shortdesc::text,
    ds.shortdesc::text, to_char(a.createddate, 'MM/DD/YYYY'), u.username::text, a.rphapproved::text, r.username::text,
    case when a.electronicallysigned::text in ('1', 'True') then to_char(a.createddate, 'MM/DD/YYYY') end,
    (select to_char(min(x.createddate), 'MM/DD/YYYY') from rx_patientinitialassessment x where x.rxid = p.recordid::text),
    (select to_char(max(x.createddate), 'MM/DD/YYYY') from rx_patientannualreassessment x where x.rxid = p.recordid::text), 'His'::text, 'View'::text
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_nursinghome nh on nh.recordid = pt.nursingid
    left join rx_drug d on d.recordid = p.drugid left join rx_prescriber pr on pr.recordid = p.prescriberid
    left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
    left join mrxstatus s on s.id = p.rxstatus left join mrxdeliverystatus ds on ds.id = p.dispense_status
    left join lateral (select x.createddate, x.createdby::text, x.rphapproved::text, x.approvedbyrph::text, x.electronicallysigned::text from rx_patientinitialassessment x
        where mgmt_rows.kind = 'initial' and x.rxid = p.recordid::text
      union all select x.createddate, x.createdby::text, x.rphapproved::text, x.approvedbyrph::text, x.electronicallysigned::text from rx_patientrefillassessment x
        where mgmt_rows.kind = 'refill' and x.rxid = p.recordid::text
      union all select x.createddate, x.createdby::text, x.rphapproved::text, x.approvedbyrph::text, x.electronicallysigned::text from rx_patientannualreassessment x
        where mgmt_rows.kind = 'annual' and x.rxid = p.recordid::text
      order by 1 desc limit 1) a on true
    left join rx_user u on u.recordid::text = a.createdby::text left join rx_user r on r.recordid::text = a.approvedbyrph::text
  where p.fill_date >= mgmt_rows.fromdate::date and p.fill_date < mgmt_rows.todate::date + 1
    and (coalesce(tonum(mgmt_rows.patienttype), 0) = 0 or pt.patienttype = tonum(mgmt_rows.patienttype))
    and (coalesce(tonum(mgmt_rows.nursinghomeid), 0) = 0 or pt.nursingid = tonum(mgmt_rows.nursinghomeid))
    and (coalesce(tonum(mgmt_rows.patientid), 0) = 0 or p.patientid = tonum(mgmt_rows.patientid))
    and (coalesce(mgmt_rows.compound, '0') <> '1' or coalesce(d.compound_drug, 0) = 1) $$;
create or replace function PatientMgmtProgramQ(fromdate timestamp, todate timestamp, patienttype text default '0', programid text default '0',
  nursinghomeid text default '0', patientid text default '0', compound text default '0', status text default '0') returns setof refcursor language plpgsql as $$
declare initial refcursor; patients refcursor; refill refcursor; annual refcursor;
begin
  open initial for select * from mgmt_rows('initial', fromdate, todate, patienttype, nursinghomeid, patientid, compound);
  return next initial;
  open patients for select "PatientID", "Patient", count(*) "RxCount" from mgmt_rows('initial', fromdate, todate, patienttype, nursinghomeid, patientid, compound)
    group by "PatientID", "Patient" order by "Patient";
  return next patients;
  open refill for select * from mgmt_rows('refill', fromdate, todate, patienttype, nursinghomeid, patientid, compound) where "LogDate" is not null;
  return next refill;
  open annual for select * from mgmt_rows('annual', fromdate, todate, patienttype, nursinghomeid, patientid, compound) where "LogDate" is not null;
  return next annual;
end $$;
-- DisplayProfileSaved: the Rxs saved to the refill list (Rx_Refill), of this computer (its hard disk id) or all.
create or replace function DisplayProfileSaved(harddiskid text) returns table ("select" boolean, "SNo" bigint, "RecordId" bigint,
  "Rxid" bigint, "parentrxid" bigint, "DrugID" bigint, "PrescriberID" bigint, "RxPrintID" text, "FillDate" timestamp, "DrugName" text,
  "Qty" numeric, "Ref" numeric, "Rem" numeric, "Days" int, "Plan" text, "Total" numeric, "Copay" numeric, "RxS" text, "Dis" text,
  "Prescriber" text, "MAR" text, "Status" int, "Rxstatus" int, "rxcontrolclass" int, "Isqtyrem" int, "SuspendRx" int, "Expiry" timestamp,
  "CreatedDate" timestamp, "VirtualRPH" int, "UserType" int, "patient" text) language sql as $$ select * from ProfileRxRows(null, null) r
  where r."RecordID" in (select RxID from Rx_Refill where coalesce(DisplayProfileSaved.harddiskid, '') = '' or MachineKey = DisplayProfileSaved.harddiskid) $$;

-- Rxp_PendingQ: the Rxs whose fill is pending (PendingStatus set): what was dispensed and remains, and the drug's quantity in hand.
create or replace function Rxp_PendingQ() returns table("Recordid" bigint, "FillDate" timestamp, "Rx#" varchar, "PatientName" varchar, "Drug" varchar,
  "Status" varchar, "Dis" numeric, "Rem" numeric, "QtyInHand" numeric, "Pendingstatus" int) language sql as $$
  select p.recordid, p.fill_date, p.rxprintid, pt.pname, d.drug_name, m.shortdesc, p.qtyfilled, p.qtyrem, d.qty_in_hand, p.pendingstatus
    from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid
    left join mrxstatus m on m.id = p.rxstatus where coalesce(p.pendingstatus, 0) <> 0 order by p.fill_date desc;
$$;

-- Rx_RemoveFromTransmitQ: takes the Rx off the claim transmission queue.
create or replace function Rx_RemoveFromTransmitQ(rxid text) returns setof integer language plpgsql as $$ begin
  delete from transmissionlog t where t.rxid = Rx_RemoveFromTransmitQ.rxid::bigint;
end $$;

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

-- The LTC patients' Rx (PR) the nursing home screens list, filtering condition "and ..." on PR (NursingID, RxStatus as text, ...).
create or replace function nh_rx(filteringcondition text) returns text language sql immutable as $$
  select 'from (select p.RecordID, p.RxPrintID, p.PatientID, p.Fill_Date, p.QtyFilled, p.Refills, p.RxStatus::text RxStatus, p.IsPRN, p.PrintOnMAR,
    p.IsTreatment, p.ParataPassware, p.eMarID, p.Status, p.CreatedDate, p.RxRefillID, pt.NursingID, pt.PName, d.Drug_Name, d.Generic_Drug
    from rx_process p join rx_patient pt on pt.RecordID = p.PatientID left join rx_drug d on d.RecordID = p.DrugID where pt.PatientType = 234) PR
    left join rx_nursinghome n on n.RecordID = PR.NursingID left join mrxstatus m on m.ID::text = PR.RxStatus
    where coalesce(PR.Status::text, ''1'') = ''1'' ' || coalesce(filteringcondition, '') $$;
create or replace function nh_rx_columns() returns text language sql immutable as $$
  select 'row_number() over (order by PR.PName, PR.Fill_Date, PR.RecordID) "SNo", PR.RecordID "RecordId", PR.PatientID "PatientID",
    PR.PName::text "Patient Name", PR.RxPrintID::text "Rx #", to_char(PR.Fill_Date, ''MM/DD/YYYY'') "Fill Date", PR.Drug_Name::text "Drug Name",
    case coalesce(PR.Generic_Drug::text, ''0'') when ''1'' then ''Generic'' else ''Brand'' end "DrugType", PR.QtyFilled "Qty", PR.Refills "Refills",
    m.ShortDesc::text "RxS", case coalesce(PR.IsPRN::text, ''0'') when ''1'' then ''Y'' else ''N'' end "PRN",
    case coalesce(PR.IsTreatment::text, ''0'') when ''1'' then ''Y'' else ''N'' end "MaintMAR",
    case coalesce(PR.ParataPassware::text, ''0'') when ''1'' then ''Y'' else ''N'' end "PP", PR.eMarID "eMarID", ''''::text "eMarType",
    to_char(PR.CreatedDate, ''MM/DD/YYYY'') "ProcessDate"' $$;

-- Verification and unbilled queues (UnbilledRejQ).
-- UnbilledRx: the Rxs filled between the dates that are still unbilled (UB) or whose claim was rejected (T-R), of the
-- patient types (233 retail, 234 LTC, comma separated), a user (UserType '0': all) and a patient ('0': all); those in the
-- transmission queue only with TransmitQ. Then the retail and the LTC patients among them, each with its Rx count.
create or replace function unbilled_rows(fromdate timestamp, todate timestamp, transmitq boolean, patienttype text, usertype text, patientid text)
  returns table ("select" boolean, "SNo" text, "recordid" text, "PatientID" text, "FillDate" text, "Rx#" text, "Patient Name" text, "NDC" text,
    "DrugName" text, "Prescriber" text, "Qty" text, "Plan" text, "Total" text, "RxS" text, "Action" text, "DUR" text, "PA" text, "RejMsg" text,
    "AutoRef" text, "AutoRefFailed" text, "Type" text, "ActiveDrug" text, "Active" text, "Rph" text, "status" text, "VirtualRPH" text,
    "UserType" text, "PatType" text) language sql as $$
  select false, (row_number() over (order by pt.pname, p.fill_date, p.recordid))::text, p.recordid::text, p.patientid::text,
    to_char(p.fill_date, 'MM/DD/YYYY'), p.rxprintid, pt.pname, FormatNDC(d.ndc_productid), d.drug_name,
    trim(coalesce(pr.lname, '') || ' ' || coalesce(pr.fname, '')), p.qtyfilled::text, coalesce(i.plancode, 'CASH'), coalesce(p.rxtotal, p.total, 0)::text,
    s.shortdesc, '', case when exists (select 1 from rx_processdurcodes c where c.rxid = p.recordid::text) then 'Y' else 'N' end,
    case when coalesce(p.prior_auth, '') <> '' then 'Y' else 'N' end, '', case coalesce(p.autorefill, 0) when 1 then 'Y' else 'N' end,
    coalesce((select q.remarks from rx_autorefillqueue q where q.rxid = p.recordid and q.status = 3 order by q.recordid desc limit 1), ''),
    case pt.patienttype when 234 then 'LTC' else 'RET' end, case coalesce(d.active_drug, 0) when 1 then 'Y' else 'N' end,
    case coalesce(p.status, 1) when 1 then 'Y' else 'N' end, coalesce(u.rph_initials, p.rph, ''), coalesce(p.status, 1)::text,
    coalesce(u.virtualrph, 0)::text, coalesce(c.usertype, 0)::text, pt.patienttype::text
  from rx_process p join rx_patient pt on pt.recordid = p.patientid join mrxstatus s on s.id = p.rxstatus
    left join rx_drug d on d.recordid = p.drugid left join rx_prescriber pr on pr.recordid = p.prescriberid
    left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid left join rx_insurance i on i.recordid = ip.plan_id
    left join rx_user u on u.recordid::text = p.rphid left join rx_user c on c.recordid::text = p.createdby
  where s.shortdesc in ('UB', 'T-R') and p.fill_date::date between unbilled_rows.fromdate::date and unbilled_rows.todate::date
    and pt.patienttype::text = any (string_to_array(replace(unbilled_rows.patienttype, ' ', ''), ','))
    and (coalesce(unbilled_rows.usertype, '0') = '0' or p.createdby = unbilled_rows.usertype) and (coalesce(unbilled_rows.patientid, '0') = '0' or p.patientid::text = unbilled_rows.patientid)
    and (unbilled_rows.transmitq or not exists (select 1 from transmissionlog t where t.rxid = p.recordid and coalesce(t.status, 1) = 1)) $$;
create or replace function UnbilledRx(fromdate timestamp, todate timestamp, transmitq boolean, patienttype text, usertype text, patientid text)
  returns setof refcursor language plpgsql as $$
declare rows refcursor; retail refcursor; ltc refcursor;
begin
  open rows for select * from unbilled_rows(fromdate, todate, transmitq, patienttype, usertype, patientid);
  return next rows;
  open retail for select "PatientID", max("Patient Name") "Patient", count(*) "RxCount", max("PatType") "PatType"
    from unbilled_rows(fromdate, todate, transmitq, patienttype, usertype, '0') where "PatType" <> '234' group by "PatientID" order by 2;
  return next retail;
  open ltc for select "PatientID", max("Patient Name") "Patient", count(*) "RxCount", max("PatType") "PatType"
    from unbilled_rows(fromdate, todate, transmitq, patienttype, usertype, '0') where "PatType" = '234' group by "PatientID" order by 2;
  return next ltc;
end $$;
-- RXP_UpdateQTYInHand: the drug's quantity in hand is kept current as each fill and receipt posts it, so nothing is left to recompute.
create or replace function RXP_UpdateQTYInHand(drugid text) returns setof integer language sql as $$ select 1 where false $$;

-- Verification (PreCheckVerify, ProductVerification, PreCheckQ).
-- GetVerificationRecord: the Rx with all a pharmacist checks: patient, prescriber, drug, plan, fill, price and the
-- pharmacy's ids (numbers as text; codes 0 when not set).
create or replace function GetVerificationRecord(rxid text) returns table ("RxID" text, "ParentRxID" text, "RxPrintID" text, "PatientID" text,
  "DrugID" text, "Fill_Date" text, "written_date" text, "Exp_Date" text, "SigInfo" text, "Remarks" text, "QtyFilled" text, "OrderedQty" text,
  "Days" text, "Tdays" text, "Refills" text, "InsurancePlanId" text, "Fee" text, "DispenseFees" text, "Cost" text, "Copay" text, "Total" text,
  "ApprovedByIns" text, "PName" text, "Address" text, "Address2" text, "DOB" text, "Phone" text, "PatientType" text, "PrescriberName" text,
  "PrAddress" text, "PrAddress2" text, "PrPhone" text, "PrFax" text, "DEA_Number" text, "NPI" text, "SPI" text, "Drug_Name" text,
  "Manufacturer" text, "Pkg_Size" text, "NDC_ProductID" text, "Barcode" text, "upc" text, "Qty_In_Hand" text, "Control_Clas" text,
  "DrugStrength" text, "DrugImprint" text, "DrugShape" text, "DrugColour" text, "Plan" text, "CardID" text, "PersonCode" text, "GroupNo" text,
  "InsPhone" text, "Status" text, "autorefill" text, "ProfileOnly" text, "RxStatus1" text, "PrintOnMAR" text, "IsTreatment" text, "NhName" text,
  "NCPDP" text, "PhNPI" text, "PharmacyServiceType" text, "LocCode" text, "ResCode" text, "Basic_of_cost" text, "DAW" text, "Rx_Origin" text,
  "Rph" text, "DStatus" text, "RxStatus" text, "ScanRx" text, "MarTimings" text, "MarInfo" text, "PrescriberID" text) language sql as $$
  select p.recordid::text, coalesce(p.parentrxid, p.recordid)::text, p.rxprintid, p.patientid::text, p.drugid::text,
    to_char(p.fill_date, 'MM/DD/YYYY'), to_char(p.written_date, 'MM/DD/YYYY'), to_char(p.refill_exp_date, 'MM/DD/YYYY'), p.siginfo, p.remarks,
    p.qtyfilled::text, coalesce(p.orderedqty, p.qtyfilled)::text, p.days::text, p.days::text, p.refills::text, coalesce(p.insuranceplanid, 0)::text,
    coalesce(p.fee, 0)::text, coalesce(p.dispensefees, 0)::text, coalesce(p.ingredientcost, p.acqcost, 0)::text, coalesce(p.copay, 0)::text,
    coalesce(p.rxtotal, p.total, 0)::text, coalesce(p.approvedbyins, 0)::text, pt.pname, pt.address, pt.addressline2, to_char(pt.dob, 'MM/DD/YYYY'),
    pt.phone, coalesce(pt.patienttype, 0)::text, pr.prescribername, pr.address, pr.addressline2, pr.office_phone, pr.fax_phone, pr.dea_number, pr.npi,
    pr.sure_scripts_spi, d.drug_name, d.manufacturer, d.pkg_size::text, d.ndc_productid, d.barcode, d.upc, coalesce(d.qty_in_hand, 0)::text,
    d.control_class::text, d.drugstrength, d.drugimprint, d.drugshape, d.drugcolour, coalesce(i.plancode, 'PAID'), ip.cardid, ip.personcode,
    ip.groupno, i.phone, coalesce(p.status, 1)::text, coalesce(p.autorefill, 0)::text, coalesce(p.profileonly, 0)::text, p.rxstatus::text,
    coalesce(p.printonmar, 0)::text, coalesce(p.istreatment, 0)::text, n.nursing_homename, ph.ncpdp, ph.npi, ph.servicetype::text, n.loccode,
    i.residancecode, coalesce(p.basic_of_cost, 0)::text, coalesce(p.daw, 0)::text, coalesce(p.rx_origin, 0)::text, coalesce(u.rph_initials, p.rph),
    ds.shortdesc, s.shortdesc, p.scanrx, p.timings, p.timings, p.prescriberid::text
  from rx_process p left join rx_patient pt on pt.recordid = p.patientid left join rx_prescriber pr on pr.recordid = p.prescriberid
    left join rx_drug d on d.recordid = p.drugid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
    left join rx_insurance i on i.recordid = ip.plan_id left join rx_nursinghome n on n.recordid = pt.nursingid
    left join rx_user u on u.recordid::text = p.rphid left join mrxstatus s on s.id = p.rxstatus
    left join mrxdeliverystatus ds on ds.id = p.dispense_status left join lateral (select * from rx_pharmacy limit 1) ph on true
  where p.recordid = tonum(GetVerificationRecord.rxid) $$;
-- GetRxRefillData: the fills of an Rx (its first fill's id), newest first, with what each was billed.
create or replace function GetRxRefillData(parentrxid text) returns table ("Rx" text, "FillDate" text, "DrugName" text, "QTY" numeric,
  "PLAN" text, "copay" numeric, "Total" numeric, "BilledAmt" numeric) language sql as $$
  select p.rxrefillid::text, to_char(p.fill_date, 'MM/DD/YY'), d.drug_name, p.qtyfilled, coalesce(i.plancode, 'CASH'), coalesce(p.copay, 0),
    coalesce(p.rxtotal, p.total, 0), coalesce(p.approvedbyins, 0)
  from rx_process p left join rx_drug d on d.recordid = p.drugid left join rx_insuranceplan ip on ip.recordid = p.insuranceplanid
    left join rx_insurance i on i.recordid = ip.plan_id
  where coalesce(p.parentrxid, p.recordid) = tonum(GetRxRefillData.parentrxid) order by p.fill_date desc, p.recordid desc $$;
-- The Rx's profit as the verification screens show it: its net cost (what the drug cost), the plan's estimated DIR fee
-- (DirFeeType 1 a fixed amount, else a percentage of the billed total; the brand or generic rate by the drug) and the
-- gross profit left after both.
create or replace function fn_GetNetCost(rxid numeric) returns numeric language sql stable as $$
  select round(coalesce(p.acqcost, p.ingredientcost, 0), 2) from rx_process p where p.recordid = fn_GetNetCost.rxid $$;
create or replace function fn_GetDIRFee(rxid numeric) returns numeric language sql stable as $$
  select coalesce((select round(case when i.dirfeetype = '1' then coalesce(tonum(r.rate), 0) else coalesce(p.rxtotal, p.total, 0) * coalesce(tonum(r.rate), 0) / 100 end, 2)
    from rx_process p join rx_insuranceplan ip on ip.recordid = p.insuranceplanid join rx_insurance i on i.recordid = ip.plan_id left join rx_drug d on d.recordid = p.drugid
      cross join lateral (select case when coalesce(d.generic_drug, 0) = 1 then i.dirfeeforgeneric else i.dirfeeforbrand end rate) r
    where p.recordid = fn_GetDIRFee.rxid), 0) $$;
create or replace function fn_GetDIRFeeGP(rxid numeric) returns numeric language sql stable as $$
  select round(coalesce(p.rxtotal, p.total, 0) - fn_GetNetCost(fn_GetDIRFeeGP.rxid) - fn_GetDIRFee(fn_GetDIRFeeGP.rxid), 2) from rx_process p
  where p.recordid = fn_GetDIRFeeGP.rxid $$;


-- CustomLogNew: the custom Rx log: the fills between the dates of a drug name or NDC, the patients, prescribers, plans
-- (RX_Insurance ids), nursing homes and statuses (ids, comma separated; empty or 0 all); DynamicQuery is the screen's "and ..."
-- on Pr (the Rx with its drug, Rx class, plan and patient type), P (the patient) and nh (the nursing home), AmountQuery its
-- "and ..." on the amounts, SortBy its order by on abc.
create or replace function in_list(id numeric, ids text) returns boolean language sql immutable as $$
  select coalesce(replace(ids, ' ', ''), '') in ('', '0') or id::text = any(string_to_array(replace(ids, ' ', ''), ',')) $$;

-- NursingHome (cycle fill): a nursing home's cycle fill falls on the day of the month its cycle (CycleDayOfMonth, the place of
-- an active Rx_Billingcycle such as "15th" in the screen's list) names. RXP_GetCycleFill: each day from two days ago to a month
-- ahead with its homes (LTC) and their active patients (of one home when id is given); RXP_GetCycleFillPatient: those patients
-- of a day, by home.
create or replace function nh_cycleday(cycle int) returns int language sql stable as $$
  select nullif(regexp_replace(b.RxBillCycle, '\D', '', 'g'), '')::int
  from (select RxBillCycle, row_number() over (order by RecordID) n from Rx_Billingcycle where Active = 1) b where b.n = cycle $$;
create or replace function RXP_GetCycleFill(id text default '') returns table ("AllDate" text, "Days" text, "LTC" bigint, "Patient" bigint)
language sql as $$
  select to_char(d, 'MM/DD/YYYY'), trim(to_char(d, 'Day')), count(distinct n.RecordID), count(pt.RecordID)
  from generate_series(current_date - 2, current_date + interval '1 month', interval '1 day') d
    left join RX_NursingHome n on nh_cycleday(n.CycleDayOfMonth) = extract(day from d) and n.Status = 1
      and coalesce(tonum(id), 0) in (0, n.RecordID)
    left join RX_Patient pt on pt.NursingID = n.RecordID and pt.Status = 1
  group by d order by d $$;
create or replace function RXP_GetCycleFillPatient(cycledate text) returns table ("SNo" bigint, "PatientID" bigint, "NursingID" bigint,
  "LTC" text, "Patient" text) language sql as $$
  select row_number() over (order by n.Nursing_HomeName, n.RecordID, pt.PName), pt.RecordID, n.RecordID, n.Nursing_HomeName::text, pt.PName::text
  from RX_NursingHome n join RX_Patient pt on pt.NursingID = n.RecordID and pt.Status = 1
  where n.Status = 1 and nh_cycleday(n.CycleDayOfMonth) = extract(day from cycledate::timestamp)
  order by n.Nursing_HomeName, n.RecordID, pt.PName $$;

-- NursingHome (multi-dose): dbo.fn_GetTextFormatTiming: a MAR's times (a comma list, empty places kept) written as text,
-- e.g. ",08:00,,20:00" as ",08:00 AM,,08:00 PM".
create or replace function fn_GetTextFormatTiming(timings text) returns text language sql immutable as $$
  select string_agg(case when t ~ '^\s*\d{1,2}:\d{2}\s*$' then to_char(t::time, 'HH12:MI AM') else t end, ',' order by n)
  from unnest(string_to_array(coalesce(timings, ''), ',')) with ordinality u(t, n) $$;
