-- Tables of the Veldabex database (PostgreSQL stands in for SQL Server).

-- Compares and sorts text ignoring case, as SQL Server's usual collation does.
CREATE COLLATION caseInsensitive (provider = icu, locale = 'und-u-ks-level2', deterministic = false);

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
    fullName text,
    language_id int NOT NULL DEFAULT 1,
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

-- kind marks the two units that a mandator's DefaultOrganisationUnit setting can name.
CREATE TABLE tblOrganisationUnits (
    id uuid PRIMARY KEY,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    name text NOT NULL,
    kind text CHECK (kind IN ('root', 'notassigned')),
    UNIQUE (mandator_id, kind)
);

-- importPath is the theme's folder below the mandator's folder of the themes path;
-- player_id names the WBT player of the theme, NULL for the mandator's default player.
CREATE TABLE tblThemes (
    id uuid PRIMARY KEY,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    title text NOT NULL,
    importPath text,
    player_id text
);

CREATE TABLE tblAddresses (
    id uuid PRIMARY KEY,
    streetName text,
    streetNumber text,
    zipCode text,
    town text,
    country text
);

CREATE TABLE tblHotels (
    id uuid PRIMARY KEY,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    title varchar(254),
    titleForLearners varchar(254),
    lockbox text,
    phoneNumber text,
    faxNumber text,
    email text,
    homepage text,
    contactPerson text,
    info text,
    comment text,
    status int NOT NULL DEFAULT 0,
    package numeric(12, 2),
    singleRoom numeric(12, 2),
    doubleRoom numeric(12, 2),
    lunchPackage numeric(12, 2),
    dinnerPackage numeric(12, 2),
    iban text,
    swift text,
    timeToCancel int NOT NULL DEFAULT 0,
    address_id uuid REFERENCES tblAddresses (id),
    parkingAddress_id uuid REFERENCES tblAddresses (id),
    modified timestamp NOT NULL DEFAULT now(),
    modifiedBy int REFERENCES tblUsers (intUserCn),
    isDeleted boolean NOT NULL DEFAULT false
);

CREATE TABLE tblTrainings (
    id uuid PRIMARY KEY,
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    title text NOT NULL,
    startDate timestamp NOT NULL,
    endDate timestamp NOT NULL
);

-- The hotels applied to a training event; a removed one keeps its row with isDeleted set.
CREATE TABLE tblTrainingHotels (
    training_id uuid NOT NULL REFERENCES tblTrainings (id),
    hotel_id uuid NOT NULL REFERENCES tblHotels (id),
    sortOrder int NOT NULL DEFAULT 0,
    isDeleted boolean NOT NULL DEFAULT false,
    PRIMARY KEY (training_id, hotel_id)
);

-- The nights that a participant of a training event stays, and where.
CREATE TABLE tblTrainingUserOvernights (
    training_id uuid NOT NULL REFERENCES tblTrainings (id),
    user_id int NOT NULL REFERENCES tblUsers (intUserCn),
    overnightDate date NOT NULL,
    hotel_id uuid REFERENCES tblHotels (id),
    PRIMARY KEY (training_id, user_id, overnightDate)
);

-- The functions (permissions) of the Function enum. type 1 marks those of the platform, which roles
-- of 100 and above are given; type 0 the others.
CREATE TABLE tblFunctions (
    id int PRIMARY KEY,
    functionName text NOT NULL UNIQUE,
    category text,
    shortcut text,
    type int NOT NULL
);

CREATE TABLE tblRequestLog (
    id bigserial PRIMARY KEY,
    user_id int NOT NULL,
    roomID text,
    requestedURL text,
    referrerURL text,
    requestStartTimeStamp timestamp NOT NULL,
    requestEndTimeStamp timestamp NOT NULL
);

-- A mail to be sent later; context_id is the optional object it concerns, e.g. a user.
CREATE TABLE tblMailBursts (
    id uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    template_codekey text,
    generator_codekey text,
    subject text,
    body text,
    attachmentFileName text,
    dateToSend timestamptz NOT NULL DEFAULT now(),
    keepForArchive boolean NOT NULL DEFAULT false,
    context_id uuid
);

-- The mails that the sender made of a burst.
CREATE TABLE tblMailMessages (
    id uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    mailBurst_id uuid NOT NULL REFERENCES tblMailBursts (id),
    recipient text NOT NULL,
    subject text,
    body text,
    sent timestamptz
);

CREATE TABLE tblStatsPlatformSessions (
    id uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    user_id int NOT NULL REFERENCES tblUsers (intUserCn),
    started timestamptz NOT NULL DEFAULT now(),
    lastAlive timestamptz NOT NULL DEFAULT now()
);

CREATE TABLE tblStatsThemeSessions (
    id uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    user_id int NOT NULL REFERENCES tblUsers (intUserCn),
    theme_id uuid NOT NULL REFERENCES tblThemes (id),
    createdReason_id int NOT NULL,
    started timestamptz NOT NULL DEFAULT now(),
    lastAlive timestamptz NOT NULL DEFAULT now()
);

-- The hits of a search of the index, by search id; rank is the index's rank times its hit count.
CREATE TABLE tblSearchEntries (
    search_id uuid NOT NULL,
    user_id int NOT NULL REFERENCES tblUsers (intUserCn),
    mandator_id uuid NOT NULL REFERENCES tblMandators (id),
    language_id int NOT NULL,
    type int NOT NULL,
    name text NOT NULL,
    rank real NOT NULL
);
