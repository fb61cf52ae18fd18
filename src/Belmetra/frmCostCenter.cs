/*
 * Edits a self-referencing tree of cost centers shown in a Janus grid, built on the browse, new,
 * save and cancel cycle of the frmBasicSimple base form. The constructor binds each edit control
 * to a field of the ComCostCenter operation object. OpenShowSp then loads the rows, and
 * AssignColGrid shapes the grid into parent and child levels. After that the current grid row
 * drives the form: it picks group or sub-center wording for the labels, decides whether a new
 * entry may start, and supplies the father and type values that SaveChange writes before the base
 * save runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using MHMiddle;
using _OperationClass = BaseOperationClass.Common.ComCostCenter;
using _OperationInfo = BaseOperationClass.Common.CommonInfo;

namespace Belmetra
{
    public partial class frmCostCenter : BaseF2.frmBasicSimple
    {
        #region New

        /// <summary>
        /// InitializeComponent must run first, because AddRealation needs the edit controls to
        /// already exist.
        /// </summary>
        public frmCostCenter ( DataApp.TData AData )
            : base ( AData )
        {
            InitializeComponent ();

            _ComCostCenter = new BaseOperationClass.Common.ComCostCenter ( AData.MiddleLayer );

            cmnCostCenterGroup = new BaseOperationClass.Common.CommonInfo ( FData.MiddleLayer , _OperationInfo.TCommonType.CostCenterGroup );

            // FOperationClass is the base form's handle on the operation object; pointing it at
            // the same instance makes the inherited save, cancel and grid calls work on these
            // bound fields.
            FOperationClass = _ComCostCenter;

            // Each AddRealation pairs a field of the operation object with the control that shows
            // it; the third argument is passed exactly as stored.
            _ComCostCenter.AddRealation ( _ComCostCenter.CostCenterCode , txtCostCenterCode , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48246 ) );
            _ComCostCenter.AddRealation ( _ComCostCenter.CostCenterDesc , txtCostCenterDesc , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48258 ) );
            _ComCostCenter.AddRealation ( _ComCostCenter.CostCenterXDesc , txtCostCenterXDesc , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48270 ) );
            _ComCostCenter.AddRealation ( _ComCostCenter.InActive , chkInActive , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48282 ) );
            _ComCostCenter.AddRealation ( _ComCostCenter.CostCenterTypeDesc , txtCostCenterType , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48300 ) );

            // Binding resumes only after all five relations are registered.
            _ComCostCenter.ResumeBinding ();
        }

        #endregion New

        #region Form Properties

        #endregion Form Properties

        #region Form Variables

        private _OperationClass _ComCostCenter;
        private _OperationInfo cmnCostCenterGroup;
        private _OperationInfo cmnCostCenterType;

        #endregion Form Variables

        #region Form Events
        /// <summary>
        /// Turns the grid into a tree: each row nests under the row whose ID matches its
        /// TreeFatherID, and the tree expands from the description column.
        /// </summary>
        private void AssignColGrid( )
        {
            MainGrid.gridMain.RetrieveStructure ();

            MainGrid.gridMain.GridLines = GridLines.Horizontal;
            MainGrid.gridMain.HideSelection = HideSelection.HighlightInactive;
            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;

            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = _ComCostCenter.ID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = _ComCostCenter.TreeFatherID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables [ 0 ].Columns [ _ComCostCenter.CostCenterDesc.GridFieldName ];
            MainGrid.gridMain.RootTable.Columns [ _ComCostCenter.CostCenterDesc.GridFieldName ].ShowRowSelector = false;

            MainGrid.gridMain.Indent = 15;

            // Every column is hidden first, so only the four fields passed to SetFieldInfoVisible
            // below can show again.
            foreach ( GridEXColumn col in MainGrid.gridMain.RootTable.Columns )
            {
                col.Visible = false;
            }

            List<BaseOperationClass.TBaseOperation.FieldInfo> ListOfVisibleFields = new List<BaseOperationClass.TBaseOperation.FieldInfo> ();

            ListOfVisibleFields.Add ( _ComCostCenter.CostCenterDesc );
            ListOfVisibleFields.Add ( _ComCostCenter.CostCenterCode );
            ListOfVisibleFields.Add ( _ComCostCenter.CostCenterTypeDesc );
            ListOfVisibleFields.Add ( _ComCostCenter.TafsiliCode );

            _ComCostCenter.SetFieldInfoVisible ( ListOfVisibleFields );

            // The description comes first and is widest, so the tree indentation of 15 per level
            // has room; the code follows it.
            _ComCostCenter.CostCenterDesc.DisplayIndex = 1;
            _ComCostCenter.CostCenterDesc.Width = 250;

            _ComCostCenter.CostCenterCode.DisplayIndex = 2;

            string ErrMsg = string.Empty;

            // If SetDataGrid1 fails, its error text is shown, but the styling below still runs on
            // whatever columns exist.
            if ( !FOperationClass.SetDataGrid1 ( MainGrid , null , ref ErrMsg , null ) )
            {
                System.Windows.Forms.MessageBox.Show ( ErrMsg );
            }

            // The expand column is assigned again after SetDataGrid1; the description cells then
            // show image 0 beside the text.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables [ 0 ].Columns [ _ComCostCenter.CostCenterDesc.GridFieldName ];
            MainGrid.gridMain.Tables [ 0 ].Columns [ _ComCostCenter.CostCenterDesc.GridFieldName ].ColumnType = ColumnType.ImageAndText;
            MainGrid.gridMain.Tables [ 0 ].Columns [ _ComCostCenter.CostCenterDesc.GridFieldName ].ImageIndex = 0;
            MainGrid.gridMain.SelectOnExpand = true;

        }

        /// <summary>
        /// Fills in the father and type fields for the record being saved, then defers to the base
        /// save.
        /// </summary>
        protected override bool SaveChange()
        {
            DataRow DrCurrent = MainGrid.GetCurrentRow ( false );

            if ( FFormStat == TFormStat.fsBrowse_Ins )
            {
                // A missing row, a null ID, or an ID whose text equals the stored string all fall
                // through to the else branch, which saves the record with no father.
                if ( DrCurrent != null && DrCurrent [ _ComCostCenter.CostCenterID.GridFieldName ] != DBNull.Value && DrCurrent [ _ComCostCenter.CostCenterID.GridFieldName ].ToString ()
                    != HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48312 ) )
                {
                    // For example, if the current row's CostCenterID is 12, the new record is
                    // saved as a child with father 12.
                    int ParentCode = Convert.ToInt32 ( DrCurrent [ _ComCostCenter.CostCenterID.GridFieldName ] );

                    _ComCostCenter.CostCenterFatherID.Value = ParentCode;
                }
                else
                {
                    _ComCostCenter.CostCenterFatherID.Value = DBNull.Value;
                }
            }
            else
                if ( ( FFormStat == TFormStat.fsNew )
                    && ( _ComCostCenter.CostCenterFatherID.Value != DBNull.Value && Convert.ToInt32 ( _ComCostCenter.CostCenterFatherID.Value ) == 0 ) )
            {
                _ComCostCenter.CostCenterFatherID.Value = DBNull.Value;
            }

            // When the current row has no type, its own ID is used as the type value; with no row
            // (an empty list) the type stays empty.
            _ComCostCenter.CostCenterType.Value = DrCurrent == null ? DBNull.Value : DrCurrent [ _ComCostCenter.CostCenterType.GridFieldName ] == DBNull.Value ?
                DrCurrent [ _ComCostCenter.ID.GridFieldName ] :
                DrCurrent [ _ComCostCenter.CostCenterType.GridFieldName ];

            // The base save runs only after the father and type values are in place.
            return base.SaveChange ();
        }

        #endregion Form Events

        private void frmCostCenter_Load ( object sender , EventArgs e )
        {
            AssignColGrid ();
        }

        #region Form Methods
        protected override bool SetNewMode()
        {
            // With no current row, the null-conditional chain gives null, so the check passes and
            // new mode goes ahead.
            if ( MainGrid.GetCurrentRow ( false )? [ HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48318 ) ].ToString () == HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48332 ) )
            {
                // The refusal path returns to browse mode, moves the grid one row back and then
                // forward again, shows a message, and returns false, so the caller knows new mode
                // did not start.
                FFormStat = TFormStat.fsBrowse;
                SetBrowseMode ( true );
                MainGrid.gridMain.Row -= 1;
                MainGrid.gridMain.Row += 1;
                FData.MiddleLayer.MessageCenter.ShowMessage ( HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48338 ) );
                return false;
            }
            // A row with no father, or no row at all, is a top-level group, so the new entry gets
            // the group labels; otherwise it gets the sub-center labels.
            if ( ( MainGrid.GetCurrentRow ( false )? [ _ComCostCenter.CostCenterFatherID.GridFieldName ] ?? DBNull.Value ) == DBNull.Value )
                SetLevelLabels ( false );
            else
                SetLevelLabels ( true );
            // The edit panel is enabled before base.SetNewMode runs.
            pnlBaseControl.Enabled = true;

            base.SetNewMode ();

            return true;
        }

        /// <summary>
        /// false gives the top-level group labels and true the sub-center labels; only the code and
        /// description labels change.
        /// </summary>
        private void SetLevelLabels( bool IsSubCostCenter )
        {
            txtCostCenterCode.LabelText = !IsSubCostCenter ? HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48452 ) : HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48418 );
            txtCostCenterDesc.LabelText = !IsSubCostCenter ? HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48516 ) : HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48480 );
        }

        /// <summary>
        /// Enables the edit panel on every row change, even when there is no row. The row's Level
        /// text is compared with two stored values: the first match sets the group labels, the
        /// second sets the sub-center labels, and any other value leaves the labels as they were.
        /// </summary>
        private void MainGrid_CurrentRowChanged( DataRow DrCurrent )
        {
            pnlBaseControl.Enabled = true;

            if ( DrCurrent == null )
                return;

            if ( DrCurrent [ _ComCostCenter.Level.GridFieldName ].ToString () == HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48546 ) )
            {
                SetLevelLabels ( false );
                return;
            }

            if ( DrCurrent [ _ComCostCenter.Level.GridFieldName ].ToString () == HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48552 ) )
                SetLevelLabels ( true );
        }

        protected override bool OpenShowSp()
        {
            string ErrMsg = "";

            // Rows are fetched for the current session, and AssignColGrid is rerun only if a table
            // came back and SetDataGrid1 succeeded. Browse mode is set and true is returned in
            // every case.
            DataTable TmpDataTable = _ComCostCenter.MainShow ( FData.SessionId, null , _ShowBaseInfoPlaceInfo );

            if ( TmpDataTable != null && _ComCostCenter.SetDataGrid1 ( MainGrid , _arrInfoColumnValue , ref ErrMsg ) )
            {
                AssignColGrid ();
            }

            this.SetBrowseMode ( true );
            return true;
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Focus is set in Shown rather than Load, because a control can take focus only once the
        /// form is visible.
        /// </summary>
        private void frmCostCenter_Shown(object sender, EventArgs e)
        {
            txtCostCenterCode.Focus ();
        }

        protected override bool DoCancel()
        {
            // When the cancel button is disabled, nothing happens and false is returned.
            if ( btnBaseCancel.Enabled == InheritableBoolean.False )
                return false;

            // The && binds before the ||, so cancelling goes ahead when nothing changed, or when
            // something changed and the user picks the option the prompt returns as 1.
            if ( base.IsChangedFieldValue == true
           && FData.MiddleLayer.MessageCenter.ShowMessage ( HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48558 ) , new string [] { HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48652 ) , HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48662 ) } ) == 1 ||
                base.IsChangedFieldValue == false )
            {
                if ( MainGrid.CanFocus )
                {
                    MainGrid.Focus ();
                }

                // The active control is saved after focus moves to the grid, and it gets focus
                // back at the end.
                Control _ActiveControl = this.ActiveControl;

                // With an empty grid there is no row to browse, so the change flag is cleared and
                // the form goes straight back to new mode.
                if ( MainGrid.GridMain.RowCount == 0 )
                {
                    base.IsChangedFieldValue = false;

                    this.SetNewMode ();
                }
                else
                {
                    // Otherwise the bound controls are reloaded from the current row before the
                    // form returns to browse mode.
                    FOperationClass.ResumeBinding ();

                    int _Level = ( int ) MainGrid.GetCurrentRow ( false ) [ HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG (  48672 ) ];

                    SetBrowseMode ( true );
                }

                if ( _ActiveControl != null && _ActiveControl.CanFocus )
                {
                    _ActiveControl.Focus ();
                }

                return true;
            }
            return false;
        }
        #endregion Form Methods
    }
}
