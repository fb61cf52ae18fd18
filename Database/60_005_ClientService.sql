-- ClientService: the forms' rows in SysForms, with the seeded user's access.
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (501, N'ClientService.FrmGetTableData', N'ClientService.dll', N'دریافت اطلاعات جداول', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 501, 1, 1, 1, 1, 1, 1)
GO
