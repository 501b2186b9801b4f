-- SOLMETEC schema, part 2: the data-warehouse patient records, the access log, usage statistics
-- and announcements. Record rows name their station; its name comes from the facility table.
CREATE TABLE App.SOLMETEC_Patients (
    PatientSid int PRIMARY KEY,
    PatientIen text NOT NULL,
    PatientIcn text NOT NULL,
    PatientName text NOT NULL,          -- LAST,FIRST
    PatientSsn char(9) NOT NULL,
    DateOfBirth timestamp,
    Station smallint NOT NULL
);

CREATE TABLE App.SOLMETEC_ProblemList (
    ProblemListSID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    ICDCode text, ICDVersion text, Problem text, SensitiveDx int NOT NULL DEFAULT 0,
    AbuseDx int, SickleDx int, HIVDx int
);

CREATE TABLE App.SOLMETEC_Appointments (
    AppointmentSID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    LocationName text, AppointmentDateTime text, AppointmentTypeSID smallint, desireddate text,
    CancelNoShowCode text, LocationSID int, PurposeOfVisit text, SchedulingRequestType text,
    CancelDateTime timestamp, AppointmentCancelledFlag text
);

CREATE TABLE App.SOLMETEC_VAMeds (
    rxoutpatsid bigint PRIMARY KEY, PatientSID int NOT NULL, localdrugnamewithdose text,
    filldate timestamp, qty text, FillNumber smallint NOT NULL DEFAULT 0, maxrefills smallint,
    sig text, issuedate timestamp, dayssupply int, RxStatus text, nextpossiblefilldate text
);

CREATE TABLE App.SOLMETEC_NonVAMeds (
    NonVaMedSID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    LocalDrugNameWithDose text, MedicationRoute text, Schedule text
);

CREATE TABLE App.SOLMETEC_Allergies (
    AllergySID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    OriginationDateTime timestamp, VerificationDateTime timestamp, allergy text
);

CREATE TABLE App.SOLMETEC_Labs (
    LabChemSID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    LabChemTestName text, LabChemPrintTestName text, LabChemSpecimenDateTime timestamp,
    LabChemResultValue text, units text, abnormal text, RefHigh text, RefLow text,
    LabChemResultNumericValue numeric, LabChemTestSID int
);

CREATE TABLE App.SOLMETEC_Consults (
    ConsultSID bigint PRIMARY KEY, PatientSID int NOT NULL, Sta3n smallint NOT NULL,
    RequestDateTime timestamp, ToRequestServiceName text, ConsultStatus text, ProvisionalDiagnosis text
);

CREATE TABLE App.SOLMETEC_NextOfKin (
    PatientSID int NOT NULL, NextOfKinName text, Relationship text, Phone text, Address text
);

CREATE TABLE App.SOLMETEC_AccessLog (
    LogItemID serial PRIMARY KEY,
    HostName text,
    UserID text,
    AccessDateTime timestamp NOT NULL,
    Action text,
    PatientSid int NOT NULL,
    ElapsedTime double precision NOT NULL,
    DatabaseServerName text
);

CREATE TABLE App.SOLMETEC_Announcements (
    AnnouncementID serial PRIMARY KEY,
    AnnouncementTypeID int NOT NULL,
    Creator text,
    CreationDT timestamp NOT NULL,
    ExpirationDT timestamp NOT NULL,
    Text text
);

CREATE FUNCTION App.SOLMETEC_StationName(sta3n smallint) RETURNS text
LANGUAGE sql STABLE AS $$ SELECT FacilityName FROM App.SOLMETEC_XdwFacilities WHERE FacilityID = $1 $$;

-- Display name of a DOMAIN\user login from the directory.
CREATE FUNCTION App.SOLMETEC_StaffName(userid text) RETURNS text
LANGUAGE sql STABLE AS $$
    SELECT LastName || ', ' || FirstName FROM App.SOLMETEC_XdwUsers
    WHERE lower(NetWorkName) = lower(regexp_replace($1, '^.*\\', ''))
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetPatientBySid(pid int)
RETURNS SETOF App.SOLMETEC_Patients
LANGUAGE sql AS $$ SELECT * FROM App.SOLMETEC_Patients WHERE PatientSid = $1 $$;

