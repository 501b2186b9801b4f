-- Sample rows for running SOLMETEC with the stand-ins (start.sh): two stations, their divisions,
-- two clinicians and a few patients with a few records of each kind. Not used by the tests.
INSERT INTO App.SOLMETEC_XdwFacilities VALUES
    (544, 'Columbia SC VA Medical Center', 7, 'District 2'),
    (528, 'Upstate New York HCS', 2, 'District 1');
INSERT INTO App.SOLMETEC_Stations VALUES
    (544, 'Columbia SC VA Medical Center', '6439 Garners Ferry Rd, Columbia, SC 29209', '803-776-4000', '803-695-6739'),
    (528, 'Upstate New York HCS', '3495 Bailey Ave, Buffalo, NY 14215', '716-834-9200', '716-862-8759');
INSERT INTO App.SOLMETEC_Divisions VALUES
    ('544', 544, 'Columbia Main'), ('544GA', 544, 'Greenville CBOC'),
    ('528', 528, 'Buffalo'), ('528A8', 528, 'Albany');

INSERT INTO App.SOLMETEC_XdwUsers (NetWorkName, LastName, FirstName, LCustomerID, Email) VALUES
    ('CLINICIAN1', 'Jones', 'Morgan', 10, 'morgan.jones@example.org'),
    ('CLERK1', 'Baker', 'Sam', 11, 'sam.baker@example.org');
INSERT INTO App.SOLMETEC_XdwCustomerFacilities VALUES (10, 544), (10, 528), (11, 528);
INSERT INTO App.SOLMETEC_UsersV2 (UserName, CanAnnounce, CanReport) VALUES
    ('REGION07\CLINICIAN1', true, true), ('REGION02\CLERK1', false, false);

INSERT INTO App.SOLMETEC_Patients VALUES
    (3001, '100101', '3001V300001', 'ANDERSON,LEE', '666010001', '1952-03-14', 544),
    (3002, '100102', '3002V300002', 'BROOKS,DANA', '666010002', '1967-11-02', 544),
    (3003, '200201', '3003V300003', 'CARTER,JORDAN', '666020001', '1975-06-30', 528),
    (3004, '200202', '3001V300001', 'ANDERSON,LEE', '666010001', '1952-03-14', 528);

INSERT INTO App.SOLMETEC_ProblemList VALUES
    (1, 3001, 544, 'I10', '10', 'Essential (primary) hypertension', 0, NULL, NULL, NULL),
    (2, 3001, 544, 'E11.9', '10', 'Type 2 diabetes mellitus without complications', 0, NULL, NULL, NULL),
    (3, 3002, 544, 'J45.909', '10', 'Unspecified asthma, uncomplicated', 0, NULL, NULL, NULL),
    (4, 3003, 528, 'M54.5', '10', 'Low back pain', 0, NULL, NULL, NULL);
INSERT INTO App.SOLMETEC_Appointments VALUES
    (1, 3001, 544, 'PRIMARY CARE BLUE', '2026-11-20 09:30', 9, '2026-11-15', NULL, 101, 'SCHEDULED VISIT', 'NEXT AVA', NULL, 'N'),
    (2, 3001, 544, 'CARDIOLOGY CLINIC', '2027-01-12 13:00', 9, '2027-01-10', NULL, 102, 'SCHEDULED VISIT', 'OTHER THAN NEXT AVA', NULL, 'N'),
    (3, 3003, 528, 'PHYSICAL THERAPY', '2026-12-01 10:00', 9, '2026-12-01', NULL, 201, 'SCHEDULED VISIT', 'NEXT AVA', NULL, 'N');
INSERT INTO App.SOLMETEC_VAMeds VALUES
    (1, 3001, 'LISINOPRIL 10MG TAB', '2026-10-01', '30', 3, 5, 'TAKE ONE TABLET BY MOUTH DAILY', '2026-07-01', 30, 'ACTIVE', '2026-10-25'),
    (2, 3001, 'METFORMIN HCL 500MG TAB', '2026-10-01', '60', 3, 5, 'TAKE ONE TABLET BY MOUTH TWICE A DAY', '2026-07-01', 30, 'ACTIVE', '2026-10-25'),
    (3, 3003, 'NAPROXEN 500MG TAB', '2026-09-15', '60', 1, 2, 'TAKE ONE TABLET BY MOUTH TWICE A DAY WITH FOOD', '2026-09-15', 30, 'ACTIVE', '2026-10-10');
INSERT INTO App.SOLMETEC_NonVAMeds VALUES
    (1, 3001, 544, 'ASPIRIN 81MG EC TAB', 'ORAL', 'DAILY'),
    (2, 3002, 544, 'FISH OIL 1000MG CAP', 'ORAL', 'DAILY');
INSERT INTO App.SOLMETEC_Allergies VALUES
    (1, 3001, 544, '2010-02-03 10:00', '2010-02-03 11:00', 'PENICILLIN'),
    (2, 3003, 528, '2015-08-09 09:00', NULL, 'SULFA DRUGS');
INSERT INTO App.SOLMETEC_Labs VALUES
    (1, 3001, 544, 'HEMOGLOBIN A1C', 'A1C', '2026-10-05 08:00', '7.1', '%', 'H', '6.4', '4.0', 7.1, 11),
    (2, 3001, 544, 'CREATININE', 'CREAT', '2026-10-05 08:00', '1.0', 'mg/dL', NULL, '1.3', '0.7', 1.0, 12),
    (3, 3003, 528, 'VITAMIN D', 'VIT D', '2026-09-01 07:45', '22', 'ng/mL', 'L', '100', '30', 22, 13);
INSERT INTO App.SOLMETEC_Consults VALUES
    (1, 3001, 544, '2026-09-20 14:00', 'CARDIOLOGY OUTPATIENT', 'ACTIVE', 'Chest pain on exertion'),
    (2, 3003, 528, '2026-08-11 09:00', 'ORTHOPEDICS', 'COMPLETE', 'Chronic low back pain');
INSERT INTO App.SOLMETEC_NextOfKin VALUES
    (3001, 'ANDERSON,PAT', 'SPOUSE', '803-555-0134', '12 Elm St, Columbia, SC 29201'),
    (3003, 'CARTER,RILEY', 'SIBLING', '716-555-0199', '40 Oak Ave, Buffalo, NY 14201');

INSERT INTO App.SOLMETEC_Announcements (AnnouncementTypeID, Creator, CreationDT, ExpirationDT, Text) VALUES
    (0, 'REGION07\CLINICIAN1', '2026-01-01', '2030-12-31', 'Welcome to SOLMETEC. Sample data only.');
