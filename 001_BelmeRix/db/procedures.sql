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
