/*
 * Lets the user pick a letter in a search box and shows the letters related to it as a tree in a
 * grid. The TData constructor builds the letter and related-letter objects from the middle layer
 * and wires the search box to the letter list. Choosing a row loads the related tree for that
 * letter and sets up the grid's parent–child display. Double-clicking a grid row opens a form for
 * that letter.
 */
using System;
using System.Data;
using DataApp;
using BaseF2;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using BaseOperationClass;
using Types;
using BaseOperationClass.Auto;

namespace AutoF
{
    public partial class frmLetterRelatedTree : frmBase
    {
        AutoLetterRelated _LetterRelated;
        //--------------------------------------------------
        public frmLetterRelatedTree()
        {
            InitializeComponent();
        }
        //---------------------------------------------------
        public frmLetterRelatedTree(TData AData) : base(AData)
        {
            InitializeComponent();

            _LetterRelated = new AutoLetterRelated(FData.MiddleLayer);
            var _let = new AutoLetters(FData.MiddleLayer);
            
            // The filter text is ignored, so the search box always gets the full ShowForRelation
            // result for the current session.
            searchBox. MethodGetData = delegate(string filterStr)
            {
                return _let.ShowForRelation(FData.SessionId);
            };
            searchBox.SetDataGrid = _let.SetDataGrid1;
            searchBox.KeyFieldName = _let.KeyFieldName;
            searchBox.Desc1FieldName = _let.IndicatorDesc .GridFieldName ;
            searchBox.Desc2FieldName = _let.LetterSubject.GridFieldName;
        }
       
        //-------------------------------------------------

        private void searchBox_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Nothing is loaded unless the user actually chose a row.
            if (e.SelectAnyRow == false)
                return;
            // A null result shows a stop message and leaves the grid as it was.
            if (_LetterRelated.ShowLetterRelatedTree(FData.SessionId, searchBox.KeyValue.ToInt(0)) == null)
            {
                FData.MiddleLayer.ShowFormatedMess_Stop();
                return;
            }
            string RowCond = "";
            _LetterRelated.SetDataGrid1(gridRelated, _arrInfoColumnValue, ref RowCond);
            // These settings follow SetDataGrid1 because the expand column is looked up among the
            // grid's bound columns. A row whose PARENT_LETTER_ID equals another row's LETTER_ID is
            // shown beneath that row.
            gridRelated.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.SelfReferencing;
            gridRelated.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridRelated.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = "PARENT_LETTER_ID";
            gridRelated.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = "LETTER_ID";
            gridRelated.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = gridRelated.gridMain.Tables[0].Columns[_LetterRelated.IndicatorNo.GridFieldName];
            gridRelated.gridMain.RootTable.Columns[_LetterRelated.IndicatorNo.GridFieldName].ShowRowSelector = false;
            gridRelated.gridMain.Indent = 15;
            gridRelated.gridMain.SelectOnExpand = true;
        }

        private void gridRelated_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // Set rebinds the grid without info-column values, and Save stores the current column
            // layout.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Set)
            {
                string RowCond = "";
                _LetterRelated.SetDataGrid1(gridRelated, null, ref RowCond);
            }
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
                FindGridAndSaveColumn(gridRelated);
        }

        private void gridRelated_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow dr = gridRelated.GetCurrentRow(false);
            if (dr == null)
                return;

            FData.CreateForm("", "", "", dr["LETTER_ID"].ToInt(0), false, null, dr[_LetterRelated.LetterID.GridFieldName].ToInt(0));
        }
    }
}
