using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    /// <summary>
    /// A custom field that takes several values: the button lists the field's values (the common
    /// info of CustomFieldsHeaderId, or the rows the form gives) with check boxes, and the checked
    /// ones become Text (their ids, comma-separated) and Text2 (their descriptions).
    /// </summary>
    public class MultiSelForm : UserControl
    {
        public delegate DataTable OnGetCommonInfoDt(int headerId);
        public delegate DataTable OnGetDataTable(int customFieldsId);
        public delegate DataTable OnGetClassMethodDt();
        public delegate DataTable OnGetFormData(int formId, int headerId, int tableId);
        public delegate int OnGetHeaderId();
        public delegate bool OnGetConfirm(string message);
        public delegate object OnGetClassMethodOP(string[] names, out string keyField);

        public event OnGetCommonInfoDt GetCommonInfoDt;
        public event OnGetDataTable GetDataDt;
        public event OnGetClassMethodDt GetClassMetohdDt;
        public event OnGetFormData GetFormData;
        public event OnGetHeaderId GetHeaderId;
        public event OnGetConfirm GetConfirm;
        public event OnGetClassMethodOP GetClassMethodOP;
        public event Action<DataTable> ClassMetohsSetDataGrid;

        readonly InterNalLabel Label;
        readonly TextBox txtDesc;
        readonly Button btnSelect;
        string _text;

        public MultiSelForm()
        {
            Label = new InterNalLabel { Dock = DockStyle.Right, AutoSize = true };
            txtDesc = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
            btnSelect = new Button { Text = "...", Dock = DockStyle.Left, Width = 22 };
            btnSelect.Click += (s, e) => SelectValues();
            Controls.Add(txtDesc);
            Controls.Add(btnSelect);
            Controls.Add(Label);
            Height = 21;
        }

        public SearchBox.OnSetDataGrid CommonSetDataGrid { get; set; }
        public Func<SaveFormInfo, string, string, CustomException> FuncSaveFormInfo { get; set; }
        public Func<string, string, SaveFormInfo, CustomException> FuncLoadFormInfo { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        public Func<string> GetDate { get; set; }
        public Func<string> GetTime { get; set; }
        public string FormName { get; set; }
        public int CustomFieldsHeaderId { get; set; }
        public int CustomFieldsId { get; set; }
        public int TableId { get; set; }
        /// <summary>
        /// 0 lists the field's common info; otherwise the rows GetDataDt gives.
        /// </summary>
        public int ShowType { get; set; }
        public string DetailShowName { get; set; }

        public string LabelText
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public bool LabelVisable
        {
            get { return Label.Visible; }
            set { Label.Visible = value; }
        }

        /// <summary>
        /// The ids of the checked values, comma-separated.
        /// </summary>
        public override string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// The descriptions of the checked values, comma-separated.
        /// </summary>
        public string Text2
        {
            get { return txtDesc.Text; }
            set { txtDesc.Text = value; }
        }

        void SelectValues()
        {
            DataTable table = ShowType == 0
                ? (GetCommonInfoDt == null ? null : GetCommonInfoDt(CustomFieldsHeaderId))
                : (GetDataDt == null ? null : GetDataDt(CustomFieldsId));
            if (table == null || table.Columns.Count < 2)
                return;
            string key = table.Columns[0].ColumnName;
            string desc = table.Columns[1].ColumnName;
            SearchFormInputData input = new SearchFormInputData();
            input.DataView = new DataView(table);
            input.isMultiSelect = true;
            input.IdKeyFieldName = key;
            input.SelectedValue = string.IsNullOrEmpty(Text) ? null : Text.Split(',').Select(a => (object)a).ToArray();
            input.SpecifySelectedRow = input.SelectedValue != null;
            input.ShowPoint = PointToScreen(new Point(Width, Height));
            input.SearchBoxHeight = Height;
            input.FormName = FormName;
            input.SelectBoxName = Name;
            input.FuncSaveFormInfo = FuncSaveFormInfo;
            input.FuncLoadFormInfo = FuncLoadFormInfo;
            input.SetDataGrid = CommonSetDataGrid;
            using (FrmSearchBox frm = new FrmSearchBox(input))
            {
                string msg = string.Empty;
                if (CommonSetDataGrid != null)
                    CommonSetDataGrid(frm.gridMain, null, ref msg, table);
                frm.gridMain.DataSource = input.DataView;
                frm.ShowDialog(FindForm());
                if (frm._OutputData.SelectAnyRow && (GetConfirm == null || GetConfirm(LabelText)))
                {
                    Text = string.Join(",", frm._OutputData.SelectRow.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[key])));
                    Text2 = string.Join(",", frm._OutputData.SelectRow.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[desc])));
                    if (ClassMetohsSetDataGrid != null)
                        ClassMetohsSetDataGrid(frm._OutputData.SelectRow);
                }
            }
        }
    }
}
