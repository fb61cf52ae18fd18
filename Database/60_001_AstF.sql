-- 001_AstF: the fixed assets' groups and places (BaseOperationClass.Ast), and the part's forms in SysForms.
CREATE TABLE dbo.AstAssetGroup (
    AssetGroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetGroupCode int NULL,
    AssetGroupDesc nvarchar(200) NULL,
    AssetsroupDescL nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AstAssetPlace (
    AssetPlaceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetPlaceCode nvarchar(50) NULL,
    AssetPlaceDesc nvarchar(200) NULL,
    InActive bit NULL,
    PlaceFatherId int NULL,
    PlaceLevel int NULL
)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (61, N'اموال', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (61, 61, N'اموال')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (101, N'AstF.frmAssetGroup', N'AstF.dll', N'گروههای دارائی ثابت', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 101, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (102, N'AstF.frmAstSettingPlace', N'AstF.dll', N'محل های دارائی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 102, 1, 1, 1, 1, 1, 1)
GO
