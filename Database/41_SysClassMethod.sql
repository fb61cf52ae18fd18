-- The classes and methods that the forms' controls call: every base form reads them when it opens
-- (TMiddleLayer.GetClassMethod through SysClassMethod).
CREATE TABLE dbo.SysClassMethod (
    SysClassMethodId int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
