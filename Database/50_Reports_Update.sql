-- Tables that the database update tool (UpdateTools frmUpdateDB) and the report runs
-- (Reports ExceReport) read and write.

-- The version that a committed update writes (frmUpdateDB.btnUpdate_Click); the database starts at
-- the program's own version (Application.ProductVersion of this build).
CREATE TABLE dbo._DB_VERSION (
    Program nvarchar(20) NOT NULL PRIMARY KEY,
    Version nvarchar(50) NULL,
    _cUpdateDate nvarchar(30) NULL
)
GO

INSERT INTO dbo._DB_VERSION (Program, Version, _cUpdateDate) VALUES ('E10', '0.0.0.0', '')
GO

-- The database's version as the update tool reads it (frmUpdateDB.GetDbVersion: code 101).
CREATE VIEW dbo.[PARAM.Select] AS
SELECT 101 AS CODE, Version AS Value FROM dbo._DB_VERSION WHERE Program = 'E10'
GO

-- Setup values; DelSetupList names the objects that an update must not drop.
CREATE TABLE dbo.iSetup (
    cSetupName nvarchar(100) NOT NULL,
    cFieldValue nvarchar(400) NULL
)
GO

-- One row for each successful report run (ExceReport.ExecReport).
CREATE TABLE dbo.Public_LogPrint (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LoginId int NULL,
    FormId int NULL,
    CrystalReport nvarchar(400) NULL,
    CrystalName nvarchar(400) NULL,
    ReportImplement int NULL,
    PrintCount int NULL,
    PrintTimes int NULL,
    ExpByLoginId int NULL,
    ExpTime datetime NULL
)
GO
