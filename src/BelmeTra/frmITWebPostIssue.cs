/*
 * A form for entering and browsing web post issue records, built on a base form that binds fields
 * of an operation object to controls. The constructor ties each record field to its control and
 * gives each search box its data source. Picking a post title fills the post link, key word and a
 * software id, and picking a link word fills its link address. On a grid row change, the row's
 * comma-separated spatial key ids are loaded into the multi-select search box, and on insert they
 * are joined back into one string. In the three link fields, Ctrl+V can replace text containing
 * ".ir" with the percent-decoded clipboard text.
 */
namespace BelmeTra
{
	#region using ...;
	using System;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using BaseF2;
	using BaseOperationClass.Common;
	using Types;
	using BaseOperationClass;
	using CustomControls;
	using DataApp;
	using Janus.Windows.EditControls;
	using CustomExtensions = Types.CustomExtensions;
	#endregion
	public partial class frmITWebPostIssue : frmBasicSimple
	{
		#region FrmOperationClass
		private ComITWebPostIssue mclsWebPostIssue;
		private ComITKeyWebInfoHeader mclsKeyWebInfoHeader;
		private ComITWebKeySpatial mclsWebKeySpatial;
		/// <summary>
		/// Created on first use in ShowWebInfoHeader and kept apart from the instance that feeds
		/// the post title search box.
		/// </summary>
		private ComITKeyWebInfoHeader mclsKeyWebInfoHeaderDesc;
		/// <summary>
		/// Feeds only sbWebKeySpatial, filtered by the selected header, while mclsWebKeySpatial
		/// feeds both link word boxes unfiltered.
		/// </summary>
		private ComITWebKeySpatial mclsWebKeySpatialSearch;
		private User mclsUser;
		#endregion
		/// <summary>
		/// Set from the software id column of the chosen post title row, with 0 when that value
		/// cannot be read.
		/// </summary>
		protected int _SoftwareId = 0;
		/// <summary>
		/// True from a Ctrl+V key press in a link field until that field's next text change;
		/// SetClipVal acts only while it is set.
		/// </summary>
		protected bool _ControlV = false;

