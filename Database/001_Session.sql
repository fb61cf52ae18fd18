-- Tables that logging in and opening a session read and write (MHSession TSession.Login):
-- the user query, the custom-password check on SyColumns, and the LogLogin row (insert, ErrorTime update).
CREATE TABLE dbo.SyUser (
    SyUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SyUserYearId int NOT NULL,
    SyUserUserType int NOT NULL,
    syUserDirectLogin bit NOT NULL DEFAULT 0,
    syUserName nvarchar(100) NOT NULL,
    syUserBorkerName tinyint NULL,
    ChangePasswordInFirstLogin bit NULL,
    syUserProvince int NULL,
    syUserCity int NULL,
    syuserPermissions nvarchar(10) NULL,
    syUserErase bit NOT NULL DEFAULT 0,
    syUserUserName nvarchar(200) NOT NULL,
    syUserWindowsUserName nvarchar(200) NULL,
    syUserPass nvarchar(200) NOT NULL
)
GO

CREATE TABLE dbo.SyColumns (
    syColTableName nvarchar(128) NOT NULL,
    syColColName nvarchar(128) NOT NULL,
    syColErase bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.LogLogin (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserIDS int NULL,
    UserId int NULL,
    PlaceIP nvarchar(200) NULL,
    ErrorTime datetime NULL,
    Logout bit NOT NULL DEFAULT 0
)
GO

-- User "admin" with password "admin": both are stored as TSession.Login compares them,
-- MHEncDec.TEncryption.Encrypt(text, MiddleLayer.UserKey1()).
INSERT INTO dbo.SyUser (SyUserYearId, SyUserUserType, syUserDirectLogin, syUserName, syUserBorkerName, ChangePasswordInFirstLogin, syuserPermissions, syUserErase, syUserUserName, syUserPass)
VALUES (1, 1, 0, N'Admin', 0, 0, N'111', 0, N'4L/7S1BmYtI=', N'4L/7S1BmYtI=')
GO
