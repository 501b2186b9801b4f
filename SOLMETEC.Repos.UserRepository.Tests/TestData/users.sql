-- Test rows for the user repository tests (loaded by test.sh after Database/).
INSERT INTO App.SOLMETEC_XdwFacilities (FacilityID, FacilityName, VISN, District)
SELECT g, 'Test Station ' || g, (g % 21 + 1), 'District ' || (g % 5 + 1)
FROM generate_series(400, 699) g WHERE g NOT IN (528, 544)
ON CONFLICT DO NOTHING;
INSERT INTO App.SOLMETEC_XdwFacilities VALUES
    (544, 'Columbia SC VA Medical Center', 7, 'District 2'),
    (528, 'Upstate New York HCS', 2, 'District 1')
ON CONFLICT DO NOTHING;

INSERT INTO App.SOLMETEC_XdwUsers (NetWorkName, LastName, FirstName, LCustomerID) VALUES
    ('TESTUSER1', 'Doe', 'John', 1),
    ('TESTUSER2', 'Roe', 'Jane', 2),
    ('VA-NSOC-EAS-TESTER1', 'Tester1', 'NSOC', NULL),
    ('TESTUSER3', 'Smith', 'Alex', 3),
    ('TESTUSER4', 'Brown', 'Casey', 4),
    ('R01DWHSQLRSV20', NULL, NULL, 5),
    ('ROIADMIN1', 'Admin', 'Roi', 3);

INSERT INTO App.SOLMETEC_XdwCustomerFacilities
SELECT 1, FacilityID FROM App.SOLMETEC_XdwFacilities;
INSERT INTO App.SOLMETEC_XdwCustomerFacilities VALUES (3, 544), (4, 528);
INSERT INTO App.SOLMETEC_XdwCustomerFacilities SELECT 5, g FROM generate_series(501, 508) g;

INSERT INTO App.SOLMETEC_UsersV2 (UserName, CanAnnounce, CanReport) VALUES ('REGION07\ROIADMIN1', true, true);
INSERT INTO App.SOLMETEC_UserFacilities (UserID, Sta3n, Sta6a, LastAuthDateTime, ViaB, admin)
SELECT UserId, 544, '544', '2020-01-01', true, true FROM App.SOLMETEC_UsersV2 WHERE UserName = 'REGION07\ROIADMIN1';

INSERT INTO App.SOLMETEC_Stations VALUES (544, 'Columbia SC VA Medical Center', '6439 Garners Ferry Rd', '803-776-4000', '803-695-6739');
INSERT INTO App.SOLMETEC_Divisions VALUES
    ('544', 544, 'Columbia Main'), ('544BY', 544, 'Anderson CBOC'), ('544GA', 544, 'Greenville CBOC'), ('528', 528, 'Albany');