		#region Constructors
		public frmITWebPostIssue()
		{
			InitializeComponent();
		}
		public frmITWebPostIssue(TData AData)
			: base(AData)
		{
			InitializeComponent();
			mclsWebPostIssue = new ComITWebPostIssue(FData.MiddleLayer);
			mclsKeyWebInfoHeader = new ComITKeyWebInfoHeader(FData.MiddleLayer);
			mclsUser = new User(FData.MiddleLayer);
			mclsWebKeySpatial = new ComITWebKeySpatial(FData.MiddleLayer);
			mclsWebKeySpatialSearch = new ComITWebKeySpatial(FData.MiddleLayer);
			// The base form saves and loads through FOperationClass, so every AddRealation below
			// binds a field of mclsWebPostIssue to a control.
			FOperationClass = mclsWebPostIssue;
			FOperationClass.AddRealation(mclsWebPostIssue.VoucherDesc, txtVoucherDesc);
			FOperationClass.AddRealation(mclsWebPostIssue.KeyWord, txtKeyWord);
			FOperationClass.AddRealation(mclsWebPostIssue.LinkAddress3, txtLinkAddress3);
			FOperationClass.AddRealation(mclsWebPostIssue.LinkAddress4, txtLinkAddress4);
			FOperationClass.AddRealation(mclsWebPostIssue.Meta, txtMeta);
			FOperationClass.AddRealation(mclsWebPostIssue.PostLink, txtPostLink);
			FOperationClass.AddRealation(mclsWebPostIssue.Quotation, txtQuotation);
			FOperationClass.AddRealation(mclsWebPostIssue.QuotationLink, txtQuotationLink);
			FOperationClass.AddRealation(mclsWebPostIssue.SpatialWord, txtSpatialWord);


			FOperationClass.AddRealation(mclsWebPostIssue.IsLastOk,chkIsLastOk);
			FOperationClass.AddRealation(mclsWebPostIssue.IsOk,chkIsOk);

			#region MethodInfoKeyWebInfoHeader
			var mclsMethodKeyWebInfoHeaderGroupHead = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// Built once and captured by the delegate below, so every post title search uses the
			// same manual filter with the value 0 on the customer id column.
			mclsMethodKeyWebInfoHeaderGroupHead.Filters.AddManualFilters(mclsKeyWebInfoHeader.CustomerId.GridFieldName, 0);
			#endregion

			FOperationClass.AddRealation(mclsWebPostIssue.KeyWebInfoHeaderId, sbKeyWebInfoHeader);
			FOperationClass.AddRealation(mclsWebPostIssue.PostTitle, sbKeyWebInfoHeader);
			// The typed filter text is not passed on; the query depends only on the captured
			// filter.
			sbKeyWebInfoHeader.MethodGetData = delegate(string filterStr) { return mclsKeyWebInfoHeader.MainShow(FData.SessionId, mclsMethodKeyWebInfoHeaderGroupHead); };
			sbKeyWebInfoHeader.SetDataGrid = mclsKeyWebInfoHeader.SetDataGrid1;
			sbKeyWebInfoHeader.KeyFieldName = mclsKeyWebInfoHeader.KeyFieldName;
			sbKeyWebInfoHeader.Desc1FieldName = mclsKeyWebInfoHeader.PostTitle.GridFieldName;
			FOperationClass.AddRealation(mclsWebPostIssue.PostTitle, sbKeyWebInfoHeader);

			#region SearchBoxLinkSpatial

			sbWebKeySpatial.MethodGetData = delegate(string filterStr) {
				TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
				// The header id is read when the search runs, so the spatial key list follows
				// whichever post title is selected at that moment.
				methodInfo.Filters.AddManualFilters(mclsWebKeySpatialSearch.KeyWebInfoHeaderId.GridFieldName, sbKeyWebInfoHeader.KeyValue, Types.FilterInfo.eOperationType.Equal);
				return mclsWebKeySpatialSearch.MainShow(FData.SessionId, methodInfo);
			};
			sbWebKeySpatial.SetDataGrid = mclsWebKeySpatialSearch.SetDataGrid1;
			sbWebKeySpatial.KeyFieldName = mclsWebKeySpatialSearch.KeyFieldName;
			sbWebKeySpatial.Desc1FieldName = mclsWebKeySpatialSearch.KeyValue.GridFieldName;
			#endregion
			#region SearchBoxUserWordPress

			// Two fields share one search box: the id and the display name of the user.
			FOperationClass.AddRealation(mclsWebPostIssue.UserWordPressId, sbUserWordPress);
			FOperationClass.AddRealation(mclsWebPostIssue.UserWordPressName, sbUserWordPress);
			sbUserWordPress.MethodGetData = delegate(string filterStr) { return mclsUser.MainShowSelect(FData.SessionId); };
			sbUserWordPress.SetDataGrid = mclsUser.SetDataGrid1;
			sbUserWordPress.KeyFieldName = mclsUser.KeyFieldName;
			sbUserWordPress.Desc1FieldName = mclsUser.PersonFullName.GridFieldName;
			#endregion
			#region SearchBoxLinkWord1
			FOperationClass.AddRealation(mclsWebPostIssue.LinkWordId3, sbLinkWord3);
			FOperationClass.AddRealation(mclsWebPostIssue.LinkWordId3Desc, sbLinkWord3);
			// Both link word boxes query the same object with no filter, so they offer the same
			// list of spatial keys.
			sbLinkWord3.MethodGetData = delegate(string filterStr) { return mclsWebKeySpatial.MainShow(FData.SessionId); };
			sbLinkWord3.SetDataGrid = mclsWebKeySpatial.SetDataGrid1;
			sbLinkWord3.KeyFieldName = mclsWebKeySpatial.KeyFieldName;
			sbLinkWord3.Desc1FieldName = mclsWebKeySpatial.KeyValue.GridFieldName;
			#endregion
			#region SearchBoxLinkWord2
			FOperationClass.AddRealation(mclsWebPostIssue.LinkWordId4, sbLinkWord4);
			FOperationClass.AddRealation(mclsWebPostIssue.LinkWordId4Desc, sbLinkWord4);
			sbLinkWord4.MethodGetData = delegate(string filterStr) { return mclsWebKeySpatial.MainShow(FData.SessionId); };
			sbLinkWord4.SetDataGrid = mclsWebKeySpatial.SetDataGrid1;
			sbLinkWord4.KeyFieldName = mclsWebKeySpatial.KeyFieldName;
			sbLinkWord4.Desc1FieldName = mclsWebKeySpatial.KeyValue.GridFieldName;
			#endregion
			base._ReadOnlyColor = Color.Gainsboro;
		}
		#endregion

