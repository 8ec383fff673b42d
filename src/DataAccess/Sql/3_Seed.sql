-- The rows that the shipped config files name.
INSERT INTO tblDbVersion (version) VALUES ('1.0');

INSERT INTO tblMandators (id, name, isDefault) VALUES ('00000000-0000-0000-0000-000000000001', 'Default', true);

-- ImportTargetGroups' targetgroupManagerRole
INSERT INTO tblRoles (id, name) VALUES (5, 'Target group manager');
