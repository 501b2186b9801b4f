-- SOLMETEC schema (PostgreSQL dialect, run through the SQL Server stand-in): users, facilities,
-- divisions and stations. Every SQL Server procedure is a function of the same name; names are
-- compared case-insensitively, as SQL Server's default collation does.
CREATE SCHEMA IF NOT EXISTS App;

-- Directory (data warehouse) users and the facilities each customer id may access.
CREATE TABLE App.SOLMETEC_XdwUsers (
    NetWorkName text PRIMARY KEY,
    LastName text,
    FirstName text,
    LCustomerID int,
    Email text,
    DateAdded timestamp,
    InferredSta3n smallint,
    ADLoginInferredSta3n smallint
);

CREATE TABLE App.SOLMETEC_XdwFacilities (
    FacilityID smallint PRIMARY KEY,
    FacilityName text NOT NULL,
    VISN smallint,
    District text
);

CREATE TABLE App.SOLMETEC_XdwCustomerFacilities (
    LCustomerID int NOT NULL,
    FacilityID smallint NOT NULL REFERENCES App.SOLMETEC_XdwFacilities,
    PRIMARY KEY (LCustomerID, FacilityID)
);

-- Application users and their stored authorizations per station.
CREATE TABLE App.SOLMETEC_UsersV2 (
    UserId serial PRIMARY KEY,
    UserName text NOT NULL,
    CanAnnounce boolean NOT NULL DEFAULT false,
    CanReport boolean NOT NULL DEFAULT false
);
CREATE UNIQUE INDEX ON App.SOLMETEC_UsersV2 (lower(UserName));

CREATE TABLE App.SOLMETEC_UserFacilities (
    UserID int NOT NULL REFERENCES App.SOLMETEC_UsersV2,
    Sta3n smallint NOT NULL,
    Sta6a text,
    LastAuthDateTime timestamp,
    ViaB boolean,
    admin boolean NOT NULL DEFAULT false,
    PRIMARY KEY (UserID, Sta3n)
);

CREATE TABLE App.SOLMETEC_Users (
    ID int PRIMARY KEY,
    Sta3n smallint
);

CREATE TABLE App.SOLMETEC_Stations (
    Sta3n smallint PRIMARY KEY,
    StationName text,
    Address text,
    Phone text,
    Fax text
);

CREATE TABLE App.SOLMETEC_Divisions (
    Sta6a text PRIMARY KEY,
    Sta3n smallint NOT NULL,
    DivisionName text NOT NULL
);

CREATE FUNCTION App.SOLMETEC_usp_GetXdwUser(username text)
RETURNS TABLE (NetWorkName text, LastName text, FirstName text, LCustomerID int, Email text,
               DateAdded timestamp, InferredSta3n smallint, ADLoginInferredSta3n smallint)
LANGUAGE sql AS $$
    SELECT u.NetWorkName, u.LastName, u.FirstName, u.LCustomerID, u.Email, u.DateAdded,
           u.InferredSta3n, u.ADLoginInferredSta3n
    FROM App.SOLMETEC_XdwUsers u WHERE lower(u.NetWorkName) = lower(username)
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetXdwFacility(LCustomerID int)
RETURNS TABLE (FacilityID smallint, FacilityName text, VISN smallint, District text)
LANGUAGE sql AS $$
    SELECT f.FacilityID, f.FacilityName, f.VISN, f.District
    FROM App.SOLMETEC_XdwFacilities f
    JOIN App.SOLMETEC_XdwCustomerFacilities c ON c.FacilityID = f.FacilityID
    WHERE c.LCustomerID = $1
    ORDER BY f.FacilityID
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetXdwFacilityBySta3n(Sta3n int)
RETURNS TABLE (FacilityID smallint, FacilityName text, VISN smallint, District text)
LANGUAGE sql AS $$
    SELECT f.FacilityID, f.FacilityName, f.VISN, f.District
    FROM App.SOLMETEC_XdwFacilities f WHERE f.FacilityID = $1
$$;

-- Returns the application user, creating the row on first sight.
CREATE FUNCTION App.SOLMETEC_usp_GetOrCreateUser(UserName text)
RETURNS TABLE (UserId int, UserName text, CanAnnounce boolean, CanReport boolean)
LANGUAGE sql AS $$
    INSERT INTO App.SOLMETEC_UsersV2 (UserName)
    SELECT $1 WHERE NOT EXISTS (SELECT 1 FROM App.SOLMETEC_UsersV2 u WHERE lower(u.UserName) = lower($1));
    SELECT u.UserId, u.UserName, u.CanAnnounce, u.CanReport
    FROM App.SOLMETEC_UsersV2 u WHERE lower(u.UserName) = lower($1)
$$;

-- 1 when the user is an administrator (release of information) at any station, else 0.
CREATE FUNCTION App.SOLMETEC_usp_GetAuthorizedROIAdminUser(UserName text)
RETURNS TABLE (Authorized int)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (
        SELECT 1 FROM App.SOLMETEC_UserFacilities f
        JOIN App.SOLMETEC_UsersV2 u ON u.UserId = f.UserID
        WHERE lower(u.UserName) = lower($1) AND f.admin) THEN 1 ELSE 0 END
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetDivisions(sta3n int)
RETURNS TABLE (Sta6a text, DivisionName text)
LANGUAGE sql AS $$
    SELECT d.Sta6a, d.DivisionName FROM App.SOLMETEC_Divisions d WHERE d.Sta3n = $1 ORDER BY d.Sta6a
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetDivision(sta6a text)
RETURNS TABLE (Sta6a text, DivisionName text)
LANGUAGE sql AS $$
    SELECT d.Sta6a, d.DivisionName FROM App.SOLMETEC_Divisions d WHERE lower(d.Sta6a) = lower($1)
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetVisn()
RETURNS TABLE (ID smallint, VISNFY17 smallint)
LANGUAGE sql AS $$
    SELECT f.FacilityID, f.VISN FROM App.SOLMETEC_XdwFacilities f ORDER BY f.FacilityID
$$;

CREATE FUNCTION App.SOLMETEC_usp_GetFacilityByVisnId()
RETURNS TABLE (Sta3n smallint, FacilityName text, VISN smallint)
LANGUAGE sql AS $$
    SELECT f.FacilityID, f.FacilityName, f.VISN FROM App.SOLMETEC_XdwFacilities f ORDER BY f.VISN, f.FacilityID
$$;