		#region Events
		private void sbKeyWebInfoHeader_Selected(object sender, SearchFormOutputData outputData)
		{
			// Only the first selected row is used; an empty selection leaves all fields as they
			// were.
			if (outputData.SelectRowCount == 0) return;
			_SoftwareId = CustomExtensions.ToInt(outputData.SelectRow.Rows[0][mclsKeyWebInfoHeader.SoftwareId.GridFieldName], 0);
			txtPostLink.Text = CustomExtensions.ToStringDBNULL(outputData.SelectRow.Rows[0][mclsKeyWebInfoHeader.PostLink.GridFieldName]);
			txtKeyWord.Text = CustomExtensions.ToStringDBNULL(outputData.SelectRow.Rows[0][mclsKeyWebInfoHeader.KeyWord.GridFieldName]);
		}
		private void sbLinkWord3_Selected(object sender, SearchFormOutputData outputData)
		{
			if (outputData.SelectRowCount == 0) return;
			txtLinkAddress3.Text = CustomExtensions.ToStringDBNULL(outputData.SelectRow.Rows[0][mclsWebKeySpatial.LinkAddress.GridFieldName]);
		}
		private void sbLinkWord4_Selected(object sender, SearchFormOutputData outputData)
		{
			if (outputData.SelectRowCount == 0) return;
			txtLinkAddress4.Text = CustomExtensions.ToStringDBNULL(outputData.SelectRow.Rows[0][mclsWebKeySpatial.LinkAddress.GridFieldName]);
		}
		private void frmITWebPostIssue_Load(object sender, EventArgs e)
		{

		}
		private void MainGrid_CurrentRowChanged(DataRow FocusedRow)
		{
			if (FocusedRow == null) return;
			// Clears any pending paste flag so it does not carry over to the newly focused row.
			_ControlV = false;
			if (FocusedRow != null && CustomExtensions.ToStringDBNULL(FocusedRow[mclsWebPostIssue.WebKeySpatialIds.GridFieldName]) != "")
			{
				// For example "12,15" becomes { "12", "15" }, with the ids kept as strings rather
				// than numbers.
				object[] selectid = CustomExtensions.ToStringDBNULL(FocusedRow[mclsWebPostIssue.WebKeySpatialIds.GridFieldName]).Split(',').Select(s => (object)s).ToArray();
				sbWebKeySpatial.KeyValue = selectid;
			}
			else
			{
				// An empty or DBNull id list clears the box so it does not keep the previous row's
				// keys.
				sbWebKeySpatial.ClearAllField();
			}
			// Looks up the header description by the issue's header id, and an id that cannot be read
			// is sent as 0.
			ShowWebInfoHeader(CustomExtensions.ToInt(FocusedRow[mclsWebPostIssue.KeyWebInfoHeaderId.GridFieldName], 0));
		}
		#endregion
		#region Methods
		/// <summary>
		/// Fills the spatial key box's description and the code box from the header's Title and
		/// Code columns. A null result from the lookup is taken as failure and shows the error
		/// message. An empty table returns early and leaves both controls showing their earlier
		/// values.
		/// </summary>
		void ShowWebInfoHeader(int InfoHeaderId)
		{
			if (mclsKeyWebInfoHeaderDesc == null)
			{
				mclsKeyWebInfoHeaderDesc = new BaseOperationClass.Common.ComITKeyWebInfoHeader(FData.MiddleLayer);
			}
			if (mclsKeyWebInfoHeaderDesc.GetITKeyWebInfoHeaderDesc(FData.SessionId, InfoHeaderId, true) == null)
			{
				FData.ShowMessageError();
				return;
			}

			if (mclsKeyWebInfoHeaderDesc.MainTable.Rows.Count == 0)
			{
				return;
			}
			sbWebKeySpatial.Desc1Value = CustomExtensions.ToStringDBNULL(mclsKeyWebInfoHeaderDesc.MainTable.Rows[0]["Title"]);
			txtCode.Text = CustomExtensions.ToStringDBNULL(mclsKeyWebInfoHeaderDesc.MainTable.Rows[0]["Code"]);
		}
		protected override int DoInsert(long SessionId)
		{
			// Must run before base.DoInsert so the joined ids are already in the field when the
			// record is saved.
			AddKeyWId();
			return base.DoInsert(SessionId);
		}
		/// <summary>
		/// Joins the selected keys with commas, so { "12", "15" } becomes "12,15". A null KeyValue
		/// leaves the field's previous value untouched.
		/// </summary>
		private void AddKeyWId()
		{
			if (sbWebKeySpatial.KeyValue != null)
			{
				mclsWebPostIssue.WebKeySpatialIds.Value =
					string.Join(",", (sbWebKeySpatial.KeyValue as object[]).Select(t => t.ToString()).ToArray());
			}
		}

