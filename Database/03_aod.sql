-- SOLMETEC schema, part 3: accounting of disclosures (AOD). Each RefDoc package is recorded as a
-- disclosure with the natures of the records it held and any additional objects.
CREATE TABLE App.SOLMETEC_Natures (
    NatureId int PRIMARY KEY,
    NatureName text NOT NULL
);
INSERT INTO App.SOLMETEC_Natures VALUES
    (1, 'Progress Notes'), (2, 'Authorizations'), (3, 'Radiology Reports'), (4, 'Laboratory Results'),
    (5, 'Medications'), (6, 'Problem List'), (7, 'Consults'), (8, 'Appointments'), (9, 'Allergies'),
    (10, 'Other');

CREATE TABLE App.SOLMETEC_Disclosures (
    DisclosureId serial PRIMARY KEY,
    PatientIcn text NOT NULL,
    PatientName text,
    DisclosureDateTime timestamp,
    MadeTo text,
    Purpose text,
    Contents text,
    UserId text,
    Sta3n smallint NOT NULL,
    VISN smallint,
    StationName text
);

CREATE TABLE App.SOLMETEC_DisclosureNatures (
    DisclosureId int NOT NULL REFERENCES App.SOLMETEC_Disclosures,
    NatureId int NOT NULL REFERENCES App.SOLMETEC_Natures,
    PRIMARY KEY (DisclosureId, NatureId)
);

CREATE TABLE App.SOLMETEC_AdditionalObjects (
    AdditionalObjectId serial PRIMARY KEY,
    DisclosureId int NOT NULL REFERENCES App.SOLMETEC_Disclosures,
    ObjectDateString text,
    ObjectType text,
    OtherTypeText text
);

-- A zero station or VISN, a null date or an empty user name leaves that filter open.
CREATE FUNCTION App.SOLMETEC_usp_GetRoiAdminSearch(sta3n int, visn int, startDate timestamp, endDate timestamp, userName text)
RETURNS TABLE (DisclosureId int, DisclosureDateTime timestamp, PatientIcn text, PatientName text, MadeTo text,
               UserId text, Sta3n smallint, StationName text)
LANGUAGE sql AS $$
    SELECT d.DisclosureId, d.DisclosureDateTime, d.PatientIcn, d.PatientName, d.MadeTo, d.UserId, d.Sta3n, d.StationName
    FROM App.SOLMETEC_Disclosures d
    WHERE ($1 = 0 OR d.Sta3n = $1) AND ($2 = 0 OR d.VISN = $2)
      AND ($3 IS NULL OR d.DisclosureDateTime >= $3) AND ($4 IS NULL OR d.DisclosureDateTime <= $4)
      AND (coalesce($5, '') = '' OR lower(d.UserId) = lower($5))
    ORDER BY d.DisclosureDateTime DESC, d.DisclosureId DESC
$$;

-- The users who recorded disclosures at a station.
CREATE FUNCTION App.SOLMETEC_usp_GetUsersByFacility(sta6a int)
RETURNS TABLE (UserId text)
LANGUAGE sql AS $$
    SELECT DISTINCT d.UserId FROM App.SOLMETEC_Disclosures d WHERE d.Sta3n = $1 ORDER BY 1
$$;
