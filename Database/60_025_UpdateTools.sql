-- UpdateTools: the forms' rows in SysForms, with the seeded user's access.
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2501, N'UpdateTools.frmUpdateDB', N'UpdateTools.dll', N'به روز رسانی بانک اطلاعاتی', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2501, 1, 1, 1, 1, 1, 1)
GO
