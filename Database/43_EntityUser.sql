-- The users' rights on the voucher entities (SysEntityUser): frmEntityUsers writes them, and the
-- control form (frmControl) lists only the entities its user may see.
CREATE TABLE dbo.SysEntityUser (
    EntityUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EntityId int NOT NULL,
    UserId int NULL,
    DesignationId int NULL,
    FullName nvarchar(200) NULL,
    CanSee bit NOT NULL DEFAULT 0,
    CanEdit bit NOT NULL DEFAULT 0,
    CanDelete bit NOT NULL DEFAULT 0
)
GO
