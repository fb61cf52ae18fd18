-- 020_SaleF: the sales part's forms in SysForms, a customer and its opening balance.
INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (20, N'فروش', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (20, 20, N'فروش')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2001, N'SaleF.frmSalePayment', N'SaleF.dll', N'روش های پرداخت', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2001, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2002, N'SaleF.frmCustumerFirstPriod', N'SaleF.dll', N'مانده اول دوره مشتریان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2002, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SaleCustomer (CustomerCode, PersonID, InActive) VALUES (N'1', 1, 0)
GO
INSERT INTO dbo.TrhFirstCustomer (YearID, CustomerId, SaleTypeId, FirstPrice) VALUES (1, 1, 1, 1000)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2003, N'SaleF.FrmSellerChart', N'SaleF.dll', N'چارت فروشندگان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2003, 1, 1, 1, 1, 1, 1)
GO
