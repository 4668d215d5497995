-- The program's stored procedures that GARLADOR.BLL.DB calls, as PostgreSQL functions (the SQL Server
-- stand-in calls a procedure as "select * from name(param => value, ...)"). A procedure that selects
-- nothing returns an empty set. Loaded on every start.

-- PrintQSetting: takes the Rx out of the label print queue (every PrintingLog entry left for it).
create or replace function PrintQSetting(rxid text, userid text default null, rphid text default null) returns setof integer
language plpgsql as $$ begin delete from PrintingLog where "no" = rxid; end $$;
