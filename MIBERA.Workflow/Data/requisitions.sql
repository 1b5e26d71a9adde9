-- The requisitions database that the workflows' DatabaseActivity steps write to, in PostgreSQL.
-- Npgsql calls a procedure as CALL name("P_ID" => ...): the parameters are quoted, upper case and
-- default null, since a step may bind only some of them. Every value arrives as text.
create table if not exists wfl_requisitions (
    id text primary key,
    is_approved integer not null default 0,
    note text,
    username text,
    assigned_user text
);

create or replace procedure wfl_requisitions_update(
    "P_ID" text default null, "P_IS_APPROVED" text default null, "P_NOTE" text default null, "P_USERNAME" text default null)
language sql as $$
    insert into wfl_requisitions (id, is_approved, note, username)
    values ("P_ID", "P_IS_APPROVED"::integer, "P_NOTE", "P_USERNAME")
    on conflict (id) do update set is_approved = excluded.is_approved, note = excluded.note, username = excluded.username;
$$;

create or replace procedure wfl_requisitions_reset("P_ID" text default null)
language sql as $$
    update wfl_requisitions set is_approved = 0 where id = "P_ID";
$$;

create or replace procedure wfl_requisitions_assignment(
    "P_ID" text default null, "P_IS_APPROVED" text default null, "P_NOTE" text default null, "P_USERNAME" text default null,
    "P_ASSIGNED_USER" text default null)
language sql as $$
    update wfl_requisitions
    set is_approved = "P_IS_APPROVED"::integer, note = "P_NOTE", username = "P_USERNAME", assigned_user = "P_ASSIGNED_USER"
    where id = "P_ID";
$$;
