-- A user's saved settings (MHMiddle UserSetting): grid layouts, selections, form sizes,
-- report layouts, the visual style and other values of a form.
CREATE TABLE dbo.UserSetting (
    UserSettingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    PlaceId int NOT NULL DEFAULT 0,
    Kind int NOT NULL,
    FormName nvarchar(200) NOT NULL,
    ControlName nvarchar(200) NOT NULL,
    MethodName nvarchar(400) NOT NULL,
    SettingValue nvarchar(max) NULL,
    GridSetup varbinary(max) NULL
)
GO