CREATE FUNCTION App.SOLMETEC_usp_GetPatientBySSN(SSN text, sta3n int)
RETURNS TABLE (PatientSid int)
LANGUAGE sql AS $$ SELECT PatientSid FROM App.SOLMETEC_Patients WHERE PatientSsn = $1 AND Station = $2 $$;

CREATE FUNCTION App.SOLMETEC_usp_GetPatientsBySSN(SSN text)
RETURNS SETOF App.SOLMETEC_Patients
LANGUAGE sql AS $$ SELECT * FROM App.SOLMETEC_Patients WHERE PatientSsn = $1 ORDER BY Station $$;

-- Empty optional filters match everyone; one row per patient (ICN) across stations.
CREATE FUNCTION App.SOLMETEC_usp_GetPatientsByPartialNameAndSsn(lastFourOfSsn text, lastNameStartsWith text,
    firstNameStartsWith text, firstFiveOfSsn text)
RETURNS TABLE (PatientIcn text, PatientName text, PatientSsn text, DateOfBirth timestamp)
LANGUAGE sql AS $$
    SELECT DISTINCT ON (p.PatientIcn) p.PatientIcn, p.PatientName, p.PatientSsn::text, p.DateOfBirth
    FROM App.SOLMETEC_Patients p
    WHERE right(p.PatientSsn, 4) = $1
      AND lower(split_part(p.PatientName, ',', 1)) LIKE lower($2) || '%'
      AND lower(trim(split_part(p.PatientName, ',', 2))) LIKE lower(coalesce($3, '')) || '%'
      AND left(p.PatientSsn, 5) LIKE coalesce($4, '') || '%'
    ORDER BY p.PatientIcn, p.PatientSid
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetProbs(pid bigint)
RETURNS TABLE (ProblemListSID bigint, Sta3n smallint, StationName text, ICDCode text, ICDVersion text,
               Problem text, SensitiveDx int, AbuseDx int, SickleDx int, HIVDx int)
LANGUAGE sql AS $$
    SELECT ProblemListSID, Sta3n, App.SOLMETEC_StationName(Sta3n), ICDCode, ICDVersion, Problem,
           SensitiveDx, AbuseDx, SickleDx, HIVDx
    FROM App.SOLMETEC_ProblemList WHERE PatientSID = $1 ORDER BY ProblemListSID
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetAppts(pid bigint)
RETURNS TABLE (Sta3n smallint, StationName text, LocationName text, AppointmentDateTime text,
               AppointmentSID bigint, PatientSID int, AppointmentTypeSID smallint, desireddate text,
               CancelNoShowCode text, LocationSID int, PurposeOfVisit text, SchedulingRequestType text,
               CancelDateTime timestamp, AppointmentCancelledFlag text)
LANGUAGE sql AS $$
    SELECT Sta3n, App.SOLMETEC_StationName(Sta3n), LocationName, AppointmentDateTime, AppointmentSID,
           PatientSID, AppointmentTypeSID, desireddate, CancelNoShowCode, LocationSID, PurposeOfVisit,
           SchedulingRequestType, CancelDateTime, AppointmentCancelledFlag
    FROM App.SOLMETEC_Appointments WHERE PatientSID = $1 ORDER BY AppointmentDateTime DESC
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetVAMeds(pid bigint)
RETURNS TABLE (rxoutpatsid bigint, localdrugnamewithdose text, filldate timestamp, qty text,
               FillNumber smallint, maxrefills smallint, sig text, issuedate timestamp, dayssupply int,
               RxStatus text, nextpossiblefilldate text)
LANGUAGE sql AS $$
    SELECT rxoutpatsid, localdrugnamewithdose, filldate, qty, FillNumber, maxrefills, sig, issuedate,
           dayssupply, RxStatus, nextpossiblefilldate
    FROM App.SOLMETEC_VAMeds WHERE PatientSID = $1 ORDER BY issuedate DESC
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetNVAMeds(pid bigint)
RETURNS TABLE (NonVaMedSID bigint, Sta3n smallint, LocalDrugNameWithDose text, MedicationRoute text, Schedule text)
LANGUAGE sql AS $$
    SELECT NonVaMedSID, Sta3n, LocalDrugNameWithDose, MedicationRoute, Schedule
    FROM App.SOLMETEC_NonVAMeds WHERE PatientSID = $1 ORDER BY NonVaMedSID
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetAllergies(pid bigint)
RETURNS TABLE (Sta3n smallint, StationName text, AllergySID bigint, PatientSID int,
               OriginationDateTime timestamp, VerificationDateTime timestamp, allergy text)
