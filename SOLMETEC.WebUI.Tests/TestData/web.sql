-- Test rows for the web tests (loaded by test.sh after Database/). The tests also use patient
-- 1001 (SSN 123456789 at 544) of the patient repository tests' rows and VistA user TESTACC1 of
-- the VIA repository tests'.
INSERT INTO App.SOLMETEC_XdwFacilities VALUES (544, 'Columbia SC VA Medical Center', 7, 'District 2') ON CONFLICT DO NOTHING;
INSERT INTO App.SOLMETEC_Divisions VALUES ('544', 544, 'Columbia Main'), ('544GA', 544, 'Greenville CBOC') ON CONFLICT DO NOTHING;
INSERT INTO App.SOLMETEC_XdwUsers (NetWorkName, LastName, FirstName, LCustomerID) VALUES
    ('WEBCLIN1', 'Web', 'One', 21), ('WEBCLIN2', 'Web', 'Two', 21), ('WEBCLIN3', 'Web', 'Three', 21),
    ('WEBCLIN4', 'Web', 'Four', 21), ('WEBNOFAC', 'Web', 'None', NULL);
INSERT INTO App.SOLMETEC_XdwCustomerFacilities VALUES (21, 544);
INSERT INTO App.SOLMETEC_UsersV2 (UserName, CanAnnounce) VALUES ('REGION07\WEBCLIN1', true);

INSERT INTO App.SOLMETEC_Disclosures (DisclosureId, PatientIcn, PatientName, DisclosureDateTime, MadeTo, UserId, Sta3n) VALUES
    (9101, '1001V100001', 'DOE,JANE', '2026-02-01 10:00', 'Dr. A', 'REGION07\WEBCLIN1', 999),
    (9102, '1001V100001', 'DOE,JANE', '2026-02-02 10:00', 'Dr. B', 'REGION07\WEBCLIN1', 999),
    (9103, '1003V100003', 'DOE,JOHN', '2025-02-02 10:00', 'Dr. C', 'REGION07\WEBCLIN1', 999);
INSERT INTO App.SOLMETEC_DisclosureNatures VALUES (9101, 4);
