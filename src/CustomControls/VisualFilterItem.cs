/*
 * Builds one row of a right-to-left filter bar: the user picks a filter from a menu bound to a
 * user-filter table, then an operation from a fixed list, and the matching input controls are
 * created or shown in the input panel. Selecting an operation calls
 * CreateAndCustomizeInputControl, which hides every input, reuses or creates the needed ones into
 * FirstControl and SecondControl, and lays out the action buttons. The Setting property rebuilds
 * one shared SettingClass from the chosen table row, the chosen operation and the inputs' current
 * text. GetFilter and GetFilterCaption read it to produce filter entries and a caption. Search
 * boxes load their data on demand by reflection through sb_Showing, and user actions are reported
 * to the owner through events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CustomControls.Properties;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Types;

namespace CustomControls
{
	/// <summary>
	/// Kept out of the toolbox; the only constructor takes an item type, so instances are created
	/// in code.
	/// </summary>
	[ToolboxItem(false)]
	public class VisualFilterItem : UserControl, IVisualFilterItem, ISupportVisualStyles, IMaskEdit
	{
		/// <summary>
		/// Shared pixel sizes for the created inputs; CustomizeTextBox, CustomizeSearchBox,
		/// CustomizeMaskEdit and CustomizeButton all compute positions from them, so changing one
		/// moves every row.
		/// </summary>
		static int _InputControlHeight = 18;
		static int _SearchBoxHeight = 18;
		static int _InputControlTextWidth = 110;
		static int _InputControlSearchBoxWidth = 110;
		static int _SeparateControlWith = 5;

		/// <summary>
		/// Operation choices filled once by FillLstOp in a fixed order and bound to btnFilterType;
		/// lookups match on Id, so each Id appears once.
		/// </summary>
		List<OperationType> OperationList = new List<OperationType>();
		private VisualStyleManager _visualStyleManager;

		/// <summary>
		/// Inputs holding the first and, for a range, the second value; HideAllInputControl sets
		/// both to null and CreateAndCustomizeInputControl sets them again. The GetDesc and
		/// GetValue methods read through them.
		/// </summary>
		internal Control FirstControl;
		internal Control SecondControl;

		/// <summary>
		/// Created lazily by the Customize methods and then kept; later selections only hide them,
		/// clear them and show them again. Text boxes 3 and 4 are used only by the Similar and
		/// NotSimilar operations.
		/// </summary>
		private CustomEdit _Value1TextBox;
		private CustomEdit _Value2TextBox;
		private CustomEdit _Value3TextBox;
		private CustomEdit _Value4TextBox;
		private CustomComboBox _Value1ComboBox;
		private CustomComboBox _Value2ComboBox;
		private SearchBox _Value1SearchBox;
		private SearchBox _Value2SearchBox;
		private CustomMaskEdit _Value1MaskEdit;
		private CustomMaskEdit _Value2MaskEdit;

		private IContainer components;
		private Panel pnlRight;
		private Panel pnlSeparate1;
		private Panel pnlSeparate2;
		private Panel pnlInputControl;
		private BindingSource bsUserFilter;
		private UIButton btnDelete;
		private CustomMenuButton btnFilterName;
		private CustomMenuButton btnFilterType;
		private UIButton btnAdd;
		private UIButton btnConfirm;
		private UIButton btnSave;
		private UIButton btnLoad;
		private TextBox txtName;
		private ContextMenuStrip mnuLoad;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator1;

		internal delegate void OnButtonItemAddClick(object sender, ButtonItemAddClickEventArge e);
		internal delegate void OnButtonItemConfirmClick(object sender, ButtonItemConfirmClickEventArge e);
		internal delegate void OnButtonItemDeleteClick(object sender, ButtonItemDeleteClickEventArge e);
		internal delegate void OnButtonMenuChanged(object sender, ButtonMenuChangedEventArgs e);
		public delegate void OnDateTextChange(object sender, DateTextChangeEventArge e);
		public delegate void OnInitItemPrameter(object sender, InitItemParameterEventArgs e);
		/// <summary>
		/// Handlers return the saved filter names that btnLoad_Click lists in the load menu.
		/// </summary>
		internal delegate List<string> OnLoadClick(object sender);
		/// <summary>
		/// Handlers get a menu item's text and return true when the action succeeded;
		/// DeleteItemClick uses the same shape.
		/// </summary>
		internal delegate bool OnLoadItemClick(object sender, string AFilterName);
		internal delegate bool OnSaveClick(object sender, string AName);
		internal delegate void OnSearchBoxSelected(object sender, SearchBoxSelectedEventArge e);

		public event VisualFilter.OnRaiseError RaiseError;

		/// <summary>
		/// رخداد اضافه کردن موقعیت جدید 
		/// </summary>
		internal event VisualFilterItem.OnButtonItemAddClick ButtonItemAddClick;
		/// <summary>
		/// رخداد شروع اولیه مقادیرر پارامتر
		/// </summary>
		internal event VisualFilterItem.OnInitItemPrameter InitItemPrameter;
		/// <summary>
		/// رخادد تایید کردن موقعیت
		/// </summary>
		internal event VisualFilterItem.OnButtonItemConfirmClick ButtonItemConfirmClick;
		/// <summary>
		/// رخدا حذف کردن موقعیت
		/// </summary>
		internal event VisualFilterItem.OnButtonItemDeleteClick ButtonItemDeleteClick;
		/// <summary>
		/// رخداد انتخاب یک عنصر در جعبه جستحوی
		/// </summary>
		internal event VisualFilterItem.OnSearchBoxSelected SearchBoxSelected;

		/// <summary>
		/// رخداد تغییر تاریخ
		/// </summary>
		public event VisualFilterItem.OnDateTextChange DateTextChange;

		/// <summary>
		/// Raised by the save button with the current text of txtName as the name.
		/// </summary>
		internal event VisualFilterItem.OnSaveClick SaveClick;

		/// <summary>
		/// رخداد فراخوانی تمام اسامی فیلتر ذخیره شده
		/// </summary>
		internal event VisualFilterItem.OnLoadClick LoadClick;
		/// <summary>
		/// رخداد صدا زدن يك فرم 
		/// </summary>
		internal event VisualFilterItem.OnLoadItemClick LoadItemClick;
		/// <summary>
		/// رخداد صدا زدن يك فرم 
		/// </summary>
		internal event VisualFilterItem.OnLoadItemClick DeleteItemClick;

		/// <summary>
		/// The item type picks captions and which operations are visible. FillLstOp receives the
		/// argument because _ItemType is not yet assigned at that point. Setting Enabled runs
		/// ChangeColorOfControl while no input exists, so only the two menus are affected.
		/// Assigning VisualStyleManager last themes the controls InitializeComponent created.
		/// </summary>
		public VisualFilterItem(Common.VisualFilterItemType ItemType)
		{
			InitializeComponent();
			ShowBottn = false;
			FillLstOp(ItemType);
			_ItemType = ItemType;
			Enabled = true;
			VisualStyleManager = new VisualStyleManager();

			// Year and Date items bind the operation list at once with no selection, and their
			// delete button is disabled. Month gets only a caption, and OfSearchExt items bind the
			// list later in cobFilterName_SelectedValueChanged.
			if (_ItemType == Common.VisualFilterItemType.Year)
			{
				btnFilterName.Text = "سال مالی";
				btnFilterType.DataSource = OperationList;
				btnFilterType.DisplayMember = "Caption";
				btnFilterType.ValueMember = "Id";
				btnFilterType.SelectedValue = null;
				btnFilterType.Text = "نوع فیلتر";
				btnDelete.Enabled = false;
				ShowBottn = false;
			}
			else if (_ItemType == Common.VisualFilterItemType.Month)
			{
				btnFilterName.Text = "ماه";
				ShowBottn = false;
			}
			else if (_ItemType == Common.VisualFilterItemType.Date)
			{
				btnFilterName.Text = "تاریخ";
				btnFilterType.DataSource = OperationList;
				btnFilterType.DisplayMember = "Caption";
				btnFilterType.ValueMember = "Id";
				btnFilterType.SelectedValue = null;
				btnFilterType.Text = "نوع فیلتر";
				btnDelete.Enabled = false;
				ShowBottn = false;
			}
		}

		/// <summary>
		/// Because the base method is not called, this control's own ControlAdded event is not
		/// raised; theming of added inputs goes through pnlInputControl_ControlAdded instead.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
		}

		/// <summary>
		/// تنظیم رنگ زمینه کترلها بر حسب وضعیت جاری فعال یا غیرفعال
		/// </summary>
		/// <param name="value"></param>
		private void ChangeColorOfControl(bool value)
		{
			if (FirstControl != null)
			{
				// A SearchBox is a compound control, so BackColorAll and its Button are used
				// rather than BackColor alone.
				if (FirstControl is SearchBox)
				{
					(FirstControl as SearchBox).BackColorAll = (value == true ?
						SystemColors.Window : Color.Salmon);
					(FirstControl as SearchBox).Button.Enabled = value;
				}
				else
				{
					FirstControl.BackColor = (value == true ?
					  SystemColors.Window : Color.Salmon);
				}
			}
			if (SecondControl != null)
			{
				if (SecondControl is SearchBox)
				{
					(SecondControl as SearchBox).BackColorAll = (value == true ?
						SystemColors.Window : Color.Salmon);
					(SecondControl as SearchBox).Button.Enabled = value;
				}
				else
				{
					SecondControl.BackColor = (value == true ?
					  SystemColors.Window : Color.Salmon);
				}
			}
			btnFilterName.Enabled = value;
			btnFilterType.Enabled = value;
		}

		/// <summary>
		/// Binding runs again on every filter choice. Operations appear only after a filter is
		/// chosen, and a rebind resets the list for the newly chosen filter.
		/// </summary>
		private void cobFilterName_SelectedValueChanged(object sender, EventArgs e)
		{
			btnFilterType.DataSource = OperationList;
			btnFilterType.DisplayMember = "Caption";
			btnFilterType.ValueMember = "Id";
		}

		/// <summary>
		/// پرکردن لیست عملیات های مجاز
		/// </summary>
		private void FillLstOp(Common.VisualFilterItemType ItemType)
		{
			OperationType op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.Equal,
				SqlSyntax = " = '{0}' ",
				Caption = "برابر",
				Visible = true
			};
			OperationList.Add(op);

			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.NotEqual,
				SqlSyntax = "<> '{0}' ",
				Caption = "نا برابر"
			};
			if (ItemType == Common.VisualFilterItemType.Date || ItemType == Common.VisualFilterItemType.Month || ItemType == Common.VisualFilterItemType.Year)
				op.Visible = false;
			else
				op.Visible = true;
			OperationList.Add(op);

			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.InDiapason,
				SqlSyntax = " in ({0}) ",
				Caption = "جزء"
			};
			if (ItemType == Common.VisualFilterItemType.Date ||
				ItemType == Common.VisualFilterItemType.Month || ItemType == Common.VisualFilterItemType.Year)
				op.Visible = false;
			else
				op.Visible = true;
			OperationList.Add(op);


			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.NotInDiapason,
				SqlSyntax = " Not in ({0}) ",
				Caption = "جزء - نابرابر"
			};
			if (ItemType == Common.VisualFilterItemType.Date || ItemType == Common.VisualFilterItemType.Month || ItemType == Common.VisualFilterItemType.Year)
				op.Visible = false;
			else
				op.Visible = true;

			OperationList.Add(op);

			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.Similar,
				SqlSyntax = " Like ('%{0}%') ",
				Caption = "شامل"
			};
			if (ItemType == Common.VisualFilterItemType.Date ||
				ItemType == Common.VisualFilterItemType.Month || ItemType == Common.VisualFilterItemType.Year)
				op.Visible = false;
			else
				op.Visible = true;
			OperationList.Add(op);

			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.NotSimilar,
				SqlSyntax = " not Like '%{0}%' ",
				Caption = "نا شامل",
				Visible = true
			};
			OperationList.Add(op);


			op = new OperationType()
			{
				Id = Types.FilterInfo.eOperationType.betWeen,
				SqlSyntax = "betWeen '{0}' and '{1}' ",
				Caption = "مابین",
				Visible = true
			};
			OperationList.Add(op);
		}

		/// <summary>
		/// The event arguments carry no data; the handler learns which row was clicked from sender.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			ButtonItemAddClickEventArge args = new ButtonItemAddClickEventArge();

			if (ButtonItemAddClick != null)
				ButtonItemAddClick(this, args);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (ButtonItemDeleteClick != null)
				ButtonItemDeleteClick(this, new ButtonItemDeleteClickEventArge());
		}
		/// <summary>
		/// شروع کردن مقادیر کنترلهای ورودی
		/// </summary>
		/// <param name="opType"></param>
		private void CreateAndCustomizeInputControl(Types.FilterInfo.eOperationType opType, Common.eFilterType FilterType)
		{
			HideAllInputControl();

			if ((FilterType == Common.eFilterType.Text) || (FilterType == Common.eFilterType.Number) || (FilterType == Common.eFilterType.Currency))
			{
				if (opType == Types.FilterInfo.eOperationType.betWeen)
				{
					CustomizeTextBox(ref _Value2TextBox, FilterType);
					SecondControl = _Value2TextBox;
				}
				else if ((opType == Types.FilterInfo.eOperationType.Similar) || (opType == Types.FilterInfo.eOperationType.NotSimilar))
				{
					CustomizeTextBox(ref _Value2TextBox, FilterType);
					SecondControl = _Value2TextBox;
					CustomizeTextBox(ref _Value3TextBox, FilterType);
					CustomizeTextBox(ref _Value4TextBox, FilterType);
				}
				CustomizeTextBox(ref _Value1TextBox, FilterType);
				FirstControl = _Value1TextBox;
			}
			else if (FilterType == Common.eFilterType.SearchBox)
			{
				if (opType == Types.FilterInfo.eOperationType.betWeen)
				{
					CustomizeSearchBox(ref _Value2SearchBox, opType);
					SecondControl = _Value2SearchBox;
				}
				CustomizeSearchBox(ref _Value1SearchBox, opType);
				FirstControl = _Value1SearchBox;

			}
			else if (FilterType == Common.eFilterType.ComboBox)
			{
				if (opType == Types.FilterInfo.eOperationType.betWeen)
				{
					CustomizeComboBox(ref _Value2ComboBox, opType);
					SecondControl = _Value2ComboBox;
				}
				CustomizeComboBox(ref _Value1ComboBox, opType);
				FirstControl = _Value1ComboBox;
			}
			else if (FilterType == Common.eFilterType.Date)
			{
				if (opType == Types.FilterInfo.eOperationType.betWeen)
				{
					CustomizeMaskEdit(ref _Value2MaskEdit, FilterType);
					SecondControl = _Value2MaskEdit;
				}
				CustomizeMaskEdit(ref _Value1MaskEdit, FilterType);
				FirstControl = _Value1MaskEdit;
			}
			CustomizeButton();
			ChangeColorOfControl(Enabled);
		}
		/// <summary>
		/// مخفی کردن تمام کنترلهای ورودی
		/// </summary>
		private void HideAllInputControl()
		{
			FirstControl = null;
			SecondControl = null;

			if (_Value1ComboBox != null)
				_Value1ComboBox.Visible = false;

			if (_Value2ComboBox != null)
				_Value2ComboBox.Visible = false;

			if (_Value1SearchBox != null)
				_Value1SearchBox.Visible = false;

			if (_Value2SearchBox != null)
				_Value2SearchBox.Visible = false;

			if (_Value1TextBox != null)
				_Value1TextBox.Visible = false;

			if (_Value2TextBox != null)
				_Value2TextBox.Visible = false;

			if (_Value3TextBox != null)
				_Value3TextBox.Visible = false;

			if (_Value4TextBox != null)
				_Value4TextBox.Visible = false;

			if (_Value1MaskEdit != null)
				_Value1MaskEdit.Visible = false;

			if (_Value2MaskEdit != null)
				_Value2MaskEdit.Visible = false;
		}
		/// <summary>
		/// ساخت وسفارش دهی توسط کاربر
		/// </summary>
		/// <param name="edit"></param>
		/// <param name="FilterType"></param>
		private void CustomizeTextBox(ref CustomEdit edit, Common.eFilterType FilterType)
		{
			if (edit == null)
			{
				edit = new CustomEdit();
				edit.Multiline = true;
				edit.AllowNewline = false;
				edit.Width = _InputControlTextWidth;
				edit.Height = _InputControlHeight;
				edit.LabelVisable = false;

				// Right anchoring keeps these offsets measured from the panel's right edge when
				// the row is resized.
				if (edit == _Value1TextBox)
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth, 2);
				else if (edit == _Value2TextBox)
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth * 2 - _SeparateControlWith, 2);
				else if (edit == _Value3TextBox)
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth * 3 - _SeparateControlWith * 2, 2);
				else if (edit == _Value4TextBox)
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth * 4 - _SeparateControlWith * 3, 2);

				pnlInputControl.Controls.Add(edit);
				edit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			}
			else
			{
				edit.Visible = true;
				edit.Clear();

			}
			// Text type is applied on every call, so a reused box follows the current filter kind;
			// Currency is a number box with IsCurency set.
			if (FilterType == Common.eFilterType.Text)
			{
				edit.TextType = CustomEdit.eTextType.Text;
			}
			else if (FilterType == Common.eFilterType.Number)
			{
				edit.TextType = CustomEdit.eTextType.Number;
				edit.IsCurency = false;
			}
			else if (FilterType == Common.eFilterType.Currency)
			{
				edit.TextType = CustomEdit.eTextType.Number;
				edit.IsCurency = true;
			}
		}

		/// <summary>
		/// Forwards date edits with this item, whether a second date box is visible (a range),
		/// whether the sender is the second box, and its text. It is attached only to mask edits
		/// created while the item type is Date.
		/// </summary>
		public void Date_TextChanged(object sender, EventArgs e)
		{
			if (DateTextChange != null)
				DateTextChange(sender,
							   new DateTextChangeEventArge(this,
														   _Value2MaskEdit != null && _Value2MaskEdit.Visible,
														   (sender == _Value2MaskEdit),
														   (sender as CustomMaskEdit).Text));
		}

		/// <summary>
		/// The ref alias works as in CustomizeTextBox, so the identity check places box 1 at the
		/// right edge and any other box one width plus a gap to its left. Removing a handler before
		/// adding it keeps a single Showing and Selected subscription. A reused box is cleared and
		/// reset to single select, and InDiapason and NotInDiapason turn multi-select on with
		/// comma-joined display.
		/// </summary>
		private void CustomizeSearchBox(ref SearchBox sb, Types.FilterInfo.eOperationType op)
		{
			if (sb == null)
			{
				sb = new SearchBox();

				sb.Width = _InputControlSearchBoxWidth;
				sb.AllowChangeHeight = true;
				sb.Height = _SearchBoxHeight;
				sb.ShowDesc2 = false;
				sb.LabelVisable = false;
				sb.Dock = DockStyle.Right;
				sb.ReOpenDataTable = true;
				sb.LabelText = "";

				sb.Showing -= sb_Showing;
				sb.Showing += sb_Showing;
				sb.Selected -= sb_Selected;
				sb.Selected += sb_Selected;

				if (sb == _Value1SearchBox)
					sb.Location = new Point(pnlInputControl.Width - _InputControlSearchBoxWidth, 1);
				else
					sb.Location = new Point(pnlInputControl.Width - _InputControlSearchBoxWidth * 2 - _SeparateControlWith, 1);

				sb.Anchor = AnchorStyles.Top | AnchorStyles.Right;

				pnlInputControl.Controls.Add(sb);
			}
			else
			{
				sb.Visible = true;
				sb.ClearAllField();
				sb.MultiSelect = false;
			}

			if ((op == Types.FilterInfo.eOperationType.InDiapason) ||
				(op == Types.FilterInfo.eOperationType.NotInDiapason))
			{
				sb.MultiSelect = true;
				sb.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ShowAllWithComma;
			}
		}

		/// <summary>
		/// Fires only when at least one row was picked. Desc and KeyValue come from the first
		/// selected row via the box's Desc1FieldName and KeyFieldName, while the whole selection is
		/// passed along. Reading Setting refreshes the shared settings before OpType is taken.
		/// </summary>
		void sb_Selected(object sender, SearchFormOutputData e)
		{
			if ((this.SearchBoxSelected != null) && (e.SelectRowCount > 0))
			{
				SearchBoxSelectedEventArge args = new SearchBoxSelectedEventArge();
				args.Desc = e.SelectRow.Rows[0][(sender as SearchBox).Desc1FieldName].ToString();
				args.KeyValue = e.SelectRow.Rows[0][(sender as SearchBox).KeyFieldName];
				args.VisualFilterItem = this;
				args.SelectedRow = e.SelectRow;
				args.OperationType = Setting.OpType;
				// Reference comparison tells the handler whether the first or the range-end box
				// was used.
				args.IsFirstControl = ((sender as SearchBox) == FirstControl) ? true : false;

				if (SearchBoxSelected != null)
					SearchBoxSelected(this, args);
			}
		}
		/// <summary>
		/// مقداردهی جعبه تحوی ترکیبی
		/// </summary>
		/// <param name="cob"></param>
		/// <param name="op"></param>
		private void CustomizeComboBox(ref CustomComboBox cob, Types.FilterInfo.eOperationType op)
		{
			if (cob == null)
			{
				cob = new CustomComboBox();
				cob.Width = 90;
				cob.Dock = DockStyle.Right;
				cob.LabelVisable = false;
				pnlInputControl.Controls.Add(cob);
			}
			else
			{
				cob.Visible = true;
				cob.Items.Clear();
			}
		}
		/// <summary>
		/// مقدار دهی دقیق یک مکان تاریخ چند بعدی
		/// </summary>
		/// <param name="edit"></param>
		/// <param name="FilterType"></param>
		private void CustomizeMaskEdit(ref CustomMaskEdit edit, Common.eFilterType FilterType)
		{
			if (edit == null)
			{
				edit = new CustomMaskEdit();
				edit.AutoSize = false;
				edit.ShowMonthButton = true;
				edit.Height = _InputControlHeight;
				edit.Width = _InputControlTextWidth - edit.BottonMonthWith;
				edit.GetDate = this.GetDate;
				edit.GetTime = this.GetTime;
				edit.FuncMiladyToShamsi = this.FuncMiladyToShamsi;
				edit.FuncShamsiToMiladi = this.FuncShamsiToMiladi;
				edit.LabelVisable = false;
				if (edit == _Value1MaskEdit)
				{
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth + edit.BottonMonthWith, 2);
					edit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.ChangeManthWithFirstDay;
				}
				else
				{
					edit.Location = new Point(pnlInputControl.Width - _InputControlTextWidth * 2 - _SeparateControlWith + edit.BottonMonthWith, 2);
					edit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.ChangeManthWithLastDay;
				}

				pnlInputControl.Controls.Add(edit);
				edit.Anchor = AnchorStyles.Top | AnchorStyles.Right;

				if (ItemType == Common.VisualFilterItemType.Date)
					edit.TextChanged += Date_TextChanged;
			}
			else
			{
				edit.Visible = true;
				edit.Clear();
			}
		}
		/// <summary>
		/// بازسازی مکانهای جستحو
		/// </summary>
		internal void CustomizeButton()
		{
			// The query is lazy, so each Count and Sum call re-reads the panel's controls.
			IEnumerable<int> lstWith = (from Control cc in pnlInputControl.Controls
										where cc != btnAdd &&
											  cc != btnConfirm &&
											  cc.Visible &&
											  cc != btnSave &&
											  cc != btnLoad &&
											  cc != txtName
										select cc.Width);
			int with = 0;
			if (lstWith.Count() > 0)
				with = lstWith.Sum();

			for (int i = 0; i < lstWith.Count() - 1; i++)
				with += _SeparateControlWith;

			// this mean separate pnlInputControl to rifht
			with += _SeparateControlWith;


			btnAdd.Location = new Point(pnlInputControl.Width - with - btnAdd.Width, 2);
			btnConfirm.Location = new Point(pnlInputControl.Width - with - btnAdd.Width - btnConfirm.Width - _SeparateControlWith, 2);

			// The name box keeps an extra 100-pixel gap from btnConfirm, and save and load are
			// chained off its left edge.
			txtName.Location = new Point(btnConfirm.Left - txtName.Width - _SeparateControlWith - 100, 2);
			btnSave.Location = new Point(txtName.Left - btnSave.Width - _SeparateControlWith, 2);
			btnLoad.Location = new Point(btnSave.Left - btnLoad.Width - _SeparateControlWith, 2);
		}

		/// <summary>
		/// Display text of the first input: text for edits, combos and mask edits, and Desc1Value
		/// for a search box. The result is empty when no input is active.
		/// </summary>
		private string GetDesc1()
		{
			string res = String.Empty;
			if (FirstControl != null)
			{
				if (FirstControl is CustomEdit)
					res = (FirstControl as CustomEdit).Text;
				if (FirstControl is CustomComboBox)
					res = (FirstControl as CustomComboBox).Text;
				if (FirstControl is SearchBox)
					res = (FirstControl as SearchBox).Desc1Value.ToString();
				if (FirstControl is CustomMaskEdit)
					res = (FirstControl as CustomMaskEdit).Text;
			}
			return res;
		}

		private string GetDesc2()
		{
			string res = String.Empty;
			if (SecondControl != null)
			{
				if (SecondControl is CustomEdit)
					res = (SecondControl as CustomEdit).Text;
				if (SecondControl is CustomComboBox)
					res = (SecondControl as CustomComboBox).Text;
				if (SecondControl is SearchBox)
					res = (SecondControl as SearchBox).Desc1Value.ToString();
				if (SecondControl is CustomMaskEdit)
					res = (SecondControl as CustomMaskEdit).Text;
			}
			return res;
		}

		/// <summary>
		/// The value usually equals the displayed text. For a search box it depends on the item
		/// type: OfSearchExt gives the comma-separated Desc1Value text, Year gives the KeyValue,
		/// and other types give null.
		/// </summary>
		private object GetValue1()
		{
			object res = null;
			if (FirstControl != null)
			{
				if (FirstControl is CustomEdit)
					res = (FirstControl as CustomEdit).Text;

				if (FirstControl is CustomComboBox)
					res = (FirstControl as CustomComboBox).Text;

				if (FirstControl is SearchBox)
				{
					if (ItemType == Common.VisualFilterItemType.OfSearchExt)
					{
						string[] lsDesc1 = (FirstControl as SearchBox).Desc1Value.Split(',');
						res = String.Join(",", lsDesc1);
					}
					else if (ItemType == Common.VisualFilterItemType.Year)
					{
						res = (FirstControl as SearchBox).KeyValue;
					}
				}

				if (FirstControl is CustomMaskEdit)
					res = (FirstControl as CustomMaskEdit).Text;
			}
			return res;
		}

		private object GetValue2()
		{
			object res = null;
			if (SecondControl != null)
			{
				if (SecondControl is CustomEdit)
					res = (SecondControl as CustomEdit).Text;

				if (SecondControl is CustomComboBox)
					res = (SecondControl as CustomComboBox).Text;

				if (SecondControl is SearchBox)
				{
					if (ItemType == Common.VisualFilterItemType.OfSearchExt)
					{
						string[] lsDesc1 = (SecondControl as SearchBox).Desc1Value.Split(',');
						res = String.Join(",", lsDesc1);
					}
					else if (this.ItemType == Common.VisualFilterItemType.Year)
					{
						res = (SecondControl as SearchBox).KeyValue;
					}
				}

				if (SecondControl is CustomMaskEdit)
					res = (SecondControl as CustomMaskEdit).Text;
			}
			return res;

		}

		/// <summary>
		/// Only 3 and 4 are recognised; they are the Similar and NotSimilar extra boxes. Any other
		/// number, or a box not yet created, gives null.
		/// </summary>
		private object GetValue(int num)
		{
			if (num == 3 && _Value3TextBox != null)
				return _Value3TextBox.Text;

			if (num == 4 && _Value4TextBox != null)
				return _Value4TextBox.Text;
			return null;
		}

		/// <summary>
		/// Runs before a search box opens. It loads BaseOperationClass.dll from the executable's
		/// folder and resolves the class and method named by DllClassMethod. The class is created
		/// with MiddleLayer, and the method is taken with (long, TMethodInfo) or else (long,
		/// TMethodInfo, PlaceInfo) parameters. It then installs the delegates the box uses to fetch
		/// and lay out its data. Any failure is caught and reported through RaiseError rather than
		/// thrown.
		/// </summary>
		void sb_Showing(object sender)
		{
			try
			{
				Assembly ass = Assembly.LoadFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\BaseOperationClass.dll");
				Type H = ass.GetType("BaseOperationClass.TBaseOperation+TMethodInfo", true);
				Type PlaceH = ass.GetType("BaseOperationClass.PlaceInfo", true);

				Type classType = Assembly.LoadFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + DllName).GetType(ClassName, true);

				object res = Activator.CreateInstance(classType, new object[] { MiddleLayer });
				List<object> paramValue = new List<object>();
				MethodInfo mi = classType.GetMethod(MethodName, new Type[] { typeof(long), H }) ?? classType.GetMethod(MethodName, new Type[] { typeof(long), H, PlaceH });
				MethodInfo setDataGrid = classType.GetMethod("SetDataGrid1", new Type[] { typeof(object), typeof(InfoColumnValue[]), typeof(string).MakeByRefType(), typeof(object) });

				PropertyInfo pKeyFieldName = classType.GetProperty("KeyFieldName");

				if (setDataGrid == null)
					throw new Exception("Class '" + ClassName + "' no Contain 'SetDataGrid' ");

				if (mi == null)
					throw new Exception("The Method '" + MethodName + "' Not Found");


				// A parameter named sessionid, ignoring case, gets SessionId. Every other
				// parameter is asked for through InitItemPrameter by name and method path, and its
				// ParamValue is used as returned.
				foreach (ParameterInfo param in mi.GetParameters())
				{
					if (param.Name.ToLower() == "sessionid")
					{
						paramValue.Add(SessionId);
					}
					else
					{
						InitItemParameterEventArgs args = new InitItemParameterEventArgs(param.Name,
																						 DllClassMethod);

						if (InitItemPrameter != null)
							InitItemPrameter(this, args);

						paramValue.Add(args.ParamValue);
					}
				}

				(sender as SearchBox).MethodGetData = new SearchBox.OnMethodGetData(filterStr => (DataTable)mi.Invoke(res, paramValue.ToArray()));

				(sender as SearchBox).SetDataGrid = new SearchBox.OnSetDataGrid((object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, object dt) =>
				{
					object[] paramSetDatagrid = new object[] { CustomDataGrid, null, Msg, dt };

					return (bool)setDataGrid.Invoke(res, paramSetDatagrid);
				});

				(sender as SearchBox).KeyFieldName = (string)pKeyFieldName.GetValue(res, null);
				(sender as SearchBox).Desc1FieldName = _Setting.SelectField;
			}
			catch (Exception exp)
			{
				Common.RaisedErrorEventArg errorArg = new Common.RaisedErrorEventArg(exp.Message);
				errorArg.FMessage = "خطا در نمایش اطلاعات";
				errorArg.MethodName = "_Value1SearchBox_Showing";
				if (RaiseError != null)
					RaiseError(this, errorArg);
			}
		}

		/// <summary>
		/// Clearing the operation hides the inputs. Otherwise the input kind comes from the
		/// FilterType column of the chosen filter's row for OfSearchExt and Date items, Year always
		/// uses 3, and other item types keep 0. Layout is suspended while inputs are swapped so the
		/// panel is laid out once.
		/// </summary>
		private void cobFilterType_SelectedValueChanged(object sender, EventArgs e)
		{
			if (btnFilterType.SelectedValue == null)
			{
				HideAllInputControl();
				return;
			}
			if (btnFilterType.SelectedValue != null)
			{

				FilterInfo.eOperationType opType =
					(from OperationType op in OperationList
					 where (int)op.Id == (int)btnFilterType.SelectedValue
					 select op.Id).FirstOrDefault();
				byte FilterType = 0;
				if ((ItemType == Common.VisualFilterItemType.OfSearchExt) || (ItemType == Common.VisualFilterItemType.Date))
					FilterType = (from DataRow dr in _internalUserFilter.AsEnumerable()
								  where dr.Field<int>("FilterId") == (int)btnFilterName.SelectedValue
								  select dr.Field<byte>("FilterType")).FirstOrDefault();
				else if (ItemType == Common.VisualFilterItemType.Year)
				{
					FilterType = 3;
				}

				this.SuspendLayout();
				CreateAndCustomizeInputControl(opType, (Common.eFilterType)FilterType);

				this.ResumeLayout();
			}
		}

		/// <summary>
		/// Builds readable text from the current Setting, or an empty string when CanGenerateFilter
		/// is false. Between with equal descriptions uses a single-value caption. Similar joins the
		/// non-null values with " , " and cuts the trailing three characters: a and b with the rest
		/// null give "a , b , ", trimmed to "a , b".
		/// </summary>
		public string GetFilterCaption()
		{
			SettingClass setting = new SettingClass();
			StringBuilder resStr = new StringBuilder("");
			try
			{
				setting = Setting;
				if (CanGenerateFilter)
				{
					resStr.Append(" " + setting.FilterDesc);
					if (setting.OpType == Types.FilterInfo.eOperationType.betWeen)
					{
						if (setting.Desc1 == setting.Desc2)
						{
							resStr.Append(" برابر (" + setting.Desc1 + ") ");
						}
						else
						{
							resStr.Append(" " + setting.OperationCaption + " (" + setting.Desc1 + " , " + setting.Desc2 + ") ");
						}
					}
					else if (((setting.OpType == Types.FilterInfo.eOperationType.Similar) ||
						(setting.OpType == Types.FilterInfo.eOperationType.NotSimilar)))
					{
						string temp = (setting.Value1 != null) ? setting.Value1.ToString() + " , " : "";
						temp += (setting.Value2 != null) ? setting.Value2.ToString() + " , " : "";
						temp += (setting.Value3 != null) ? setting.Value3.ToString() + " , " : "";
						temp += (setting.Value4 != null) ? setting.Value4.ToString() + " , " : "";
						if (temp.Length > 3)
							resStr.Append(" " + setting.OperationCaption + " (" + temp.Substring(0, temp.Length - 3) + ") ");
					}
					else
					{
						resStr.Append(" " + setting.OperationCaption + " (" + setting.Desc1 + ") ");
					}
				}
			}
			catch (Exception exp)
			{
				Common.RaisedErrorEventArg errorArg = new Common.RaisedErrorEventArg(exp.Message + " Error in Create Filter in '" + setting.FilterDesc + "'");
				errorArg.FMessage = "اشکال در ساخت شرح فیلتر ";
				errorArg.MethodName = new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name;
			}
			return resStr.ToString();
		}

		/// <summary>
		/// Returns the filter entries for this row. When nothing can be generated, the list holds a
		/// single null. Similar and NotSimilar add a separate entry for each non-blank text box 2
		/// to 4 before the main entry, so the main entry is last. In and NotIn split Value1 on
		/// commas, so "3,5" gives two values. Between adds Value2 after Value1. On an exception,
		/// entries already added are returned and the error is raised.
		/// </summary>
		public List<LocalFilterInfo> GetFilter()
		{
			List<LocalFilterInfo> lstFilter = new List<LocalFilterInfo>();

			LocalFilterInfo Filter = new LocalFilterInfo();
			SettingClass setting = new SettingClass();
			try
			{
				setting = Setting;
				if (CanGenerateFilter)
				{
					Filter.filterName = setting.FilterName;
					Filter.OPType = setting.OpType;
					Filter.IsDetailinHeaderFilter = setting.IsDetailinHeaderFilter;
					Filter.AliasFieldName = setting.AliasField;

					if ((setting.OpType != FilterInfo.eOperationType.InDiapason) &&
						(setting.OpType != FilterInfo.eOperationType.NotInDiapason))
					{
						Filter.filterValue.Add(setting.Value1);

						if ((setting.OpType == FilterInfo.eOperationType.Similar) ||
							(setting.OpType == FilterInfo.eOperationType.NotSimilar))
						{
							if (_Value2TextBox != null && _Value2TextBox.Text.Trim() != "")
							{
								LocalFilterInfo Filter2 = new LocalFilterInfo();
								Filter2.filterName = setting.FilterName;
								Filter2.OPType = setting.OpType;
								Filter2.IsDetailinHeaderFilter = setting.IsDetailinHeaderFilter;
								Filter2.AliasFieldName = setting.AliasField;
								Filter2.filterValue.Add(setting.Value2);
								lstFilter.Add(Filter2);
							}
							if (_Value3TextBox != null && _Value3TextBox.Text.Trim() != "")
							{
								LocalFilterInfo Filter3 = new LocalFilterInfo();
								Filter3.filterName = setting.FilterName;
								Filter3.OPType = setting.OpType;
								Filter3.IsDetailinHeaderFilter = setting.IsDetailinHeaderFilter;
								Filter3.AliasFieldName = setting.AliasField;
								Filter3.filterValue.Add(setting.Value3);
								lstFilter.Add(Filter3);
							}
							if (_Value4TextBox != null && _Value4TextBox.Text.Trim() != "")
							{
								LocalFilterInfo Filter4 = new LocalFilterInfo();
								Filter4.filterName = setting.FilterName;
								Filter4.OPType = setting.OpType;
								Filter4.IsDetailinHeaderFilter = setting.IsDetailinHeaderFilter;
								Filter4.AliasFieldName = setting.AliasField;
								Filter4.filterValue.Add(setting.Value4);
								lstFilter.Add(Filter4);
							}
						}
					}
					else
					{
						string[] lsDesc1 = setting.Value1.ToString().Split(',');
						foreach (string str in lsDesc1)
							Filter.filterValue.Add(str);
					}
					if (setting.OpType == FilterInfo.eOperationType.betWeen)
					{
						Filter.filterValue.Add(setting.Value2);
					}
				}
				else
					Filter = null;
				lstFilter.Add(Filter);

			}
			catch (Exception exp)
			{
				Filter = null;
				Common.RaisedErrorEventArg errorArg
					= new Common.RaisedErrorEventArg(exp.Message +
					" Error in Create Filter in '" + setting.FilterDesc + "'");

				errorArg.FMessage = "اشکال در ساخت دستورات فیلتر ";
				errorArg.MethodName = new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name;
				if (RaiseError != null)
					RaiseError(this, errorArg);

			}
			return lstFilter;
		}

		/// <summary>
		/// تنظیم نام فیلتر 
		/// </summary>
		/// <param name="FilterName"></param>
		public void SetFilterName(string FilterName)
		{
			if (internalUserFilter != null)
			{
				var query = (from DataRow r in internalUserFilter.AsEnumerable()
							 where r.Field<string>("FilterName").ToLower() == FilterName.ToLower()
							 select new { id = r.Field<int>("FilterId") }).SingleOrDefault();
				if (query != null)
					btnFilterName.SelectedValue = query.id;
			}
		}
		/// <summary>
		/// تنظیم نوع عملیات فیلتر
		/// </summary>
		/// <param name="OperationType"></param>
		public void SetOperationType(FilterInfo.eOperationType OperationType)
		{
			if (OperationList.Count > 0)
			{
				var query = (from OperationType item in OperationList
							 where item.Id == OperationType
							 select new { id = item.Id, item.Caption }).FirstOrDefault();
				if (query != null)
				{
					btnFilterType.SelectedValue = query.id;
					btnFilterType.Text = query.Caption;
				}
			}
		}
		/// <summary>
		/// تنظیم مقدار فیلتر
		/// </summary>
		/// <param name="value1"></param>
		/// <param name="value2"></param>
		/// <param name="Desc1"></param>
		/// <param name="Desc2"></param>
		public void SetValue(object value1, object value2, string Desc1, string Desc2)
		{
			SetValue(FilterInfo.eOperationType.none, value1, value2, Desc1, Desc2);
		}

		public void SetValue(object value1)
		{
			SetValue(value1, null, null, null);
		}

		/// <summary>
		/// Order matters: choosing the filter and then the operation builds the inputs before any
		/// value is written. The filter is found by name ignoring case, taking the first match, and
		/// an unknown name raises an error and returns false. FilterType 3 fills the search boxes,
		/// 0 to 2 the text boxes and 4 the mask edits. For In and NotIn, value1 is a comma list
		/// converted with ToInt(0). For Similar and NotSimilar, desc1 and desc2 fill boxes 3 and 4.
		/// </summary>
		public bool SetValue(string FilterName, FilterInfo.eOperationType OpType, object value1, object value2, string desc1, string desc2)
		{
			bool res = false;
			try
			{

				var varDR = (from DataRow r in _internalUserFilter.AsEnumerable()
							 where r.Field<string>("FilterName").ToLower() == FilterName.ToLower()
							 select r).FirstOrDefault();

				if (varDR == null)
					throw new Exception("Filter '" + FilterName + "' not Found");


				btnFilterName.SelectedValue = (int)varDR["FilterId"];
				btnFilterType.SelectedValue = OpType;

				if ((byte)varDR["FilterType"] == 3)
				{
					if (_Value1SearchBox != null)
					{
						if ((OpType == Types.FilterInfo.eOperationType.InDiapason) ||
							(OpType == Types.FilterInfo.eOperationType.NotInDiapason))
						{
							_Value1SearchBox.KeyValue = (value1.ToString().Split(',')).Select(a => a.ToInt(0)).ToArray();
						}
						else
							_Value1SearchBox.KeyValue = value1;
						_Value1SearchBox.Desc1Value = desc1;
					}
					if (_Value2SearchBox != null)
					{
						_Value2SearchBox.KeyValue = value2;
						_Value2SearchBox.Desc1Value = desc2;
					}
				}
				else if ((byte)varDR["FilterType"] == 2 || (byte)varDR["FilterType"] == 1 || (byte)varDR["FilterType"] == 0)
				{
					if (_Value1TextBox != null)
					{
						_Value1TextBox.Text = Convert.ToString(value1);
					}
					if (_Value2TextBox != null)
					{
						_Value2TextBox.Text = Convert.ToString(value2);
					}
					if (OpType == Types.FilterInfo.eOperationType.Similar ||
						OpType == Types.FilterInfo.eOperationType.NotSimilar)
					{
						if (_Value3TextBox != null)
						{
							_Value3TextBox.Text = Convert.ToString(desc1);
						}
						if (_Value4TextBox != null)
						{
							_Value4TextBox.Text = Convert.ToString(desc2);
						}
					}
				}
				else if ((byte)varDR["FilterType"] == 4)
				{
					if (_Value1MaskEdit != null)
					{
						_Value1MaskEdit.Text = Convert.ToString(value1);
					}
					if (_Value2MaskEdit != null)
					{
						_Value2MaskEdit.Text = Convert.ToString(value2);
					}
				}
				res = true;
			}
			catch (Exception exp)
			{
				Common.RaisedErrorEventArg errorArg = new Common.RaisedErrorEventArg(exp.Message);

				errorArg.FMessage = "خطا در تنظیم محدوده گذاری";
				errorArg.MethodName = new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name;
				if (RaiseError != null)
					RaiseError(this, errorArg);

			}
			return res;
		}

		/// <summary>
		/// تنظیم نوع عملگر و مقدار فیلتر
		/// </summary>
		/// <param name="OpType"></param>
		/// <param name="value1"></param>
		/// <param name="value2"></param>
		/// <param name="Desc1"></param>
		/// <param name="Desc2"></param>
		public void SetValue(FilterInfo.eOperationType OpType, object value1,
			object value2, string Desc1, string Desc2)
		{
			if (OpType != FilterInfo.eOperationType.none)
				btnFilterType.SelectedValue = (int)OpType;

			SettingClass setting = Setting;

			if ((setting.FilterType == Common.eFilterType.Text) || (setting.FilterType == Common.eFilterType.Number) || (setting.FilterType == Common.eFilterType.Currency))
			{
				if (_Value1TextBox != null)
					_Value1TextBox.Text = value1.ToString();

				if ((value2 != null) && (_Value2TextBox != null))
					_Value2TextBox.Text = value2.ToString();
			}
			else if (setting.FilterType == Common.eFilterType.Date)
			{
				if (_Value1MaskEdit != null)
				{
					_Value1MaskEdit.Text = value1.ToString();
				}
				if ((value2 != null) && (_Value2MaskEdit != null))
					_Value2MaskEdit.Text = value2.ToString();
			}
			else if (setting.FilterType == Common.eFilterType.SearchBox)
			{
				if ((Desc1 != null) && (value1 != null) && (_Value1SearchBox != null))
				{
					_Value1SearchBox.KeyValue = value1;
					_Value1SearchBox.Desc1Value = Desc1;
				}

				if ((Desc2 != null) && (value2 != null) && (_Value2SearchBox != null))
				{
					_Value2SearchBox.KeyValue = value2;
					_Value2SearchBox.Desc1Value = Desc2;
				}
			}
		}
		/// <summary>
		/// آزاد سازی تمام فیلتر های موجود
		/// </summary>
		/// <param name="dt"></param>
		public void Reset(DataTable dt)
		{
			btnFilterName.SelectedValue = null;
			btnFilterType.SelectedValue = null;
			btnFilterName.Text = "انتخاب فیلتر";
			btnFilterType.Text = "نوع فیلتر";
			btnFilterName.Enabled = true;
			btnFilterType.Enabled = true;
			internalUserFilter = dt;

			HideAllInputControl();
			CustomizeButton();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			ButtonItemConfirmClickEventArge ae = new ButtonItemConfirmClickEventArge();

			if (ButtonItemConfirmClick != null)
				ButtonItemConfirmClick(this, ae);
		}

		/// <summary>
		/// Dynamically created inputs pick up the current style manager here; the
		/// VisualStyleManager setter only themes controls that already exist.
		/// </summary>
		private void pnlInputControl_ControlAdded(object sender, ControlEventArgs e)
		{
			if (e.Control is ISupportVisualStyles)
				((ISupportVisualStyles)e.Control).VisualStyleManager = VisualStyleManager;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (SaveClick != null)
				SaveClick(this, txtName.Text);
		}

		/// <summary>
		/// The first two menu entries, the hint item and the separator, are kept and every earlier
		/// name is removed before rebuilding. Ctrl alone with a click deletes through
		/// DeleteItemClick and drops the entry only when that returns true. A plain click loads
		/// through LoadItemClick and, on success, copies the name into txtName.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			List<string> res = null;
			while (mnuLoad.Items.Count > 2)
				mnuLoad.Items.RemoveAt(mnuLoad.Items.Count - 1);

			if (LoadClick != null)
				res = LoadClick(this);

			if (res != null)
			{
				foreach (var itm in res)
				{
					var mnu = new System.Windows.Forms.ToolStripMenuItem(itm);
					mnu.Click += (ss, ee) =>
					{
						if (ModifierKeys == Keys.Control)
						{
							if (DeleteItemClick != null)
							{
								if (DeleteItemClick(this, (ss as ToolStripMenuItem).Text))
								{
									mnuLoad.Items.Remove(ss as ToolStripMenuItem);
								}
							}

							return;
						}

						if (LoadItemClick != null)
						{
							if (LoadItemClick(this, (ss as ToolStripMenuItem).Text))
							{
								txtName.Text = (ss as ToolStripMenuItem).Text;
							}
						}
					};
					mnuLoad.Items.Add(mnu);
				}
			}
			mnuLoad.Show(pnlInputControl, new Point(btnLoad.Left, btnLoad.Height));
		}

		/// <summary>
		/// The chosen filter's id converted with ToInt(0); it is meant to be read once a filter is
		/// chosen.
		/// </summary>
		public int GetFilterId { get { return btnFilterName.SelectedValue.ToInt(0); } }

		string DllName
		{ get { return "BaseOperationClass.dll"; } }

		/// <summary>
		/// Looks up the ClassMethodName whose ClassMethodID equals the filter's QueryMeyhodId in
		/// the ClassMethod table; it is empty when the filter has none or no row matches.
		/// ClassMethod must be set before a search box opens.
		/// </summary>
		string DllClassMethod
		{
			get
			{
				string res = String.Empty;
				int? queryMethodId = Setting.QueryMeyhodId;
				if (queryMethodId.HasValue)
				{
					res =
						ClassMethod.AsEnumerable().Where(a => a.Field<int>("ClassMethodID") == queryMethodId.Value).Select(
							a => a.Field<string>("ClassMethodName")).FirstOrDefault();
				}
				return res;
			}
		}

		/// <summary>
		/// Everything before the last dot: "NS.Cls.Get" gives "NS.Cls", and MethodName gives "Get".
		/// </summary>
		string ClassName
		{
			get
			{
				string[] arrStr = DllClassMethod.Split('.');
				return string.Join(".", arrStr.Where(a => a != arrStr[arrStr.Length - 1]).ToArray());
			}
		}

		string MethodName
		{
			get
			{
				string[] arrStr = DllClassMethod.Split('.');
				return arrStr[arrStr.Length - 1];
			}
		}

		SettingClass _Setting;
		/// <summary>
		/// مقدار دستوار فیلتر
		/// </summary>
		public SettingClass Setting
		{
			get
			{
				if (_Setting == null)
				{
					_Setting = new SettingClass();
				}


				DataRow dr = (from DataRow r in _internalUserFilter.AsEnumerable()
							  where r.Field<int>("FilterID") == (btnFilterName.SelectedValue == null ? 0 : (int)btnFilterName.SelectedValue)
							  select r).Select(a => a).FirstOrDefault();

				if (dr != null)
				{
					_Setting.FilterId = btnFilterName.SelectedValue.ToInt(0);
					_Setting.AliasField = dr["AliasField"].ToString();
					_Setting.FilterName = dr["FilterName"].ToString();
					_Setting.FilterType = (Common.eFilterType)(byte)dr["FilterType"];
					// DBNull columns become null or an empty string so callers can test them
					// without database types.
					_Setting.QueryMeyhodId = ((dr["QueryMethodId"] != DBNull.Value) ? (int?)dr["QueryMethodId"] : null);
					_Setting.SelectField = (dr["SelectField"] == DBNull.Value ? "" : (string)dr["SelectField"]);
					_Setting.IsDetailinHeaderFilter = dr["IsDetailinHeaderFilter"].ToBoolDBNULL(false);
				}
				else
				{
					_Setting.AliasField = "";
					_Setting.FilterName = "";
					_Setting.FilterType = Common.eFilterType.None;
					_Setting.QueryMeyhodId = null;
					_Setting.SelectField = null;
					_Setting.IsDetailinHeaderFilter = false;
				}

				if (btnFilterType.SelectedValue == null)
				{
					_Setting.OperationSqlSyntaxt = "";
					_Setting.OperationCaption = "";
					_Setting.OpType = Types.FilterInfo.eOperationType.none;
				}
				else
				{
					var opera = (from OperationType op in OperationList
								 where (int)op.Id == (int)btnFilterType.SelectedValue
								 select new
											{
												Synt = op.SqlSyntax,
												Cap = op.Caption
											}).FirstOrDefault();
					_Setting.OperationSqlSyntaxt = opera.Synt;
					_Setting.OperationCaption = opera.Cap;
					_Setting.OpType = (Types.FilterInfo.eOperationType)((int)btnFilterType.SelectedValue);
				}

				_Setting.Desc1 = GetDesc1();
				_Setting.Desc2 = GetDesc2();
				_Setting.FilterDesc = btnFilterName.Text;
				_Setting.Value1 = GetValue1();
				_Setting.Value2 = GetValue2();
				_Setting.Value3 = GetValue(3);
				_Setting.Value4 = GetValue(4);


				return _Setting;
			}
		}

		private DataTable _internalUserFilter;
		/// <summary>
		/// جدول فیلتر های کاربر
		/// </summary>
		public DataTable internalUserFilter
		{
			get
			{
				return _internalUserFilter;
			}
			set
			{
				_internalUserFilter = value;

				if (ItemType == Common.VisualFilterItemType.OfSearchExt)
				{
					btnFilterName.DataSource = _internalUserFilter;
					btnFilterName.DisplayMember = "Desc";
					btnFilterName.ValueMember = "FilterId";
				}
			}
		}

		public DataTable ClassMethod { get; set; }

		private bool _ShowBottn;
		/// <summary>
		/// Shows or hides add, confirm, save, load and the name box together.
		/// </summary>
		public bool ShowBottn
		{
			get { return _ShowBottn; }
			set
			{
				btnAdd.Visible = value;
				btnConfirm.Visible = value;

				btnSave.Visible = value;
				btnLoad.Visible = value;
				txtName.Visible = value;
				_ShowBottn = value;
			}
		}

		/// <summary>
		/// Write-only; it toggles just save, load and the name box, leaving add and confirm alone.
		/// </summary>
		public bool ShowSaveItem
		{
			set
			{
				btnSave.Visible = value;
				btnLoad.Visible = value;
				txtName.Visible = value;
			}
		}

		public object MiddleLayer { get; set; }

		public long SessionId { get; set; }

		private bool _AllowDelete;
		/// <summary>
		/// Only OfSearchExt items accept the value. Date, Year and Month are forced to false, and
		/// other types keep their previous value. The delete button always follows the result.
		/// </summary>
		public bool AllowDelete
		{
			get { return _AllowDelete; }

			set
			{
				if (ItemType == Common.VisualFilterItemType.OfSearchExt)
					_AllowDelete = value;
				else if (ItemType == Common.VisualFilterItemType.Date || ItemType == Common.VisualFilterItemType.Year || ItemType == Common.VisualFilterItemType.Month)
					_AllowDelete = false;

				btnDelete.Enabled = _AllowDelete;
			}
		}

		Common.VisualFilterItemType _ItemType;
		public Common.VisualFilterItemType ItemType
		{
			get { return _ItemType; }
		}

		private bool _Enabled = false;
		/// <summary>
		/// Hides the base property: the control stays enabled, and the flag only drives colours and
		/// the menus through ChangeColorOfControl. It also supplies the colour state applied to
		/// newly created inputs.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				_Enabled = value;
				ChangeColorOfControl(value);
			}
		}

		public int hight
		{
			get { return this.Height; }
			set { this.Height = value; }
		}

		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}

		/// <summary>
		/// Refreshes Setting, then requires a chosen filter, a chosen operation and a non-blank
		/// first input of the filter's kind. Between also needs the second input. The checks stop
		/// at the first failing condition.
		/// </summary>
		public bool CanGenerateFilter
		{
			get
			{
				SettingClass setting = Setting;
				bool res = true;
				if (btnFilterName.SelectedValue == null)
					res = false;
				else if (btnFilterType.SelectedValue == null)
					res = false;
				else if (((setting.FilterType == Common.eFilterType.Text) || (setting.FilterType == Common.eFilterType.Number) || (setting.FilterType == Common.eFilterType.Currency)) &&
						 _Value1TextBox.Text.Trim() == "")
					res = false;
				else if (setting.FilterType == Common.eFilterType.SearchBox && _Value1SearchBox.Desc1Value.Trim() == "")
					res = false;
				else if (setting.FilterType == Common.eFilterType.ComboBox && _Value1ComboBox.Text.Trim() == "")
					res = false;
				else if (setting.FilterType == Common.eFilterType.Date && _Value1MaskEdit.IsEmpty())
					res = false;
				else if ((Types.FilterInfo.eOperationType)btnFilterType.SelectedValue == Types.FilterInfo.eOperationType.betWeen)
				{
					if (((setting.FilterType == Common.eFilterType.Text) || (setting.FilterType == Common.eFilterType.Number) || (setting.FilterType == Common.eFilterType.Currency)) &&
						_Value2TextBox.Text.Trim() == "")
						res = false;
					else if (setting.FilterType == Common.eFilterType.SearchBox && _Value2SearchBox.Desc1Value.Trim() == "")
						res = false;
					else if (setting.FilterType == Common.eFilterType.ComboBox && _Value2ComboBox.Text.Trim() == "")
						res = false;
					else if (setting.FilterType == Common.eFilterType.Date && _Value2MaskEdit.IsEmpty())
						res = false;
				}
				return res;
			}
		}

		public string ColorScheme { get; set; }

		public Func<string> GetDate { get; set; }

		public Func<string> GetTime { get; set; }

		public Func<string, string> FuncMiladyToShamsi { get; set; }

		public Func<string, string> FuncShamsiToMiladi { get; set; }

		#region ISupportVisualStyles Members

		/// <summary>
		/// Setting it themes the current child controls; inputs added later are themed through
		/// pnlInputControl_ControlAdded.
		/// </summary>
		public VisualStyleManager VisualStyleManager
		{
			get
			{
				return _visualStyleManager;
			}
			set
			{
				_visualStyleManager = value;
				Common.CommonTools.SetTheme(value, Controls);
			}
		}

		#endregion

		/// <summary>
		/// The getter reports whether the right panel is hidden. Setting it changes the right panel
		/// and every child of the input panel together, including previously hidden inputs, then
		/// forces ShowBottn to false so the action buttons stay hidden.
		/// </summary>
		internal new bool Hide
		{
			get
			{
				return !pnlRight.Visible;
			}
			set
			{
				pnlRight.Visible = !value;

				foreach (Control c in pnlInputControl.Controls)
				{
					c.Visible = !value;
				}
				ShowBottn = false;
			}
		}

		/// <summary>
		/// تعيین ارتفاع
		/// </summary>
		int IVisualFilterItem.Height
		{
			get
			{
				return Height;
			}
			set
			{
				Height = value;
			}
		}

		/// <summary>
		/// Theming is removed from the children before the base disposal tears them down.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Common.CommonTools.UnSetTheme(Controls);

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Lays out the row: the right panel, docked right, holds the operation menu, the
		/// filter-name menu and the delete button, separated by thin panels. The input panel fills
		/// the rest and holds the action buttons that CustomizeButton repositions. mnuLoad starts
		/// with a hint item and a separator, which btnLoad_Click keeps. The menus' value-change
		/// events and the buttons' clicks are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualFilterItem));
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btnFilterType = new CustomControls.CustomMenuButton();
			this.pnlSeparate2 = new System.Windows.Forms.Panel();
			this.btnFilterName = new CustomControls.CustomMenuButton();
			this.pnlSeparate1 = new System.Windows.Forms.Panel();
			this.btnDelete = new Janus.Windows.EditControls.UIButton();
			this.pnlInputControl = new System.Windows.Forms.Panel();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnSave = new Janus.Windows.EditControls.UIButton();
			this.btnLoad = new Janus.Windows.EditControls.UIButton();
			this.btnAdd = new Janus.Windows.EditControls.UIButton();
			this.btnConfirm = new Janus.Windows.EditControls.UIButton();
			this.bsUserFilter = new System.Windows.Forms.BindingSource(this.components);
			this.mnuLoad = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pnlRight.SuspendLayout();
			this.pnlInputControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsUserFilter)).BeginInit();
			this.mnuLoad.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btnFilterType);
			this.pnlRight.Controls.Add(this.pnlSeparate2);
			this.pnlRight.Controls.Add(this.btnFilterName);
			this.pnlRight.Controls.Add(this.pnlSeparate1);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(412, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(253, 20);
			this.pnlRight.TabIndex = 4;
			// 
			// btnFilterType
			// 
			this.btnFilterType.ButtonStyle = (Janus.Windows.EditControls.ButtonStyle)3;
			this.btnFilterType.DataSource = null;
			this.btnFilterType.DisplayMember = null;
			this.btnFilterType.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFilterType.Location = new System.Drawing.Point(6, 0);
			this.btnFilterType.Name = "btnFilterType";
			this.btnFilterType.SelectedValue = null;
			this.btnFilterType.ShowFocusRectangle = false;
			this.btnFilterType.Size = new System.Drawing.Size(77, 20);
			this.btnFilterType.TabIndex = 10;
			this.btnFilterType.Text = "نوع فیلتر";
			this.btnFilterType.ValueMember = null;
			this.btnFilterType.VisibleItemMember = "Visible";
			this.btnFilterType.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnFilterType.SelectedValueChanged += new System.EventHandler(this.cobFilterType_SelectedValueChanged);
			// 
			// pnlSeparate2
			// 
			this.pnlSeparate2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSeparate2.Location = new System.Drawing.Point(83, 0);
			this.pnlSeparate2.Name = "pnlSeparate2";
			this.pnlSeparate2.Size = new System.Drawing.Size(3, 20);
			this.pnlSeparate2.TabIndex = 5;
			// 
			// btnFilterName
			// 
			this.btnFilterName.ButtonStyle = (Janus.Windows.EditControls.ButtonStyle)3;
			this.btnFilterName.DataSource = null;
			this.btnFilterName.DisplayMember = null;
			this.btnFilterName.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFilterName.Location = new System.Drawing.Point(86, 0);
			this.btnFilterName.Name = "btnFilterName";
			this.btnFilterName.SelectedValue = null;
			this.btnFilterName.ShowFocusRectangle = false;
			this.btnFilterName.Size = new System.Drawing.Size(137, 20);
			this.btnFilterName.TabIndex = 9;
			this.btnFilterName.Text = "انتخاب فیلتر";
			this.btnFilterName.ValueMember = null;
			this.btnFilterName.VisibleItemMember = null;
			this.btnFilterName.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnFilterName.SelectedValueChanged += new System.EventHandler(this.cobFilterName_SelectedValueChanged);
			// 
			// pnlSeparate1
			// 
			this.pnlSeparate1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSeparate1.Location = new System.Drawing.Point(223, 0);
			this.pnlSeparate1.Name = "pnlSeparate1";
			this.pnlSeparate1.Size = new System.Drawing.Size(3, 20);
			this.pnlSeparate1.TabIndex = 4;
			// 
			// btnDelete
			// 
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Location = new System.Drawing.Point(226, 0);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ShowFocusRectangle = false;
			this.btnDelete.Size = new System.Drawing.Size(27, 20);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// pnlInputControl
			// 
			this.pnlInputControl.BackColor = System.Drawing.Color.Transparent;
			this.pnlInputControl.Controls.Add(this.txtName);
			this.pnlInputControl.Controls.Add(this.btnSave);
			this.pnlInputControl.Controls.Add(this.btnLoad);
			this.pnlInputControl.Controls.Add(this.btnAdd);
			this.pnlInputControl.Controls.Add(this.btnConfirm);
			this.pnlInputControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInputControl.Location = new System.Drawing.Point(0, 0);
			this.pnlInputControl.Name = "pnlInputControl";
			this.pnlInputControl.Size = new System.Drawing.Size(412, 20);
			this.pnlInputControl.TabIndex = 9;
			this.pnlInputControl.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlInputControl_ControlAdded);
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Location = new System.Drawing.Point(221, 1);
			this.txtName.Multiline = true;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(131, 17);
			this.txtName.TabIndex = 13;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = Resources.Save;
			this.btnSave.Location = new System.Drawing.Point(194, 1);
			this.btnSave.Margin = new System.Windows.Forms.Padding(0);
			this.btnSave.Name = "btnSave";
			this.btnSave.ShowFocusRectangle = false;
			this.btnSave.Size = new System.Drawing.Size(24, 18);
			this.btnSave.TabIndex = 12;
			this.btnSave.Visible = false;
			this.btnSave.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoad.Image = Resources.cmdShowMessage_Image;
			this.btnLoad.Location = new System.Drawing.Point(168, 1);
			this.btnLoad.Margin = new System.Windows.Forms.Padding(0);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.ShowFocusRectangle = false;
			this.btnLoad.Size = new System.Drawing.Size(24, 18);
			this.btnLoad.TabIndex = 11;
			this.btnLoad.Visible = false;
			this.btnLoad.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Location = new System.Drawing.Point(382, 1);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.ShowFocusRectangle = false;
			this.btnAdd.Size = new System.Drawing.Size(27, 18);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnConfirm
			// 
			this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
			this.btnConfirm.Location = new System.Drawing.Point(355, 1);
			this.btnConfirm.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.ShowFocusRectangle = false;
			this.btnConfirm.Size = new System.Drawing.Size(24, 18);
			this.btnConfirm.TabIndex = 9;
			this.btnConfirm.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// mnuLoad
			// 
			this.mnuLoad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuLoad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripSeparator1});
			this.mnuLoad.Name = "mnuLoad";
			this.mnuLoad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mnuLoad.Size = new System.Drawing.Size(303, 32);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Maroon;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(302, 22);
			this.toolStripMenuItem1.Text = "برا حذف , همزمان با کلیک ، کلید کنترل را نگه دارید";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(299, 6);
			// 
			// VisualFilterItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pnlInputControl);
			this.Controls.Add(this.pnlRight);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.MinimumSize = new System.Drawing.Size(400, 15);
			this.Name = "VisualFilterItem";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(665, 20);
			this.pnlRight.ResumeLayout(false);
			this.pnlInputControl.ResumeLayout(false);
			this.pnlInputControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsUserFilter)).EndInit();
			this.mnuLoad.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