LANGUAGE sql AS $$
    SELECT Sta3n, App.SOLMETEC_StationName(Sta3n), AllergySID, PatientSID, OriginationDateTime,
           VerificationDateTime, allergy
    FROM App.SOLMETEC_Allergies WHERE PatientSID = $1 ORDER BY AllergySID
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetLabs(pid bigint)
RETURNS TABLE (Sta3n smallint, StationName text, LabChemSID bigint, LabChemTestName text,
               LabChemPrintTestName text, LabChemSpecimenDateTime timestamp, LabChemResultValue text,
               units text, abnormal text, RefHigh text, RefLow text, LabChemResultNumericValue numeric,
               LabChemTestSID int, PatientSID int)
LANGUAGE sql AS $$
    SELECT Sta3n, App.SOLMETEC_StationName(Sta3n), LabChemSID, LabChemTestName, LabChemPrintTestName,
           LabChemSpecimenDateTime, LabChemResultValue, units, abnormal, RefHigh, RefLow,
           LabChemResultNumericValue, LabChemTestSID, PatientSID
    FROM App.SOLMETEC_Labs WHERE PatientSID = $1 ORDER BY LabChemSpecimenDateTime DESC
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetConsults(pid bigint)
RETURNS TABLE (ConsultSID bigint, Sta3n smallint, RequestDateTime timestamp, ToRequestServiceName text,
               ConsultStatus text, ProvisionalDiagnosis text)
LANGUAGE sql AS $$
    SELECT ConsultSID, Sta3n, RequestDateTime, ToRequestServiceName, ConsultStatus, ProvisionalDiagnosis
    FROM App.SOLMETEC_Consults WHERE PatientSID = $1 ORDER BY RequestDateTime DESC
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetNextOfKin(pid int)
RETURNS TABLE (NextOfKinName text, Relationship text, Phone text, Address text)
LANGUAGE sql AS $$
    SELECT NextOfKinName, Relationship, Phone, Address FROM App.SOLMETEC_NextOfKin WHERE PatientSID = $1
$$;

-- Access log rows with the station of the patient looked at.
CREATE VIEW App.SOLMETEC_AccessLogStations AS
    SELECT l.*, p.Station AS Sta3n FROM App.SOLMETEC_AccessLog l
    LEFT JOIN App.SOLMETEC_Patients p ON p.PatientSid = l.PatientSid;

-- Counts of access-log rows per time group ('day', 'week', 'month' or 'year'), split by the
-- statistic: 'User' per user, 'Station' per station, anything else all together. A null station or
-- user leaves that filter open.
CREATE FUNCTION App.SOLMETEC_usp_UsageData2(timegroup text, statistic text, sta3n text, userID text)
RETURNS TABLE (ID bigint, UserID text, Sta3n smallint, TimeGroup timestamp, N int, StaffName text, Station text)
LANGUAGE sql AS $$
    SELECT row_number() OVER (ORDER BY g.TimeGroup, g.UserID, g.Sta3n), g.UserID, g.Sta3n, g.TimeGroup, g.N,
           App.SOLMETEC_StaffName(g.UserID), App.SOLMETEC_StationName(g.Sta3n)
    FROM (
        SELECT CASE WHEN lower($2) = 'user' THEN l.UserID END AS UserID,
               CASE WHEN lower($2) = 'station' THEN l.Sta3n END AS Sta3n,
               date_trunc(coalesce($1, 'day'), l.AccessDateTime) AS TimeGroup,
               count(*)::int AS N
        FROM App.SOLMETEC_AccessLogStations l
        WHERE ($3 IS NULL OR l.Sta3n = $3::smallint) AND ($4 IS NULL OR lower(l.UserID) = lower($4))
        GROUP BY 1, 2, 3
    ) g
$$;

