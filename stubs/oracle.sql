-- Stand-in for Oracle on PostgreSQL 15: the Oracle built-ins that PostgreSQL lacks, the site's
-- database functions that the data processing report calls, and the ERP tables it reads.
-- Loaded after db/ by stubs/pgstart.sh; public comes before pg_catalog so that to_date keeps the time.
alter database bom set search_path = public, pg_catalog;

create function to_date(text, text) returns timestamp
  as $$ select to_timestamp($1, $2)::timestamp $$ language sql immutable;
create function nvl(text, numeric) returns text
  as $$ select coalesce($1, $2::text) $$ language sql immutable;
create function to_number(text) returns numeric
  as $$ select $1::numeric $$ language sql immutable;

-- A BOM line's point list (spaces, commas, semicolons, full-width ones too) as comma-separated refdes.
create function hif_get_cbd_point_str(text) returns text
  as $$ select array_to_string(array(select p from regexp_split_to_table(coalesce($1, ''), '[\s,;，；]+') p where p <> ''), ',') $$
  language sql immutable;
-- The collection that TABLE(...) reads: the stand-in client turns TABLE( into unnest(.
create function hit_get_string_split(text, text) returns text[]
  as $$ select string_to_array($1, $2) $$ language sql immutable;
-- 'OK' when the refdes is in the comma-separated list, else 'NG'.
create function hif_get_point_ifexist(text, text) returns text
  as $$ select case when $2 = any(string_to_array($1, ',')) then 'OK' else 'NG' end $$ language sql immutable;
-- The category's reality angle turned by the material's reverse angle, modulo 360.
create function hif_get_actual_angle(numeric, text) returns numeric
  as $$ select mod(mod($1 + coalesce(nullif($2, '')::numeric, 0), 360) + 360, 360) $$ language sql immutable;

create table t_co_bom (cb_bomid varchar(50) primary key, cb_item_code varchar(50), cb_status varchar(1));
create table t_co_bom_detail (cb_bomid varchar(50), cbd_item_code varchar(50), cbd_part_code varchar(10),
  cbd_point varchar(4000), cbd_top_point varchar(4000), cbd_bottom_point varchar(4000));
create table t_co_item (co_item_code varchar(50) primary key, co_item_spec varchar(200));
