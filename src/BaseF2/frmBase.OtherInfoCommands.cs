/*
 * Handles the extra-info toolbar commands of a base form: linked voucher info, stored PDF scans,
 * the customer account form, alarms, templates, send history and a send event. It also handles
 * window events, key-character substitution, tooltip hints and custom field layout sizing. Each
 * click handler first compares e.Command with its own button and returns for any other command.
 * Most handlers cast this to frmMasterDetail or frmBasicSimple to get the operation class's table
 * id and record key, and they stop with a message while that form is in its new state.
 */
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using DataApp;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Types;

namespace BaseF2;

public partial class frmBase : RadForm
{
	/// <summary>
	/// The base form returns an empty string; derived forms can override it to supply the text.
	/// </summary>
	protected virtual string GetMessFor_Telegram()
	{
		return "";
	}

	private void OnShowOtherInfoClick(object sender, CommandEventArgs e)
	{
		if (e.Command != _btnbaseShowOtherInfo)
		{
			return;
		}
		// Only master-detail forms open the voucher-info window; any other form does nothing here.
		if (this is frmMasterDetail)
		{
			frmMasterDetail frmMasterDetail = this as frmMasterDetail;
			if (frmMasterDetail.FormStat == frmMasterDetail.eFormStat.fsNew)
			{
				// A form in its new state shows message 106002 with showMessage false and opens
				// nothing.
				FData.MiddleLayer.MessageCenter.ShowMessage(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "106002"), showMessage: false);
				return;
			}
			TBaseOperation operationClass = frmMasterDetail.OperationClass;
			int keyValue = operationClass.GetKeyValue();
			TData fData = FData;
			TFormInfo fFormInfo = FFormInfo;
			// The record key goes into one of three slots, chosen by the operation class type, and
			// the other slots stay null. For example, a SaleVoucher with key 42 gives (42, null,
			// null), and any other class gives three nulls.
			FrmOtherVoucherInfo frmOtherVoucherInfo = new FrmOtherVoucherInfo(fData, fFormInfo.FormId, (!(operationClass is BaseOperationClass.SaleVoucher.SaleVoucher)) ? null : new int?(keyValue), (!(operationClass is BaseOperationClass.InvVoucher.InvVoucherHeader)) ? null : new int?(keyValue), (!(operationClass is BaseOperationClass.BuyVoucher.BuyVoucher)) ? null : new int?(keyValue));
			// The new window's handle is registered as the parent form before it is shown; the RALBETO
			// template and sent-history windows follow the same order.
			FData.SetParentForm(frmOtherVoucherInfo.Handle.ToInt32());
			frmOtherVoucherInfo.Show();
		}
	}

	/// <summary>
	/// Handles the stored PDF scan for the current record. With no stored scan it uploads one, with
	/// Ctrl held it deletes the scan, and otherwise it opens the scan.
	/// </summary>
	private void OnShowPDFClick(object sender, CommandEventArgs e)
	{
		if (e.Command != _btnbaseShowPDF)
		{
			return;
		}
		// These stay 0 when the form is neither a master-detail nor a basic-simple form, and the
		// scan lookup then runs with 0 and 0.
		int tableId = 0;
		int headerId = 0;
		if (this is frmMasterDetail)
		{
			frmMasterDetail frmMasterDetail = this as frmMasterDetail;
			if (frmMasterDetail.FormStat == frmMasterDetail.eFormStat.fsNew)
			{
				FData.MiddleLayer.ShowFormatedMess(106007, showDescription: false, showMessageBox: false);
				return;
			}
			tableId = frmMasterDetail.OperationClass.MainOpInfo.TableId;
			headerId = frmMasterDetail.OperationClass.GetKeyValue();
		}
		else if (this is frmBasicSimple)
		{
			if ((this as frmBasicSimple).FormStat == frmBasicSimple.TFormStat.fsNew)
			{
				FData.MiddleLayer.ShowFormatedMess(106007, showDescription: false, showMessageBox: false);
				return;
			}
			tableId = (this as frmBasicSimple).FOperationClass.MainOpInfo.TableId;
			headerId = (this as frmBasicSimple).FOperationClass.GetKeyValue();
		}
		using SysScan sysScan = new SysScan(FData.MiddleLayer);
		DataTable dataTable = sysScan.MainShow(FData.SessionId, -1, tableId, headerId, 1);
		// A null table means the lookup failed. An empty table means no scan exists for this table
		// and header.
		if (dataTable == null)
		{
			FData.MiddleLayer.MessageCenter.ShowMessageError(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "106011"));
			return;
		}
		// With no stored scan, the user picks a PDF file from disk to upload.
		if (dataTable.Rows.Count <= 0)
		{
			using OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = ".pdf";
			openFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			byte[] array = File.ReadAllBytes(openFileDialog.FileName);
			// The limit is 5 × 1024 × 1024 bytes. A larger file is rejected before any scan field
			// is set or inserted.
			if (array.Length > 5242880)
			{
				FData.MiddleLayer.MessageCenter.ShowMessage(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "claimMax5Mb"), showMessage: false);
				return;
			}
			((TBaseOperation.FieldInfo)sysScan.TableId).Value = tableId;
			((TBaseOperation.FieldInfo)sysScan.HeaderId).Value = headerId;
			((TBaseOperation.FieldInfo)sysScan.Tag).Value = 1;
			// TableId, HeaderId and Tag are set on sysScan just above, so the insert stores the
			// file against this record. A return of 0 is treated as failure.
			if (sysScan.MainInsert(FData.SessionId, array) == 0)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "106012"));
			}
		}
		else if (ModifierKeys == Keys.Control)
		{
			// ModifierKeys must equal Control exactly, so Ctrl+Shift takes the open branch
			// instead. The user must confirm before anything is deleted.
			if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "114001")))
			{
				((TBaseOperation.FieldInfo)sysScan.ScanId).Value = dataTable.Rows[0]["ScanId"];
				// The delete uses the ScanId of the first returned row, which is set just above.
				if (!sysScan.MainDelete(FData.SessionId))
				{
					FData.MiddleLayer.MessageCenter.ShowMessageError(MethodBase.GetCurrentMethod()!.GetRealName() + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "106016"));
				}
			}
		}
		else
		{
			// The file name comes from the table and header ids, for example 12_345.pdf. Opening
			// the same record again overwrites that temp file before it is started.
			string fileName = Path.GetTempPath() + "\\" + tableId + "_" + headerId + ".pdf";
			File.WriteAllBytes(fileName, dataTable.Rows[0]["File1"] as byte[]);
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo.FileName = fileName;
			process.EnableRaisingEvents = true;
			process.Start();
		}
	}

	/// <summary>
	/// Opens form 202 with the record's customer id as its argument, but only for a saved record
	/// that has a customer.
	/// </summary>
	private void OnShowAccFormClick(object sender, CommandEventArgs e)
	{
		if (e.Command != _btnbaseShowAccForm)
		{
			return;
		}
		if (this is frmMasterDetail)
		{
			frmMasterDetail frmMasterDetail = this as frmMasterDetail;
			DataRow currentRow = frmMasterDetail.GetCurrentRow();
			// The row must exist and must have a CustomerId column whose value is neither DBNull
			// nor null. Otherwise nothing opens.
			if (frmMasterDetail.FormStat != frmMasterDetail.eFormStat.fsNew && currentRow != null && currentRow.Table.Columns.Contains("CustomerId") && currentRow["CustomerId"] != DBNull.Value && currentRow["CustomerId"] != null)
			{
				FData.CreateForm("", "", "", 202, false, null, Convert.ToInt32(CustomExtensions.ToInt(currentRow["CustomerId"], 0)), null, true, false, null);
			}
		}
		else
		{
			if (!(this is frmBasicSimple))
			{
				return;
			}
			TBaseOperation.FieldInfo fieldInfo = (this as frmBasicSimple).FOperationClass.GetFieldInfo("CustomerId");
			// The simple form's CustomerId field must exist, and its value, converted with a
			// default of 0, must be positive.
			if ((this as frmBasicSimple).FormStat != frmBasicSimple.TFormStat.fsNew && fieldInfo != null && CustomExtensions.ToInt(fieldInfo.Value, 0) > 0)
			{
				FData.CreateForm("", "", "", 202, false, null, CustomExtensions.ToInt(fieldInfo.Value, 0), null, true, false, null);
			}
		}
	}

	/// <summary>
	/// Opens alarm form 710 for the current master-detail record. Other form types get no response.
	/// </summary>
	private void OnShowAlarmClick(object sender, CommandEventArgs e)
	{
		if (e.Command != _btnbaseShowAlarm)
		{
			return;
		}
		if (this is frmMasterDetail)
		{
			frmMasterDetail frmMasterDetail = this as frmMasterDetail;
			DataRow currentRow = frmMasterDetail.GetCurrentRow();
			if (frmMasterDetail.FormStat == frmMasterDetail.eFormStat.fsNew || currentRow == null)
			{
				FData.MiddleLayer.ShowFormatedMess(106004, showDescription: false, showMessageBox: false);
			}
			else
			{
				// The argument array carries the data object, the form id, the record key and the
				// alarm description, in that order.
				FData.CreateForm("", "", "", 710, false, null, null, null, true, false, new object[4]
				{
					FData,
					FFormInfo.FormId,
					frmMasterDetail.OperationClass.GetKeyValue(),
					GetAlarmDesc()
				});
			}
		}
	}

	/// <summary>
	/// The base form returns an empty description; derived forms can override it to supply alarm
	/// text.
	/// </summary>
	protected virtual string GetAlarmDesc()
	{
		return "";
	}

	/// <summary>
	/// Creates or updates the file attachment of type 0 for a header and table. It returns null on
	/// success and a CustomException on any failure, and it never throws.
	/// </summary>
	private CustomException SaveFileAttachment(int AttachmentId, int HeaderId, int TableId, byte[] fileCont)
	{
		CustomException result = null;
		try
		{
			AutoAttachment autoAttachment = new AutoAttachment(FData.MiddleLayer);
			((TBaseOperation.FieldInfo)autoAttachment.HeaderId).Value = HeaderId;
			((TBaseOperation.FieldInfo)autoAttachment.TableId).Value = TableId;
			((TBaseOperation.FieldInfo)autoAttachment.AttachmentType).Value = 0;
			DataTable dataTable = autoAttachment.MainShow(FData.SessionId, HeaderId, TableId, 0);
			if (dataTable == null)
			{
				throw new Exception(MessageClass.GetMessageText(MessageType.MessageError, "165"));
			}
			// With no existing attachment a new file attachment is inserted, and a result of 0 or
			// less counts as failure. Otherwise the AttachmentId passed in by the caller is
			// updated, not the id of the row that was found.
			if (dataTable.Rows.Count == 0)
			{
				if (autoAttachment.MainInsert(FData.SessionId, AutoAttachment.eAttachmentType.File, fileCont) <= 0)
				{
					throw new Exception(MessageClass.GetMessageText(MessageType.MessageOtherMess, "identity"));
				}
			}
			else
			{
				((TBaseOperation.FieldInfo)autoAttachment.AttachmentId).Value = AttachmentId;
				if (!autoAttachment.MainUpdateOnlyInfo(FData.SessionId, AttachmentId, fileCont, null, null))
				{
					throw new Exception(MessageClass.GetMessageText(MessageType.MessageError, "946"));
				}
			}
		}
		catch (Exception ex)
		{
			// Every failure message is prefixed with the text of warning 114001.
			result = new CustomException(MessageClass.GetMessageText(MessageType.WarningMess, "114001") + "\n" + ex.Message);
		}
		return result;
	}

	private void OnShowRalbetoTemplateClick(object sender, CommandEventArgs e)
	{
		if (e.Command == _baseShowRalbetoTemplate)
		{
			frmRalbetoTemplate obj = new frmRalbetoTemplate(FData, FFormInfo.FormId, "");
			FData.SetParentForm(obj.Handle.ToInt32());
			obj.Show();
		}
	}

	/// <summary>
	/// Opens the send-history window for the current record. A master-detail form in its new state
	/// reports 106004, while a simple form reports 106007.
	/// </summary>
	private void OnShowEmailLogClick(object sender, CommandEventArgs e)
	{
		if (e.Command == _baseShowEmailLog)
		{
			int tableId;
			int headerId;
			if (this is frmMasterDetail)
			{
				if ((this as frmMasterDetail).FormStat == frmMasterDetail.eFormStat.fsNew)
				{
					FData.MiddleLayer.ShowFormatedMess(106004, showDescription: false, showMessageBox: false);
					return;
				}
				tableId = (this as frmMasterDetail).OperationClass.MainOpInfo.TableId;
				headerId = (this as frmMasterDetail).OperationClass.GetKeyValue();
			}
			else
			{
				if (!(this is frmBasicSimple))
				{
					return;
				}
				if ((this as frmBasicSimple).FormStat == frmBasicSimple.TFormStat.fsNew)
				{
					FData.MiddleLayer.ShowFormatedMess(106007, showDescription: false, showMessageBox: false);
					return;
				}
				tableId = (this as frmBasicSimple).FOperationClass.MainOpInfo.TableId;
				headerId = (this as frmBasicSimple).FOperationClass.GetKeyValue();
			}
			frmHistorySentOP obj = new frmHistorySentOP(FData, tableId, headerId, false);
			FData.SetParentForm(obj.Handle.ToInt32());
			obj.Show();
		}
	}

	private void OnShowRalbetoSendClick(object sender, CommandEventArgs e)
	{
		if (e.Command == _baseShowRalbetoSend)
		{
			// When no handler is subscribed, nothing happens.
			ButtonRalbetoClick?.Invoke(this, new EventArgs());
		}
	}

	/// <summary>
	/// On first show, writes the form log unless the form was loaded minimally. It then shrinks a
	/// non-maximized form to fit the MDI client; for example, a 700-pixel-high form in a 600-pixel
	/// client becomes 595 pixels high.
	/// </summary>
	private void frmBase_Shown(object sender, EventArgs e)
	{
		if (!DesignMode)
		{
			Invalidate();
			if (!_MinimumLoadForm && !DesignMode)
			{
				AddFormLogInfo();
			}
			if (base.WindowState != FormWindowState.Maximized && FData != null && FData.MainMdiClient != null)
			{
				if (base.Height > FData.MainMdiClient.Height)
				{
					base.Height = FData.MainMdiClient.Height - 5;
				}
				if (base.Width > FData.MainMdiClient.Width)
				{
					base.Width = FData.MainMdiClient.Width - 5;
				}
			}
		}
	}

	private void OnResize(object sender, EventArgs e)
	{
		// Minimizing the form hides it. The handle check skips resize events that arrive before
		// the window exists.
		if (IsHandleCreated && base.WindowState == FormWindowState.Minimized)
		{
			Hide();
		}
	}

	/// <summary>
	/// Returns the stored form id and isDefault true when the first stored row's FormName equals
	/// this form's runtime type name, ignoring case. Otherwise it returns the control Name and
	/// false. Any exception is shown to the user and returns false.
	/// </summary>
	private bool GetFormIdentifier(out bool isDefault, out string formId)
	{
		bool result = false;
		isDefault = false;
		formId = string.Empty;
		try
		{
			int id = FFormInfo.FormId;
			SysForms sysForms = new SysForms(FData.MiddleLayer);
			TBaseOperation.TMethodInfo addInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			addInfo.Filters!.AddManualFilters("FormId", id);
			DataTable userForms = sysForms.GetUserForms(FData.SessionId, 10000000, includeAddData: false, addInfo);
			if (userForms == null)
			{
				throw new Exception("Error Found");
			}
			if (userForms.Rows[0][((TBaseOperation.FieldInfo)sysForms.FormName).GridFieldName].ToString().ToLower() == GetType().ToString().ToLower())
			{
				formId = id.ToString();
				isDefault = true;
			}
			else
			{
				formId = Name;
				isDefault = false;
			}
			result = true;
		}
		catch (Exception exception)
		{
			result = false;
			FData.MiddleLayer.MessageCenter.ShowMessage(exception.Message);
		}
		return result;
	}

	protected void ShowUserAccessForm()
	{
		SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
		// Only Root, Modir and Admin user types open the access form, which receives the data
		// object and this form. Every other user type gets a message instead.
		if (sessionInfo.UserType == eUserType.Root || sessionInfo.UserType == eUserType.Modir || sessionInfo.UserType == eUserType.Admin)
		{
			FData.CreateForm("BaseF2.dll", "BaseF2.frmUserAccessForm", "دسترسی کاربران به " + Text, 0, false, base.Icon, null, null, true, false, new object[2] { FData, this });
		}
		else
		{
			FData.MiddleLayer.MessageCenter.ShowMessage("شما هیچ دسترسی به این فرم ندارید", showMessage: false);
		}
	}

	/// <summary>
	/// Binds a named field of the operation class to a control property. If the field is not found,
	/// it shows an error and returns false without binding.
	/// </summary>
	protected bool SetCustomAddRelation(TBaseOperation bp, string FieldInfoName, Control con, string PropertyName)
	{
		TBaseOperation.FieldInfo fieldInfo = bp.GetFieldInfo(FieldInfoName);
		if (fieldInfo == null)
		{
			FData.MiddleLayer.MessageCenter.ShowMessage("Error- this field info also can't be null   for customAddRelation ::fieldName is = " + FieldInfoName + "  SetCustomAddRelation::" + MethodBase.GetCurrentMethod()!.DeclaringType!.FullName + ": " + MessageClass.GetMessageText(MessageType.MessageTableInfo, "103005"), showMessage: false);
			return false;
		}
		bp.AddRealation(fieldInfo, con, PropertyName);
		return true;
	}

	private void OnActivated(object sender, EventArgs e)
	{
		if (!DesignMode && FData != null && FData.SetFormActiveAction != null)
		{
			// The form handle is passed on only for forms shown in the toolbar, and only when the
			// callback is set.
			if (ShowFormInToolBar)
			{
				FData.SetFormActiveAction(base.Handle);
			}
		}
	}

	protected virtual void OnPrintshortcut(object Sender)
	{
	}

	private void OnGetControlWhenHandExist(object sender, ToolTipPopUpEventArgs e)
	{
		// Only CustomEdit controls get a hint, and GetControlHint supplies its text.
		if (e.AssociatedControl is CustomControls.CustomEdit)
		{
			e.ToolTipSettings.Text = GetControlHint(e.AssociatedControl);
		}
	}

	protected virtual string GetControlHint(Control AssociatedControl)
	{
		// A field masked with '*' returns an empty hint, so its contents never appear in a
		// tooltip.
		if (AssociatedControl is CustomControls.CustomEdit && (AssociatedControl as CustomControls.CustomEdit).PasswordChar != '*')
		{
			return (AssociatedControl as CustomControls.CustomEdit).Text;
		}
		return "";
	}

	public void SetFormId(int formId)
	{
		FFormInfo.FormId = formId;
	}

	public virtual int GetFormId()
	{
		return FFormInfo.FormId;
	}

	public void SetCrmStat(int StatId, string StatDesc)
	{
		_CrmFormStatId = StatId;
		_CrmStatDesc = StatDesc;
	}

	private void OnKeyPress(object sender, KeyPressEventArgs e)
	{
		int keyChar = e.KeyChar;
		// The typed character is looked up in ReplaceChar_Source and replaced by the character at
		// the same index in ReplaceChar_Dest. For example, if the key is at index 3 of the source,
		// it becomes the destination's character at index 3.
		int num = FData.ReplaceChar_Source.IndexOf((char)keyChar);
		if (num >= 0)
		{
			e.KeyChar = (char)FData.ReplaceChar_Dest[num];
		}
	}

	/// <summary>
	/// The base form returns 0, which makes SetCustomSize fall back to the stored FixedSizeHeight.
	/// </summary>
	protected virtual int GetCustomFieldsHeight()
	{
		return 0;
	}

	protected void SetCustomSize(TableLayoutPanel fParent, Control Holder)
	{
		// Reads the custom-fields layout row for this form's id. With no row, the panel is left
		// unchanged.
		DataTable dataTable = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Select * from CustomFormFields(nolock) where CustomFormFieldId = " + GetCustomFieldsFormId(), out string _);
		try
		{
			if (dataTable == null || dataTable.Rows.Count <= 0)
			{
				return;
			}
			DataRow dataRow = dataTable.Rows[0];
			int customFieldsHeight = GetCustomFieldsHeight();
			// A positive Height marks the form as fixed-size and sizes Holder, or fParent when
			// Holder is null. A positive GetCustomFieldsHeight value overrides the stored height.
			if (CustomExtensions.ToInt(dataRow["Height"], 0) > 0)
			{
				_CustomFieldFixedSize = true;
				if (Holder == null)
				{
					fParent.Height = ((customFieldsHeight > 0) ? customFieldsHeight : CustomExtensions.ToInt(dataRow["FixedSizeHeight"], 0));
				}
				else
				{
					Holder.Height = ((customFieldsHeight > 0) ? customFieldsHeight : CustomExtensions.ToInt(dataRow["FixedSizeHeight"], 0));
				}
			}
			if (CustomExtensions.ToInt(dataRow["ColCount"], 0) > 0)
			{
				fParent.ColumnCount = CustomExtensions.ToInt(dataRow["ColCount"], 0);
				// Each column gets an equal share of 100 percent, rounded to whole numbers. For
				// example, 3 columns get 33 each, and 8 columns get 12 each because
				// Math.Round(12.5) rounds to the even number 12.
				int num = Convert.ToInt32(Math.Round(100.0 / (double)fParent.ColumnCount, 0));
				for (int i = 0; i < fParent.ColumnCount; i++)
				{
					// Missing styles are added when the panel has fewer styles than columns. Any
					// styles beyond the column count are left untouched.
					if (i >= fParent.ColumnStyles.Count)
					{
						fParent.ColumnStyles.Add(new ColumnStyle());
					}
					fParent.ColumnStyles[i].SizeType = SizeType.Percent;
					fParent.ColumnStyles[i].Width = num;
				}
			}
		}
		finally
		{
			// The finally block disposes the table on every path, including the early return when
			// no row is found.
			if (dataTable != null)
			{
				((IDisposable)dataTable).Dispose();
			}
		}
	}
}
