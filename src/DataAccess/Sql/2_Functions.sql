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
CREATE FUNCTION sp_GetOrganisationUnitOfKind(mandator_id uuid, kind text)
RETURNS TABLE (id uuid)
LANGUAGE sql AS $$
    SELECT o.id FROM tblOrganisationUnits o WHERE o.mandator_id = $1 AND o.kind = lower($2)
$$;

CREATE FUNCTION sp_GetTheme(theme_id uuid)
RETURNS TABLE (id uuid, mandator_id uuid, title text, importPath text, player_id text)
LANGUAGE sql AS $$
    SELECT t.id, t.mandator_id, t.title, t.importPath, t.player_id FROM tblThemes t WHERE t.id = $1
$$;
