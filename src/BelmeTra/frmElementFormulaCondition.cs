/*
 * A dialog for picking goods and goods groups by checking rows in two grids, plus a free-text
 * condition. The constructor binds both grids through the middle layer, Load checks the rows whose
 * ids are in the lists passed in, and Confirm refills those same lists from the checked rows and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Types;
using BaseOperationClass;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using CustomControls;
using BaseF2;
using DataApp;

namespace BelmeTra
{
    public partial class frmElementFormulaCondition : frmBase
    {
        ServiceGoods _GoodsClass;
        ComSGGroup _SGGroupClass;
        
        public List<int> _ServiceGoodsIds;
        public List<int> _SGGroupIds;
        public string _OtherCondition;

        public frmElementFormulaCondition()
        {
            InitializeComponent();
        }

        public frmElementFormulaCondition(TData AData ,List<int> ServiceGoodsIds ,List<int> SGGroupIds ,string OtherCondition)
            : base(AData)
        {
            InitializeComponent();

            _GoodsClass = new ServiceGoods(FData.MiddleLayer);
            _SGGroupClass = new ComSGGroup(FData.MiddleLayer);

            _OtherCondition = OtherCondition;
            // The lists are stored by reference, so clearing and filling them in btnConfirm_Click
            // changes the caller's own lists.
            _ServiceGoodsIds = ServiceGoodsIds;
            _SGGroupIds = SGGroupIds;

            string AMessage = "";

            // A grid is bound only when its select returns non-null; otherwise it stays empty.
            if (_GoodsClass.MainShowSelect(FData.SessionId, null) != null)
            {
                _GoodsClass.SetDataGrid1(gridGoods, _arrInfoColumnValue, ref AMessage, null);
            }

            if (_SGGroupClass.MainShowSelect(FData.SessionId, null) != null)
            {
                _SGGroupClass.SetDataGrid1(gridGroups, _arrInfoColumnValue, ref AMessage, null);
            }

            gridGoods.btnShowSelector_Click();
            gridGroups.btnShowSelector_Click();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Clearing first drops ids whose rows are now unchecked, so both lists must be
            // non-null.
            _ServiceGoodsIds.Clear();
            _SGGroupIds.Clear();

            foreach (GridEXRow GridRow in this.gridGoods.gridMain.GetCheckedRows())
            {
                // The id cell is cast straight to int, so that column must hold int values.
                _ServiceGoodsIds.Add((int)GridRow.Cells[_GoodsClass.ServiceGoodsId.GridFieldName].Value);
            }


            foreach (GridEXRow GridRow2 in this.gridGroups.gridMain.GetCheckedRows())
            {
                _SGGroupIds.Add((int)GridRow2.Cells[_SGGroupClass.SGGroupId.GridFieldName].Value);
            }

            // A string is not shared like the lists, so the caller reads this field after OK.
            _OtherCondition = this.txtOtherCondition.Text;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void frmElementFormulaCondition_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor has bound the grids.
            this.gridGoods.RowsSetCheckBox(_GoodsClass.ServiceGoodsId.GridFieldName, _ServiceGoodsIds);
            this.gridGroups.RowsSetCheckBox(_SGGroupClass.SGGroupId.GridFieldName, _SGGroupIds);
            this.txtOtherCondition.Text=_OtherCondition ;
        }



    }
}
