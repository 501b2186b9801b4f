-- Test rows for the AOD repository tests (loaded by test.sh after Database/).
INSERT INTO App.SOLMETEC_Disclosures (DisclosureId, PatientIcn, PatientName, DisclosureDateTime, MadeTo, UserId, Sta3n, VISN, StationName) VALUES
    (9001, '9000V900001', 'GREEN,ALEX', '2026-01-10 10:00', 'Dr. Early', 'REGION07\AODUSER1', 544, 7, 'Columbia SC VA Medical Center'),
    (9002, '9000V900001', 'GREEN,ALEX', '2026-03-10 10:00', 'Dr. Middle', 'REGION07\AODUSER2', 544, 7, 'Columbia SC VA Medical Center'),
    (9003, '9000V900001', 'GREEN,ALEX', '2026-05-10 10:00', 'Dr. Late', 'REGION02\AODUSER3', 528, 2, 'Upstate New York HCS'),
    (9004, '9000V900002', 'BLUE,SAM', '2026-04-01 09:00', 'Law Office', 'REGION07\AODUSER1', 544, 7, 'Columbia SC VA Medical Center'),
    (9005, '9000V900003', 'GRAY,LEE', '2026-04-02 09:00', 'Insurer', 'REGION07\AODUSER1', 358, 21, 'Manila OPC');
INSERT INTO App.SOLMETEC_DisclosureNatures VALUES (9001, 1), (9001, 3);
INSERT INTO App.SOLMETEC_AdditionalObjects (DisclosureId, ObjectDateString, ObjectType, OtherTypeText) VALUES
    (9001, '01/02/2026', 'Other', 'Dental x-ray');
