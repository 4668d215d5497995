-- Stands in for SQL Server: the T-SQL functions, operators and types the program's queries use,
-- defined for PostgreSQL (the stand-in provider rewrites the rest of the syntax). Safe to load again.
create or replace function getdate() returns timestamp language sql stable as 'select localtimestamp';
create or replace function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
-- isnull(number or date, '...'): the text is converted as T-SQL converts it ('' is 0, or 1900-01-01).
create or replace function isnull(text, text) returns text language sql immutable as 'select coalesce($1, $2)';
-- isnull(text, number): the number as text, as T-SQL converts it to the text's type.
create or replace function isnull(text, integer) returns text language sql immutable as 'select coalesce($1, $2::text)';
create or replace function isnull(smallint, text) returns smallint language sql immutable as $$select coalesce($1, coalesce(nullif($2, ''), '0')::smallint)$$;
create or replace function isnull(integer, text) returns integer language sql immutable as $$select coalesce($1, coalesce(nullif($2, ''), '0')::integer)$$;
create or replace function isnull(bigint, text) returns bigint language sql immutable as $$select coalesce($1, coalesce(nullif($2, ''), '0')::bigint)$$;
create or replace function isnull(numeric, text) returns numeric language sql immutable as $$select coalesce($1, coalesce(nullif($2, ''), '0')::numeric)$$;
create or replace function isnull(timestamp, text) returns timestamp language sql immutable as
  $$select coalesce($1, coalesce(nullif($2, ''), '1900-01-01')::timestamp)$$;
-- replace of a number works on its text, as in T-SQL.
create or replace function replace(numeric, text, text) returns text language sql immutable as 'select replace($1::text, $2, $3)';
-- convert(bit, x): true for a number other than 0 or 'true', as T-SQL converts it.
create or replace function tsql_bit(numeric) returns boolean language sql immutable as 'select $1 <> 0';
create or replace function tsql_bit(boolean) returns boolean language sql immutable as 'select $1';
create or replace function tsql_bit(text) returns boolean language sql immutable as
  $$select case lower(trim($1)) when 'true' then true when 'false' then false when '' then false else $1::numeric <> 0 end$$;
create or replace function len(text) returns integer language sql immutable as 'select length(rtrim($1))';
create or replace function charindex(text, text, integer default 1) returns integer language sql immutable as
  'select case when position($1 in substr($2, $3)) = 0 then 0 else position($1 in substr($2, $3)) + greatest($3, 1) - 1 end';
create or replace function isnumeric(text) returns integer language sql immutable as
  $$select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$' then 1 else 0 end$$;
create or replace function newid() returns uuid language sql volatile as 'select gen_random_uuid()';
create or replace function scope_identity() returns bigint language sql volatile as 'select lastval()';
-- The last value the table's identity column gave.
create or replace function ident_current(text) returns bigint language plpgsql volatile as $$
declare seq text;
begin
  select pg_get_serial_sequence(c.table_name, c.column_name) into seq from information_schema.columns c
   where c.table_schema = 'public' and c.table_name = lower($1) and c.is_identity = 'YES' limit 1;
  return currval(seq);
end $$;

-- Date parts as T-SQL names them (yy, mm, dd, hh, mi, ss, dw ...).
create or replace function tsql_datepart(text) returns text language sql immutable as $$
  select case lower($1) when 'yy' then 'year' when 'yyyy' then 'year' when 'q' then 'quarter' when 'mm' then 'month' when 'm' then 'month'
    when 'dd' then 'day' when 'd' then 'day' when 'wk' then 'week' when 'ww' then 'week' when 'hh' then 'hour' when 'mi' then 'minute'
    when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second' when 'dw' then 'dow' when 'dy' then 'doy' else lower($1) end $$;
create or replace function dateadd(text, double precision, timestamp) returns timestamp language sql immutable as
  $$select $3 + $2 * ('1 ' || tsql_datepart($1))::interval$$;
create or replace function datepart(text, timestamp) returns integer language sql immutable as
  $$select date_part(tsql_datepart($1), $2)::integer + case tsql_datepart($1) when 'dow' then 1 else 0 end$$;
create or replace function datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select case tsql_datepart($1)
    when 'year' then extract(year from $3)::integer - extract(year from $2)::integer
    when 'month' then (extract(year from $3)::integer - extract(year from $2)::integer) * 12 + extract(month from $3)::integer - extract(month from $2)::integer
    when 'day' then $3::date - $2::date
    when 'week' then ($3::date - $2::date) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::integer
    when 'minute' then (extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::integer
    else extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))::integer end $$;
create or replace function year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::integer';
create or replace function month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::integer';
create or replace function day(timestamp) returns integer language sql immutable as 'select extract(day from $1)::integer';

-- convert(varchar, x, style): the styles the queries use. Text and numbers come back unchanged, as in T-SQL.
create or replace function convert_style(timestamp, integer) returns text language sql immutable as $$
  select to_char($1, case $2 when 101 then 'MM/DD/YYYY' when 1 then 'MM/DD/YY' when 103 then 'DD/MM/YYYY' when 106 then 'DD Mon YYYY'
    when 108 then 'HH24:MI:SS' when 112 then 'YYYYMMDD' when 23 then 'YYYY-MM-DD' when 120 then 'YYYY-MM-DD HH24:MI:SS'
    when 100 then 'Mon DD YYYY FMHH12:MIAM' else 'Mon DD YYYY FMHH12:MIAM' end) $$;
create or replace function convert_style(text, integer) returns text language sql immutable as 'select $1';
create or replace function convert_style(numeric, integer) returns text language sql immutable as 'select $1::text';

-- + joins text, as in T-SQL.
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator + (leftarg = text, rightarg = text, function = textcat);
  end if;
  -- Text compared with a number converts the text, as T-SQL does ('' is 0).
  if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'text'::regtype and oprright = 'bigint'::regtype) then
    create function tsql_eq(text, bigint) returns boolean language sql immutable as 'select coalesce(nullif(trim($1), ''''), ''0'')::numeric = $2';
    create operator = (leftarg = text, rightarg = bigint, function = tsql_eq);
  end if;
  if not exists (select 1 from pg_type where typname = 'datetime') then
    create domain datetime as timestamp;
  end if;
end $$;

-- A number or date compared with text converts the text, as T-SQL does ('' is 0 or 1900-01-01), for = and <>
-- (RxStatus in (select value from fn_ParseDelimitedStrings(...)), RxSearchID = 1234, a user's RecordID = a varchar CreatedBy).
do $do$ declare t text; begin
  foreach t in array array['bigint', 'integer', 'smallint', 'numeric', 'timestamp'] loop
    execute format($f$create or replace function tsql_eq(%1$s, text) returns boolean language sql immutable as
      $b$select $1 = coalesce(nullif(btrim($2), ''), %2$L)::%1$s$b$$f$, t, case t when 'timestamp' then '1900-01-01' else '0' end);
    execute format($f$create or replace function tsql_ne(%s, text) returns boolean language sql immutable as 'select not tsql_eq($1, $2)'$f$, t);
    if not exists (select 1 from pg_operator where oprname = '=' and oprleft = t::regtype and oprright = 'text'::regtype) then
      execute format('create operator = (leftarg = %s, rightarg = text, function = tsql_eq)', t);
    end if;
    if not exists (select 1 from pg_operator where oprname = '<>' and oprleft = t::regtype and oprright = 'text'::regtype) then
      execute format('create operator <> (leftarg = %s, rightarg = text, function = tsql_ne)', t);
    end if;
  end loop;
end $do$;
