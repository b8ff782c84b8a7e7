-- Imtihan seed: the Administrator role and one administrator user (sign in as admin / admin).
INSERT INTO dbo."Role" ("Id", "Name") VALUES ('6f1c2a1e-0000-4000-8000-000000000001', 'Administrator');
INSERT INTO dbo."User" ("Id", "FirstName", "LastName", "Email", "Password")
    VALUES ('admin', 'Site', 'Administrator', 'admin@localhost', 'admin');
INSERT INTO dbo."UserRole" ("Id", "UserId", "RoleId")
    VALUES ('6f1c2a1e-0000-4000-8000-000000000002', 'admin', '6f1c2a1e-0000-4000-8000-000000000001');
