-- The stored procedures, as functions of the same name. DbAccess calls them with named arguments;
-- a parameter that a caller may leave out has a DEFAULT.

CREATE FUNCTION sp_GetDBVersion() RETURNS TABLE (version text)
LANGUAGE sql AS $$
    SELECT v.version FROM tblDbVersion v LIMIT 1
$$;

-- By name (case-insensitive), by id, or the default mandator.
CREATE FUNCTION sp_GetMandator(mandant_name text DEFAULT NULL, mandator_id uuid DEFAULT NULL, isdefault boolean DEFAULT NULL)
RETURNS TABLE (id uuid, name text, isDefault boolean)
LANGUAGE sql AS $$
    SELECT m.id, m.name, m.isDefault FROM tblMandators m
    WHERE ($1 IS NULL OR lower(m.name) = lower($1)) AND ($2 IS NULL OR m.id = $2) AND ($3 IS NULL OR m.isDefault = $3)
$$;

-- Every setting of the mandator: its own value, else the default mandator's.
CREATE FUNCTION sp_GetMandatorSettings(mandator_id uuid)
RETURNS TABLE (key text, value text)
LANGUAGE sql AS $$
    SELECT DISTINCT ON (s.key) s.key, s.value
    FROM tblMandatorSettings s JOIN tblMandators m ON m.id = s.mandator_id
    WHERE s.mandator_id = $1 OR m.isDefault
    ORDER BY s.key, s.mandator_id <> $1
$$;

-- The user of a logon in a mandator (case-insensitive); no row when there is none.
CREATE FUNCTION sp_GetUserData(logon text, mandator_id uuid, createifnotexists int DEFAULT 0, newusermandator_id uuid DEFAULT NULL)
RETURNS TABLE (intUserCn int, role_id int, intOutput int)
LANGUAGE sql AS $$
    SELECT u.intUserCn, u.role_id, 0 FROM tblUsers u
    WHERE lower(u.logon) = lower($1) AND u.mandator_id = $2
$$;

-- User 0: every role that the mandator can assign; else the role of that user.
CREATE FUNCTION sp_GetRoles(intusercn int, mandator_id uuid)
RETURNS TABLE (id int, name text)
LANGUAGE sql AS $$
    SELECT r.id, r.name FROM tblRoles r
    WHERE (r.mandator_id IS NULL OR r.mandator_id = $2)
      AND ($1 = 0 OR r.id = (SELECT u.role_id FROM tblUsers u WHERE u.intUserCn = $1))
    ORDER BY r.id
$$;

