-- The message (SMS) templates of the forms (frmRalbetoTemplate, opened from a base form's
-- "other info" menu): the sending settings, the items a form offers, and the templates.
CREATE TABLE dbo.SysRalbetoSetting (
    SysRalbetoSettingID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Caption nvarchar(200) NULL,
    BoundRate int NULL,
    Domain nvarchar(200) NULL,
    OrginalPhones nvarchar(500) NULL,
    SendTimeOut int NULL,
    SenderType int NULL,
    pwd nvarchar(200) NULL,
    usr nvarchar(200) NULL,
    IsActive int NULL,
    IsDefault bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.SysRalbetoItem (
    SysRalbetoItemId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormID int NOT NULL,
    FieldName nvarchar(200) NULL,
    Caption nvarchar(200) NULL
)
GO

CREATE TABLE dbo.SysRalbetoTemplate (
    RalbetoTemplateId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormID int NULL,
    Stat nvarchar(500) NULL,
    TemplateName nvarchar(200) NOT NULL,
    TemplateText nvarchar(max) NULL,
    AutoSend bit NOT NULL DEFAULT 0,
    RalbetoSettingId int NULL,
    VouchergId int NULL
)
GO
