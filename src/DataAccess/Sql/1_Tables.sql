-- Tables of the Veldabex database (PostgreSQL stands in for SQL Server).

CREATE TABLE tblDbVersion (
    version text NOT NULL
);

CREATE TABLE tblMandators (
    id uuid PRIMARY KEY,
    name text NOT NULL UNIQUE,
    isDefault boolean NOT NULL DEFAULT false
);

-- A mandator's own settings; those of the default mandator are the system-wide values.
CREATE TABLE tblMandatorSettings (
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    key text NOT NULL,
    value text,
    PRIMARY KEY (mandator_id, key)
);

-- A role without mandator is available to every mandator.
CREATE TABLE tblRoles (
    id int PRIMARY KEY,
    name text NOT NULL,
    mandator_id uuid REFERENCES tblMandators (id)
);

CREATE TABLE tblUsers (
    intUserCn serial PRIMARY KEY,
    logon text NOT NULL,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    role_id int REFERENCES tblRoles (id),
    UNIQUE (mandator_id, logon)
);

CREATE TABLE tblTargetGroups (
    id serial PRIMARY KEY,
    vchName text NOT NULL,
    vchDescription text,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    importer_Id int,
    importerData text,
    right_global int NOT NULL
);

CREATE TABLE tblTargetGroupManagers (
    targetGroup_id int NOT NULL REFERENCES tblTargetGroups (id) ON DELETE CASCADE,
    user_id int NOT NULL REFERENCES tblUsers (intUserCn),
    PRIMARY KEY (targetGroup_id, user_id)
);
