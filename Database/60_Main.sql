-- Forms of the build that the main window lists for user 1 (SysForms.GetUserForms in LoadSessionState
-- and BuildRibbonTabs) and opens by their DLL and form names (TFrmMain.Do_Show).
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (9, N'BaseF2.FrmMemoryInfo', N'BaseF2.dll', N'اطلاعات حافظه', 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (10, N'BaseF2.frmUserDesktop', N'BaseF2.dll', N'میز کار کاربر', 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (11, N'UpdateTools.frmUpdateDB', N'UpdateTools.dll', N'به روز رسانی بانک اطلاعات', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 9, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 10, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 11, 1, 1, 1, 1, 1, 1)
GO