		protected override bool SetNewMode(bool IsResetBinding)
		{
			var ss = base.SetNewMode(IsResetBinding);
			if (ss)
			{
				// Runs only when the base form accepts new mode, and resets the spatial keys and
				// code left from the last shown row.
				sbWebKeySpatial.ClearAllField();
				txtCode.Text = "";
				sbWebKeySpatial.MultiSelect = true;
				btnSpatial.Enabled = sbWebKeySpatial.Enabled = true;
				MainGrid.GetCurrentRow();
			}

			return ss;
		}
		/// <summary>
		/// Returns null when the clipboard holds no Unicode text.
		/// </summary>
		public string SwapClipboardHtmlText()
		{
			string bText = null;
			if (Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				bText = Clipboard.GetText(TextDataFormat.UnicodeText);
			}
			return bText;
		}
		/// <summary>
		/// Acts only when all three checks pass: the flag is set, the field's text contains ".ir",
		/// and the clipboard has text. It then replaces the whole field text with the clipboard
		/// text percent-decoded, so "%20" becomes a space.
		/// </summary>
		private void SetClipVal(object Sender)
		{
			if (!_ControlV) return;
			if (!(Sender as CustomControls.CustomEdit).Text.Contains(".ir")) return;
			var sss = SwapClipboardHtmlText();
			if (sss == null) return;
			(Sender as CustomControls.CustomEdit).Text = System.Uri.UnescapeDataString(sss);
		}
		private void _customEdit_TextChanged(object sender, EventArgs e)
		{
			SetClipVal(sender);
			// The flag is cleared after any change, so only the first text change after Ctrl+V can
			// be rewritten.
			_ControlV = false;
		}
		private void _customEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.V)
			{
				_ControlV = true;
				// Called before the paste lands, so this first check sees the field's old text;
				// the TextChanged that follows checks the pasted text.
				SetClipVal(sender);
			}
		}

		#endregion

	} // End ...;
} // End  namespace;