CREATE FUNCTION sp_ChangeUserRole(intuserid int, introleid int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE tblUsers SET role_id = introleid WHERE intUserCn = intuserid;
    returnvalue := CASE WHEN FOUND THEN 0 ELSE 1 END;
END
$$;

CREATE FUNCTION sp_CreateNewTargetGroup(vchname text, vchdescription text, mandator_id uuid, importer_id int,
    importerdata text, INOUT targetgroup_id int, right_global int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tblTargetGroups (vchName, vchDescription, mandator_id, importer_Id, importerData, right_global)
    VALUES (vchname, vchdescription, $3, importer_id, importerdata, $7)
    RETURNING id INTO targetgroup_id;
    returnvalue := 0;
END
$$;

-- Deletes the group with its managers; 1 when there is no such group.
CREATE FUNCTION sp_DeleteTargetGroupPhysical(intid int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM tblTargetGroups WHERE id = intid;
    returnvalue := CASE WHEN FOUND THEN 0 ELSE 1 END;
END
$$;

CREATE FUNCTION sp_ApplyAuthorizedUserToTargetGroup(user_id int, targetgroup_id int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tblTargetGroupManagers (targetGroup_id, user_id) VALUES ($2, $1) ON CONFLICT DO NOTHING;
    returnvalue := 0;
END
$$;

-- The mandator's organisation unit of the kind 'root' or 'notassigned' (case-insensitive).
CREATE FUNCTION sp_GetOrganisationUnitOfKind(mandator_id uuid, kind text DEFAULT NULL)
RETURNS TABLE (id uuid)
LANGUAGE sql AS $$
    SELECT o.id FROM tblOrganisationUnits o WHERE o.mandator_id = $1 AND o.kind = lower($2)
$$;

CREATE FUNCTION sp_GetTheme(theme_id uuid)
RETURNS TABLE (id uuid, mandator_id uuid, title text, importPath text, player_id text)
LANGUAGE sql AS $$
    SELECT t.id, t.mandator_id, t.title, t.importPath, t.player_id FROM tblThemes t WHERE t.id = $1
$$;

-- The first user of the logon (case-insensitive).
CREATE FUNCTION sp_GetAppUser(logon text)
RETURNS TABLE (intUserCn int, mandator_id uuid, fullName text, language_id int)
LANGUAGE sql AS $$
    SELECT u.intUserCn, u.mandator_id, u.fullName, u.language_id FROM tblUsers u WHERE lower(u.logon) = lower($1) ORDER BY u.intUserCn LIMIT 1
$$;

-- Inserts the hotel, or updates it when the id exists.
CREATE FUNCTION sp_SaveHotel(mandator_id uuid, hotel_id uuid, status int, timetocancel int,
    title text DEFAULT NULL, titleforlearners text DEFAULT NULL, lockbox text DEFAULT NULL,
    phonenumber text DEFAULT NULL, faxnumber text DEFAULT NULL, email text DEFAULT NULL, homepage text DEFAULT NULL,
    contactperson text DEFAULT NULL, info text DEFAULT NULL, comment text DEFAULT NULL, package numeric DEFAULT NULL,
    singleroom numeric DEFAULT NULL, doubleroom numeric DEFAULT NULL, lunchpackage numeric DEFAULT NULL,
    dinnerpackage numeric DEFAULT NULL, iban text DEFAULT NULL, swift text DEFAULT NULL,
    current_user_id int DEFAULT NULL, addressid uuid DEFAULT NULL, parkingaddressid uuid DEFAULT NULL,
    OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tblHotels AS h (id, mandator_id, title, titleForLearners, lockbox, phoneNumber, faxNumber, email,
        homepage, contactPerson, info, comment, status, package, singleRoom, doubleRoom, lunchPackage,
        dinnerPackage, iban, swift, timeToCancel, address_id, parkingAddress_id, modified, modifiedBy)
    VALUES ($2, $1, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $3, $15, $16, $17, $18, $19, $20, $21, $4,
        $23, $24, now(), $22)
    ON CONFLICT (id) DO UPDATE SET title = EXCLUDED.title, titleForLearners = EXCLUDED.titleForLearners,
        lockbox = EXCLUDED.lockbox, phoneNumber = EXCLUDED.phoneNumber, faxNumber = EXCLUDED.faxNumber,
        email = EXCLUDED.email, homepage = EXCLUDED.homepage, contactPerson = EXCLUDED.contactPerson,
        info = EXCLUDED.info, comment = EXCLUDED.comment, status = EXCLUDED.status, package = EXCLUDED.package,
        singleRoom = EXCLUDED.singleRoom, doubleRoom = EXCLUDED.doubleRoom, lunchPackage = EXCLUDED.lunchPackage,
        dinnerPackage = EXCLUDED.dinnerPackage, iban = EXCLUDED.iban, swift = EXCLUDED.swift,
        timeToCancel = EXCLUDED.timeToCancel, address_id = EXCLUDED.address_id,
        parkingAddress_id = EXCLUDED.parkingAddress_id, modified = now(), modifiedBy = EXCLUDED.modifiedBy;
    returnvalue := 0;
END
$$;

-- The hotel with its address (address_) and parking address (parking_) fields.
CREATE FUNCTION sp_GetHotel(hotel_id uuid)
RETURNS TABLE (id uuid, mandator_id uuid, title varchar, titleForLearners varchar, lockbox text, phoneNumber text,
    faxNumber text, email text, homepage text, contactPerson text, info text, comment text, status int,
    package numeric, singleRoom numeric, doubleRoom numeric, lunchPackage numeric, dinnerPackage numeric,
    iban text, swift text, timeToCancel int, address_id uuid, parkingAddress_id uuid, modified timestamp,
    modifiedBy int, isDeleted boolean,
    address_streetName text, address_streetNumber text, address_zipCode text, address_town text, address_country text,
    parking_streetName text, parking_streetNumber text, parking_zipCode text, parking_town text, parking_country text)
LANGUAGE sql AS $$
    SELECT h.id, h.mandator_id, h.title, h.titleForLearners, h.lockbox, h.phoneNumber, h.faxNumber, h.email,
        h.homepage, h.contactPerson, h.info, h.comment, h.status, h.package, h.singleRoom, h.doubleRoom,
        h.lunchPackage, h.dinnerPackage, h.iban, h.swift, h.timeToCancel, h.address_id, h.parkingAddress_id,
        h.modified, h.modifiedBy, h.isDeleted,
        a.streetName, a.streetNumber, a.zipCode, a.town, a.country,
        p.streetName, p.streetNumber, p.zipCode, p.town, p.country
    FROM tblHotels h
    LEFT JOIN tblAddresses a ON a.id = h.address_id
    LEFT JOIN tblAddresses p ON p.id = h.parkingAddress_id
    WHERE h.id = $1
$$;

-- One page of the hotels that are not deleted. Without multimandator, only those of the mandator.
-- The filters that are NULL are left out; the title and the name of the last editor match in part.
-- sortorder 0 sorts ascending, 1 descending; cursorpos is the number of rows skipped.
-- recordsInDatabase is the number of hotels that the filters match, resultset a cursor over the page.
-- As on SQL Server, text compares and sorts ignoring case, and NULL comes first ascending, last descending.
CREATE FUNCTION sp_GetHotels(mandator_id uuid DEFAULT NULL, titlefilter text DEFAULT NULL,
    locationfilter text DEFAULT NULL, modifiedbyfilter text DEFAULT NULL, statusfilter int DEFAULT NULL,
    sortcolumn text DEFAULT 'title', sortorder int DEFAULT 0, multimandator int DEFAULT 0,
    cursorpos int DEFAULT NULL, recordsperpage int DEFAULT NULL, INOUT recordsindatabase int DEFAULT 0,
    OUT resultset refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    matching text := 'SELECT h.id, h.mandator_id, h.title COLLATE caseInsensitive AS title,
            h.titleForLearners COLLATE caseInsensitive AS titleForLearners, h.status,
            a.town COLLATE caseInsensitive AS location, h.modified, u.logon COLLATE caseInsensitive AS modifiedBy
        FROM tblHotels h
        LEFT JOIN tblAddresses a ON a.id = h.address_id
        LEFT JOIN tblUsers u ON u.intUserCn = h.modifiedBy
        WHERE NOT h.isDeleted AND ($1 = 1 OR h.mandator_id = $2)
            AND ($3 IS NULL OR h.title ILIKE ''%'' || $3 || ''%'') AND ($4 IS NULL OR a.town = $4 COLLATE caseInsensitive)
            AND ($5 IS NULL OR u.logon ILIKE ''%'' || $5 || ''%'') AND ($6 IS NULL OR h.status = $6)';
BEGIN
    IF sortcolumn IS NULL OR sortcolumn NOT IN ('title', 'titleforlearners', 'status', 'location', 'modified', 'modifiedby') THEN
        sortcolumn := 'title';
    END IF;
    EXECUTE 'SELECT count(*) FROM (' || matching || ') r' INTO recordsindatabase
    USING multimandator, sp_GetHotels.mandator_id, titlefilter, locationfilter, modifiedbyfilter, statusfilter;
    OPEN resultset FOR EXECUTE format('SELECT * FROM (%s) r ORDER BY %I %s, title, id OFFSET $7 LIMIT $8',
        matching, sortcolumn, CASE WHEN sortorder = 1 THEN 'DESC NULLS LAST' ELSE 'ASC NULLS FIRST' END)
    USING multimandator, sp_GetHotels.mandator_id, titlefilter, locationfilter, modifiedbyfilter, statusfilter,
        coalesce(cursorpos, 0), recordsperpage;
END
$$;

-- The towns of the hotels, of the mandator or (multimandator = 1) of all mandators; towns that differ
-- only in case are one.
CREATE FUNCTION sp_GetHotelFilterLocations(mandator_id uuid, multimandator int DEFAULT 0)
RETURNS TABLE (location text)
LANGUAGE sql AS $$
    SELECT DISTINCT a.town COLLATE caseInsensitive FROM tblHotels h JOIN tblAddresses a ON a.id = h.address_id
    WHERE NOT h.isDeleted AND a.town IS NOT NULL AND ($2 = 1 OR h.mandator_id = $1)
    ORDER BY 1
$$;

-- Marks the hotel deleted; returns 1, and deletes nothing, when it belongs to another mandator than the user's.
CREATE FUNCTION sp_DeleteHotel(current_user_id int, hotel_id uuid, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM tblHotels h JOIN tblUsers u ON u.intUserCn = $1
               WHERE h.id = $2 AND h.mandator_id <> u.mandator_id) THEN
        returnvalue := 1;
        RETURN;
    END IF;
    UPDATE tblHotels SET isDeleted = true, modified = now(), modifiedBy = $1 WHERE id = $2;
    returnvalue := 0;
END
$$;

-- Deletes the hotel; returns 1, and deletes nothing, while it is applied to a training event.
CREATE FUNCTION sp_DeleteHotelPhysical(hotel_id uuid, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM tblTrainingHotels t WHERE t.hotel_id = $1 AND NOT t.isDeleted) THEN
        returnvalue := 1;
        RETURN;
    END IF;
    UPDATE tblTrainingUserOvernights SET hotel_id = NULL WHERE tblTrainingUserOvernights.hotel_id = $1;
    DELETE FROM tblTrainingHotels WHERE tblTrainingHotels.hotel_id = $1;
    DELETE FROM tblHotels WHERE id = $1;
    returnvalue := 0;
END
$$;

CREATE FUNCTION sp_ApplyHotelToTrainingEvent(hotel_id uuid, training_id uuid, sortorder int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tblTrainingHotels (training_id, hotel_id, sortOrder) VALUES ($2, $1, $3)
    ON CONFLICT ON CONSTRAINT tblTrainingHotels_pkey DO UPDATE SET sortOrder = EXCLUDED.sortOrder, isDeleted = false;
    returnvalue := 0;
END
$$;

-- Marks the hotel (without hotelid: every hotel) of the training event deleted.
CREATE FUNCTION sp_RemoveHotelsFromTrainingEvent(trainingid uuid, hotelid uuid DEFAULT NULL)
RETURNS void
LANGUAGE sql AS $$
    UPDATE tblTrainingHotels SET isDeleted = true WHERE training_id = $1 AND ($2 IS NULL OR hotel_id = $2)
$$;

-- The hotels of the training event in their sort order; with userid, those where the user stays overnight.
CREATE FUNCTION sp_GetHotelsForTrainingEvent(trainingid uuid, userid int DEFAULT NULL)
RETURNS TABLE (id uuid, title varchar, titleForLearners varchar, sortOrder int)
LANGUAGE sql AS $$
    SELECT h.id, h.title, h.titleForLearners, t.sortOrder
    FROM tblTrainingHotels t JOIN tblHotels h ON h.id = t.hotel_id
    WHERE t.training_id = $1 AND NOT t.isDeleted
        AND ($2 IS NULL OR EXISTS (SELECT 1 FROM tblTrainingUserOvernights o
                                   WHERE o.training_id = $1 AND o.user_id = $2 AND o.hotel_id = h.id))
    ORDER BY t.sortOrder, h.title
$$;

-- The nights of the user (without userid: of every user) at the training event.
CREATE FUNCTION sp_GetOvernightDateForTrainingUser(trainingid uuid, userid int DEFAULT NULL)
RETURNS TABLE (user_id int, overnightDate date, hotel_id uuid)
LANGUAGE sql AS $$
    SELECT o.user_id, o.overnightDate, o.hotel_id FROM tblTrainingUserOvernights o
    WHERE o.training_id = $1 AND ($2 IS NULL OR o.user_id = $2)
    ORDER BY o.user_id, o.overnightDate
$$;

-- The training events, not ended before fromdate, that the hotels (a json array of {"id": ...}) are applied to.
CREATE FUNCTION sp_GetTrainingsForHotelsFromDate(hotels json, fromdate timestamp DEFAULT NULL)
RETURNS TABLE (training_id uuid, title text, startDate timestamp, endDate timestamp, hotel_id uuid)
LANGUAGE sql AS $$
    SELECT t.id, t.title, t.startDate, t.endDate, th.hotel_id
    FROM tblTrainingHotels th JOIN tblTrainings t ON t.id = th.training_id
    WHERE NOT th.isDeleted AND ($2 IS NULL OR t.endDate >= $2)
        AND th.hotel_id IN (SELECT (e ->> 'id')::uuid FROM json_array_elements($1) e)
    ORDER BY t.startDate, t.id
$$;

CREATE FUNCTION sp_GetFunctions(type int DEFAULT 0)
RETURNS TABLE (id int, functionName text, category text, shortcut text)
LANGUAGE sql AS $$
    SELECT f.id, f.functionName, f.category, f.shortcut FROM tblFunctions f WHERE f.type = $1 ORDER BY f.id
$$;

CREATE FUNCTION sp_LogRequest(user_id int, roomid text, requestedurl text, requeststarttimestamp timestamptz,
    requestendtimestamp timestamptz, referrerurl text DEFAULT NULL, OUT returnvalue int)
LANGUAGE sql AS $$
    INSERT INTO tblRequestLog (user_id, roomID, requestedURL, referrerURL, requestStartTimeStamp, requestEndTimeStamp)
    VALUES ($1, $2, $3, $6, $4, $5);
    SELECT 0
$$;

-- The new burst's id; return code 1, and nothing stored, for an unknown mandator.
CREATE FUNCTION sp_RegisterMailBurst(mandator_id uuid, template_codekey text DEFAULT NULL,
    generator_codekey text DEFAULT NULL, subject text DEFAULT NULL, body text DEFAULT NULL,
    attachmentfilename text DEFAULT NULL, datetosend timestamptz DEFAULT NULL, keepforarchive int DEFAULT 0,
    context_id uuid DEFAULT NULL)
RETURNS TABLE (Identifier uuid, returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tblMandators m WHERE m.id = $1) THEN
        RETURN QUERY SELECT NULL::uuid, 1;
        RETURN;
    END IF;
    RETURN QUERY INSERT INTO tblMailBursts AS b (mandator_id, template_codekey, generator_codekey, subject, body,
        attachmentFileName, dateToSend, keepForArchive, context_id)
    VALUES ($1, $2, $3, $4, $5, $6, coalesce($7, now()), $8 <> 0, $9)
    RETURNING b.id, 0;
END
$$;

-- One page of the mandator's bursts (recordsperpage NULL: all), cursorpos rows skipped, in the order
-- of BOMailBurst.SortSpec; the code keys and subject match in part. recordsInDatabase is the number
-- of bursts that the filters match, resultset a cursor over the page. Text sorts as in sp_GetHotels.
CREATE FUNCTION sp_GetMailBursts(mandator_id uuid, sortorder int DEFAULT 0, cursorpos int DEFAULT NULL,
    recordsperpage int DEFAULT NULL, INOUT recordsindatabase int DEFAULT 0, template_codekey_query text DEFAULT NULL,
    generator_codekey_query text DEFAULT NULL, subject_query text DEFAULT NULL, context_id_query uuid DEFAULT NULL,
    OUT resultset refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    matching text := 'SELECT b.id, b.mandator_id, b.template_codekey COLLATE caseInsensitive AS template_codekey,
            b.generator_codekey COLLATE caseInsensitive AS generator_codekey, b.subject COLLATE caseInsensitive AS subject,
            b.body, b.attachmentFileName, b.dateToSend, b.keepForArchive, b.context_id
        FROM tblMailBursts b
        WHERE b.mandator_id = $1
            AND ($2 IS NULL OR b.template_codekey ILIKE ''%'' || $2 || ''%'')
            AND ($3 IS NULL OR b.generator_codekey ILIKE ''%'' || $3 || ''%'')
            AND ($4 IS NULL OR b.subject ILIKE ''%'' || $4 || ''%'')
            AND ($5 IS NULL OR b.context_id = $5)';
BEGIN
    EXECUTE 'SELECT count(*) FROM (' || matching || ') r' INTO recordsindatabase
    USING sp_GetMailBursts.mandator_id, template_codekey_query, generator_codekey_query, subject_query, context_id_query;
    OPEN resultset FOR EXECUTE 'SELECT * FROM (' || matching || ') r
        ORDER BY
            CASE $6 WHEN 0 THEN subject WHEN 4 THEN template_codekey WHEN 6 THEN generator_codekey END NULLS FIRST,
            CASE $6 WHEN 1 THEN subject WHEN 5 THEN template_codekey WHEN 7 THEN generator_codekey END DESC NULLS LAST,
            CASE WHEN $6 = 2 THEN dateToSend END,
            CASE WHEN $6 = 3 THEN dateToSend END DESC,
            id
        OFFSET $7 LIMIT $8'
    USING sp_GetMailBursts.mandator_id, template_codekey_query, generator_codekey_query, subject_query, context_id_query,
        sortorder, coalesce(cursorpos, 0), recordsperpage;
END
$$;

-- The burst; return code 1 when there is none.
CREATE FUNCTION sp_GetMailBurst(mailburst_id uuid)
RETURNS TABLE (id uuid, mandator_id uuid, template_codekey text, generator_codekey text, subject text, body text,
    attachmentFileName text, dateToSend timestamptz, keepForArchive boolean, context_id uuid, returnvalue int)
LANGUAGE sql AS $$
    SELECT b.id, b.mandator_id, b.template_codekey, b.generator_codekey, b.subject, b.body, b.attachmentFileName,
        b.dateToSend, b.keepForArchive, b.context_id, 0
    FROM tblMailBursts b WHERE b.id = $1
    UNION ALL
    SELECT NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1
    WHERE NOT EXISTS (SELECT 1 FROM tblMailBursts b WHERE b.id = $1)
$$;

-- The mails of the bursts of the context.
CREATE FUNCTION sp_GetMailMessages(context_id uuid)
RETURNS TABLE (id uuid, mailBurst_id uuid, recipient text, subject text, body text, sent timestamptz)
LANGUAGE sql AS $$
    SELECT m.id, m.mailBurst_id, m.recipient, m.subject, m.body, m.sent
    FROM tblMailMessages m JOIN tblMailBursts b ON b.id = m.mailBurst_id
    WHERE b.context_id = $1
    ORDER BY m.sent, m.recipient
$$;

CREATE FUNCTION sp_StatsPlatformSessionStart(user_id int)
RETURNS TABLE (platformSession_id uuid)
LANGUAGE sql AS $$
    INSERT INTO tblStatsPlatformSessions (user_id) VALUES ($1) RETURNING id
$$;

-- Return code 1 when there is no such session.
CREATE FUNCTION sp_StatsPlatformSessionKeepAlive(platformsession_id uuid, OUT returnvalue int)
LANGUAGE sql AS $$
    WITH kept AS (UPDATE tblStatsPlatformSessions SET lastAlive = now() WHERE id = $1 RETURNING id)
    SELECT CASE WHEN EXISTS (SELECT 1 FROM kept) THEN 0 ELSE 1 END
$$;

-- The new session's id and the importPath of its theme.
CREATE FUNCTION sp_StatsThemeSessionStart(user_id int, theme_id uuid, createdreason_id int)
RETURNS TABLE (themeSession_id uuid, importPath text)
LANGUAGE sql AS $$
    INSERT INTO tblStatsThemeSessions AS s (user_id, theme_id, createdReason_id) VALUES ($1, $2, $3)
    RETURNING s.id, (SELECT t.importPath FROM tblThemes t WHERE t.id = $2)
$$;

-- rowsAffected is 1 when the session stands in the database, else 0.
CREATE FUNCTION sp_StatsThemeSessionKeepAlive(themesession_id uuid, OUT rowsaffected int)
LANGUAGE sql AS $$
    WITH kept AS (UPDATE tblStatsThemeSessions SET lastAlive = now() WHERE id = $1 RETURNING id)
    SELECT count(*)::int FROM kept
$$;

CREATE FUNCTION sp_StatsThemeSessionsGetCurrentSession(sessionid uuid)
RETURNS TABLE (theme_id uuid, user_id int, importPath text)
LANGUAGE sql AS $$
    SELECT s.theme_id, s.user_id, t.importPath
    FROM tblStatsThemeSessions s JOIN tblThemes t ON t.id = s.theme_id
    WHERE s.id = $1
$$;

-- Stores the hits (a json array of {"key": name, "value": rank}) of a search.
CREATE FUNCTION sp_Search90IndexCreateEntry(language_id int, search_id uuid, user_id int, type int, mandator_id uuid,
    indexentries json)
RETURNS TABLE (returnvalue int)
LANGUAGE sql AS $$
    INSERT INTO tblSearchEntries (search_id, user_id, mandator_id, language_id, type, name, rank)
    SELECT $2, $3, $5, $1, $4, e ->> 'key', (e ->> 'value')::real FROM json_array_elements($6) e;
    SELECT 0
$$;