CREATE FUNCTION App.SOLMETEC_usp_ProductionAccessLogUniqueUsers()
RETURNS TABLE (UserID text, StaffName text)
LANGUAGE sql AS $$
    SELECT DISTINCT l.UserID, App.SOLMETEC_StaffName(l.UserID) FROM App.SOLMETEC_AccessLog l ORDER BY 1
$$;

CREATE FUNCTION App.SOLMETEC_usp_ProductionAccessLogUniqueSta3n()
RETURNS TABLE (Sta3n smallint, Station text)
LANGUAGE sql AS $$
    SELECT DISTINCT l.Sta3n, App.SOLMETEC_StationName(l.Sta3n)
    FROM App.SOLMETEC_AccessLogStations l WHERE l.Sta3n IS NOT NULL ORDER BY 1
$$;

-- Usage per host and user over the last `timeframe` minutes.
CREATE FUNCTION App.SOLMETEC_usp_CurrentUsage(timeframe int)
RETURNS TABLE (HostName text, UserID text, LastLoggedEvent timestamp, MeanLookupTime double precision,
               NumberLookups int, NumberPackages int)
LANGUAGE sql AS $$
    SELECT l.HostName, l.UserID, max(l.AccessDateTime),
           avg(l.ElapsedTime) FILTER (WHERE lower(l.Action) = 'lookup'),
           (count(*) FILTER (WHERE lower(l.Action) = 'lookup'))::int,
           (count(*) FILTER (WHERE lower(l.Action) = 'pdf'))::int
    FROM App.SOLMETEC_AccessLog l
    WHERE l.AccessDateTime >= localtimestamp - make_interval(mins => $1)
    GROUP BY l.HostName, l.UserID ORDER BY 3 DESC
$$;

-- active = 1: the announcements whose period covers now (UTC, as they are written); 0: all.
CREATE FUNCTION App.SOLMETEC_usp_GetAnnouncement(active int)
RETURNS TABLE (AnnouncementID int, AnnouncementType text, Creator text, CreationDT timestamp,
               ExpirationDT timestamp, Text text)
LANGUAGE sql AS $$
    SELECT a.AnnouncementID, CASE a.AnnouncementTypeID WHEN 1 THEN 'Alert' ELSE 'Information' END,
           a.Creator, a.CreationDT, a.ExpirationDT, a.Text
    FROM App.SOLMETEC_Announcements a
    WHERE $1 = 0 OR timezone('utc', now()) BETWEEN a.CreationDT AND a.ExpirationDT
    ORDER BY a.CreationDT DESC, a.AnnouncementID DESC
$$;

-- Users with access-log rows in the last 30 days.
CREATE FUNCTION App.SOLMETEC_UDF_ActiveUserCount()
RETURNS TABLE (ActiveUsers int)
LANGUAGE sql AS $$
    SELECT count(DISTINCT lower(UserID))::int FROM App.SOLMETEC_AccessLog
    WHERE AccessDateTime >= localtimestamp - interval '30 days'
$$;

CREATE FUNCTION App.SOLMETEC_usp_UserCounts()
RETURNS TABLE (Sta3n smallint, Station text, NumberOfUsers int)
LANGUAGE sql AS $$
    SELECT f.Sta3n, App.SOLMETEC_StationName(f.Sta3n), count(DISTINCT f.UserID)::int
    FROM App.SOLMETEC_UserFacilities f GROUP BY f.Sta3n ORDER BY f.Sta3n
$$;

-- Per station: distinct patients looked up, and RefDoc packages (PDF) made.
CREATE FUNCTION App.SOLMETEC_usp_UniqueVeterans()
RETURNS TABLE (ID bigint, District text, VISNFY17 smallint, Sta3n smallint, Station text, RDP int, UniqueVeterans int)
LANGUAGE sql AS $$
    SELECT row_number() OVER (ORDER BY l.Sta3n), f.District, f.VISN, l.Sta3n, f.FacilityName,
           (count(*) FILTER (WHERE lower(l.Action) = 'pdf'))::int, count(DISTINCT l.PatientSid)::int
    FROM App.SOLMETEC_AccessLogStations l
    LEFT JOIN App.SOLMETEC_XdwFacilities f ON f.FacilityID = l.Sta3n
    WHERE l.Sta3n IS NOT NULL
    GROUP BY l.Sta3n, f.District, f.VISN, f.FacilityName
$$;
