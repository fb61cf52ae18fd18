/*
 * Edits CRM establishment sessions across three linked grids. GridTop picks an establishment
 * header. AllRegistration lists the registration rows that _RefHed loads for the header's refer
 * voucher. DetailGrid holds the session rows that _Header loads for the selected registration. A
 * strip of editor boxes mirrors the current session row: ShowDetailDataToControl copies cells into
 * the boxes, and control_TextChanged copies typed text back, marks the row Modified and raises
 * isChangefFieldValue. Refilling the boxes fires TextChanged, so the registration reload, the save
 * and the refer-header search detach the six TextChanged handlers first and reattach them
 * afterwards. Before the base save runs, SaveChange stamps every session row with the current
 * registration row's refer, service goods and quantity.
 */
namespace CrmF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Crm;
    using CustomControls;
    using CustomControls.Common;
    using DataApp;
    using ResourceStrings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;
    using CommandEventArgs = Janus.Windows.UI.CommandBars.CommandEventArgs;
    using GridEXRow = Janus.Windows.GridEX.GridEXRow;
    using TabEventArgs = Janus.Windows.UI.Tab.TabEventArgs;

    /// <summary>
    /// Builds on frmReuestEstablishment. It uses that form's _Header, _operationclass, GridTop,
    /// DetailGrid, sbRefer, sbCustomer, _GRDetail and _Supporter, and adds the AllRegistration grid
    /// between the header and the session rows.
    /// </summary>
    public class frmEstablishment : frmReuestEstablishment
    {
        /// <summary>
        /// Operation object behind AllRegistration. CalulateReferedTable resets its _VoucherTypeId
        /// and visible columns on every reload. Its Detail field names are used to read refer,
        /// service goods, quantity and EstablishmentDetailId from the selected registration row.
        /// </summary>
        protected CrmEstablishmentHeader _RefHed;
        /// <summary>
        /// Holds pending session edits for the registration row now shown. SaveChange does not
        /// touch it. It is cleared only at the start of AllRegistration_CurrentRowChanged.
        /// </summary>
        private bool isChangeDetail;
        /// <summary>
        /// Holds imageListAttach, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Janus.Windows.EditControls.UIButton btnAppointment;
        /// <summary>
        /// txtCancelDesc, txtDetailDesc, txtEndTime, txtStartTime, txtDetailDate and txtEPercent
        /// are the six editor boxes for the current session row. ShowDetailDataToControl fills
        /// them, and control_TextChanged writes them back while it is attached.
        /// </summary>
        private CustomEdit txtCancelDesc;
        private CustomEdit txtDetailDesc;
        private CustomMaskEdit txtEndTime;
        /// <summary>
        /// Clicking it only updates row state and the change flag in chbSales_Click;
        /// ShowDetailDataToControl does not load it from the row.
        /// </summary>
        private CustomCheckBox chbSales;
        private CustomMaskEdit txtStartTime;
        private CustomMaskEdit txtDetailDate;
        private CustomEdit txtEPercent;
        /// <summary>
        /// Supporter lookup for the current session row. Its selection writes SupporterId and
        /// SupporterName into that row.
        /// </summary>
        private SearchBox sbCustomerSupporter;
        /// <summary>
        /// Lookup of related goods for the current session row. Its list depends on the selected
        /// registration's service goods and the current customer.
        /// </summary>
        private SearchBox sbReferedGoods;
        /// <summary>
        /// Registration grid. Its current row decides which sessions DetailGrid loads, and it
        /// supplies the values that new and saved session rows inherit.
        /// </summary>
        private CustomGrid AllRegistration;
        private CustomEdit txtSumCost;
        private CustomEdit txtSumPercent;
        /// <summary>
        /// cmdService is added to uiCommandManager1 and cmdOpenService to cmdOtherInfo. Only
        /// cmdOpenService has an action in uiCommandManager1_CommandClick.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdService;
        private Janus.Windows.UI.CommandBars.UICommand cmdOpenService;
        private Label lblSumPercent;
        private Label lblSumCost;
        private CustomEdit txtSumTime;
        private CustomEdit txtLastDate;
        /// <summary>
        /// Set as GridTop's ImageList; image 0 is the attachment mark drawn by
        /// mainList_DrawCellImage.
        /// </summary>
        private ImageList imageListAttach;
        /// <summary>
        /// Read-only; InitForm binds it to _Header.CustomerStatusDesc.
        /// </summary>
        private CustomEdit txtCustomerStatus;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment()
        {
            // Unlike the other constructors, this one skips InitForm, so _Header, _RefHed and the
            // runtime event wiring are never set up.
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            // InitForm runs after the base constructor has run with AData and the header id, and
            // it reads FData.MiddleLayer.
            this.InitForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment(TData AData) : base(AData)
        {
            this.InitForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            this.InitForm();
        }

        /// <summary>
        /// OnlyShowHeader and Tag1 go to the base form unchanged; this form's setup is the same for
        /// every constructor overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment(TData AData, bool OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
        {
            this.InitForm();
        }

        /// <summary>
        /// The source and destination voucher types and the refer table are handled by the base
        /// constructor; InitForm then adds this form's own setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmEstablishment(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            this.InitForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitForm()
        {
            // _Header handles the sessions being edited and _RefHed the registration lines shown
            // above them; both are created before InitializeComponent so the bindings below can
            // use them.
            this._Header = new CrmEstablishment(this.FData.MiddleLayer);
            this._RefHed = new CrmEstablishmentHeader(this.FData.MiddleLayer);
            // Fixed voucher type for this form, set before InitializeComponent and before the base
            // form uses it.
            this._VoucherTypeId = 990007;
            // _operationclass and _Header are the same CrmEstablishment instance, so the
            // AddRealation bindings below and GetKeyValue in GetMethodParam_Child both work on the
            // header being edited.
            this._operationclass = this._Header;
            // InitializeComponent also attaches control_TextChanged to all six editor boxes, so
            // the boxes start with their handlers attached.
            this.InitializeComponent();
            // Wiring is skipped in the designer, where the data layer is not there.
            if (!base.DesignMode)
            {
                // Shows the attachment button of the base form.
                base.ShowAttachButton = true;
                // OpenDetail is raised by AllRegistration_CurrentRowChanged after a new session
                // table is bound. The handler accepts Modified rows and hides the reference number
                // column.
                this.OpenDetail += new EventHandler(this.frmEstablishment_OpenDetail);
                // The handler answers with the selected registration row's service goods id, or 0
                // when it cannot be read.
                this.GetHeaderGoodsId += new OnGetHeaderGoodsId(this.frmEstablishment_GetHeaderGoodsId);
                // The header totals and status boxes are bound to _Header fields and show computed
                // values only.
                this._operationclass.AddRealation(this._Header.CustomerStatusDesc, this.txtCustomerStatus, "text");
                this._operationclass.AddRealation(this._Header.FirstDetailDate, this.txtLastDate, "text");
                this._operationclass.AddRealation(this._Header.SumPercent, this.txtSumPercent, "text");
                this._operationclass.AddRealation(this._Header.SumCost, this.txtSumCost, "text");
                this._operationclass.AddRealation(this._Header.SumTime, this.txtSumTime, "text");
                // Replaces the caption of the Quantity column in _GRDetail with a fixed label for
                // this form.
                this._GRDetail.Quantity.Caption = "سرانگشت استفاده شده";
                // The list comes from sbReferedGoods_MethodGetData, and its columns are laid out
                // by _GRDetail.SetDataGrid1.
                this.sbReferedGoods.MethodGetData = new SearchBox.OnMethodGetData(this.sbReferedGoods_MethodGetData);
                this.sbReferedGoods.SetDataGrid = new SearchBox.OnSetDataGrid(this._GRDetail.SetDataGrid1);
                // The refered-goods key is EstablishmentServicesDetailId; its value goes into the
                // row's GoodsRelatedDetailId.
                this.sbReferedGoods.KeyFieldName = "EstablishmentServicesDetailId";
                this.sbReferedGoods.Desc1FieldName = this._GRDetail.ServiceGoodsDesc.GridFieldName;
                // Supporters are listed by sbCustomerSupporter_MethodGetData; key and description
                // columns come from _Supporter.
                this.sbCustomerSupporter.MethodGetData = new SearchBox.OnMethodGetData(this.sbCustomerSupporter_MethodGetData);
                this.sbCustomerSupporter.SetDataGrid = new SearchBox.OnSetDataGrid(this._Supporter.SetDataGrid1);
                this.sbCustomerSupporter.KeyFieldName = this._Supporter.KeyFieldName;
                this.sbCustomerSupporter.Desc1FieldName = this._Supporter.PersonFullName.GridFieldName;
                // Moving to another session row renumbers new rows and refreshes the editor boxes.
                this.DetailGrid.RowChanged += new EventHandler(this.DetailGrid_RowChanged);
                this.DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(this.stringGrid1_ChangedAnyValue);
                // New session rows take their refer values from the selected registration row.
                this.DetailGrid.OnAddNewRow += new CustomControls.StringGrid.OnCellMoveing(this.DetailGrid_OnAddNewRow);
                // The handler is named for a grid it is not attached to; it is wired to
                // AllRegistration's inner grid here.
                this.AllRegistration.gridMain.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grdBaseLeft_RowDoubleClick);
            }
        }

        /// <summary>
        /// Opens the registration report form by type name with FData, the customer key and the
        /// row's service goods id as constructor arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grdBaseLeft_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // The registration report opens for the current customer and the service goods of the
            // double-clicked row.
            this.FData.CreateForm("", "CrmF.frmEstablishmentRep", "", 0, true, null, null, null, true, false, new object[]
            {
                this.FData,
                this.sbCustomer.KeyValue,
                (e.Row.DataRow as DataRowView)[this._RefHed.Detail.ServiceGoodsId.GridFieldName]
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_OnAddNewRow(object sender, CellMoveingEventArgs e)
        {
            // A new session row inherits refer, service goods and quantity from the selected
            // registration row, the same values SaveChange writes again before saving.
            DataRow currentDataRow = this.AllRegistration.GetCurrentRow(false);
            e.CurrentDataRow[this._Header.Detail.ReferId.GridFieldName] = currentDataRow[this._RefHed.Detail.ReferId.GridFieldName];
            e.CurrentDataRow[this._Header.Detail.ServiceGoodsId.GridFieldName] = currentDataRow[this._RefHed.Detail.ServiceGoodsId.GridFieldName];
            e.CurrentDataRow[this._Header.Detail.Quantity.GridFieldName] = currentDataRow[this._RefHed.Detail.Quantity.GridFieldName];
        }

        /// <summary>
        /// Any failure falls to the empty catch and returns 0, for example when no registration row
        /// is selected or the cell is DBNull, which Convert.ToInt32 rejects. A cell holding 12
        /// returns 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int frmEstablishment_GetHeaderGoodsId()
        {
            try
            {
                return Convert.ToInt32(this.AllRegistration.GetCurrentRow(false)[this._Header.Detail.ServiceGoodsId.GridFieldName]);
            }
            catch
            {
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void stringGrid1_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            // Any cell edit in the grid marks the session data as changed. Only a registration row
            // change clears this flag, and it drives the confirmation in mainList_RowChanging1.
            this.isChangeDetail = true;
            this.ShowDetailDataToControl();
        }

        /// <summary>
        /// Runs on every DetailGrid row change, including the moves caused by AddNewRow and by
        /// rebinding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_RowChanged(object sender, EventArgs e)
        {
            // Skipped when no table is bound or no row is current (Row below 0).
            if ((this.DetailGrid.stringGrid.DataSource != null) && (this.DetailGrid.stringGrid.Row >= 0))
            {
                object dataSource = this.DetailGrid.stringGrid.DataSource;
                try
                {
                    // RowNum is numbered by position, counting every row but writing only to Added
                    // rows, so a new row after three existing ones gets 4 while saved rows keep
                    // their numbers.
                    int num = 1;
                    foreach (DataRow row in (this.DetailGrid.stringGrid.DataSource as DataTable).Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            row["RowNum"] = num;
                        }
                        num++;
                    }
                }
                catch
                {
                    // If the DataSource is not a DataTable, the loop above fails and numbering is
                    // skipped; the display refresh below still runs.
                    this.DetailGrid.stringGrid.DataSource.ToGeneral<DataTable>(null);
                }
                // After renumbering, the editor boxes are refilled from the row just moved to.
                this.ShowDetailDataToControl();
            }
        }

        /// <summary>
        /// Runs on btnAppointment's Click, which InitializeComponent wires; it opens the
        /// appointment form by the numeric form id given here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridTaskDet_Enter(object sender, EventArgs e)
        {
            // The appointment form gets the date of the current session row as text.
            this.FData.CreateForm("", "CrmF.frmCrmAppointment", "", 0x289, false, null, null, null, true, false, new object[]
            {
                this.FData,
                this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.DetailDate.GridFieldName].Value.ToString()
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            // The base handler runs first, then the grid of the newly shown tab is filtered.
            if (this.TabMain.SelectedTab == this.tpHeaderDetail)
            {
                this.SetFilter(this.GridList.gridMain.DataSource);
            }
            else
            {
                this.SetFilter(this.DetailGrid.stringGrid.DataSource);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFilter(object dt)
        {
        }

        /// <summary>
        /// Called when the form enters new-voucher mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // If the base refuses new mode, no registration data is reloaded and false is passed
            // back.
            if (!base.SetNewMode(CanChangeTabOnEmpty))
            {
                return false;
            }
            // A new voucher reloads registrations for the chosen refer, or refer 0 when none is
            // chosen, with header 0.
            this.CalulateReferedTable(this.sbRefer.KeyValue.ToInt(0), 0);
            this.SetFilter(this.DetailGrid.stringGrid.DataSource);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmEstablishment_OpenDetail(object sender, EventArgs e)
        {
            // Rows are reached through their DataRowView; Added and Unchanged rows are left alone,
            // so placeholder rows still save as inserts.
            foreach (GridEXRow row in this.DetailGrid.stringGrid.GetRows())
            {
                // Rows that the loading step leaves Modified are accepted, so merely opening a
                // detail does not count as an unsaved change.
                if ((row.DataRow as DataRowView).Row.RowState == DataRowState.Modified)
                {
                    (row.DataRow as DataRowView).Row.AcceptChanges();
                }
            }
            // The reference number column is always hidden here, in Load, in
            // ShowHideRef_NumberColumn and after a refer header is chosen, since the base form may
            // show it again.
            this.DetailGrid.stringGrid[this._Header.Detail.Ref_Number.GridFieldName].Visable = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmEstablishment_Load(object sender, EventArgs e)
        {
            // Matches the Gainsboro back colour of the read-only sum and status boxes.
            this._ReadOnlyColor = Color.Gainsboro;
            if (!base.DesignMode)
            {
                // Called directly so rows bound before the form is shown are accepted and the
                // reference number column starts hidden.
                this.frmEstablishment_OpenDetail(this, null);
                // GridTop row changes no longer reattach the text box handlers after load. From
                // then on, attaching is done by the registration and refer selection paths.
                this.GridTop.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(this.mainList_CurrentRowChanged);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ftxt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Precondition: AllRegistration must have a current row, because every session row is
        /// stamped from it. The row-0 copy runs only in the no-refer case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SaveChange(bool IsTempSave)
        {
            // TextChanged handlers are detached before rows are rewritten and the base save runs,
            // so reloading after the save does not mark the fresh data as changed.
            this.txtDetailDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            // With no refer chosen and at most one detail row, the descriptions are copied from
            // the boxes into row 0 directly. That row may never have received them through
            // control_TextChanged, for example while the handlers were detached.
            if ((this.sbRefer.KeyValue.ToInt(0) == 0) && (this.DetailGrid.stringGrid.RowCount < 2))
            {
                // BeginEdit and EndEdit enclose both cell writes, so the row takes them as one
                // edit.
                this.DetailGrid.stringGrid.GetRow(0).BeginEdit();
                this.DetailGrid.stringGrid.GetRow(0).Cells[this._Header.Detail.DetailDesc.GridFieldName].Value = this.txtDetailDesc.Text;
                this.DetailGrid.stringGrid.GetRow(0).Cells[this._Header.Detail.CancelDesc.GridFieldName].Value = this.txtCancelDesc.Text;
                this.DetailGrid.stringGrid.GetRow(0).EndEdit();
            }
            // This assumes a registration row is selected; the stamping below reads from it.
            DataRow currentRow = this.AllRegistration.GetCurrentRow(false);
            // Each session row is stamped with the refer, service goods and quantity of the
            // current registration row, so every saved session points at the service selected
            // above. A missing RowNum becomes 1.
            foreach (GridEXRow row2 in this.DetailGrid.stringGrid.GetRows())
            {
                row2.BeginEdit();
                // A row is numbered here only when its RowNum reads as empty. Rows numbered by
                // DetailGrid_RowChanged keep their numbers. Two unnumbered rows would both get 1.
                if ((row2.DataRow as DataRowView).Row[this._Header.Detail.RowNum.GridFieldName].ToStringDBNULL() == "")
                {
                    (row2.DataRow as DataRowView).Row[this._Header.Detail.RowNum.GridFieldName] = 1;
                }
                // Example: a registration row with ReferId 7, ServiceGoodsId 3 and Quantity 10
                // gives every session row 7, 3 and 10, overwriting what the rows held.
                row2.Cells[this._Header.Detail.ReferId.GridFieldName].Value = currentRow[this._RefHed.Detail.ReferId.GridFieldName];
                row2.Cells[this._Header.Detail.ServiceGoodsId.GridFieldName].Value = currentRow[this._RefHed.Detail.ServiceGoodsId.GridFieldName];
                row2.Cells[this._Header.Detail.Quantity.GridFieldName].Value = currentRow[this._RefHed.Detail.Quantity.GridFieldName];
                row2.EndEdit();
            }
            // Handlers are reattached in every case; the change flag is cleared only when the base
            // save succeeds, and the result of the base save is returned.
            bool saved = base.SaveChange(IsTempSave);
            this.txtDetailDesc.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged += new EventHandler(this.control_TextChanged);
            if (saved)
            {
                base.isChangefFieldValue = false;
            }
            return saved;
        }

        /// <summary>
        /// Writes the chosen related goods into the current session row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbReferedGoods_Selected(object sender, SearchFormOutputData e)
        {
            // A search closed without a pick (count 0) leaves the row, the boxes and the change
            // flag as they were.
            if (e.SelectRowCount != 0)
            {
                object dataSource = this.DetailGrid.stringGrid.DataSource;
                this.DetailGrid.stringGrid.CurrentRow.BeginEdit();
                // SectionName receives the lookup's description, and ShowDetailDataToControl reads
                // both cells back into the lookup.
                this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.GoodsRelatedDetailId.GridFieldName].Value = this.sbReferedGoods.KeyValue;
                this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SectionName.GridFieldName].Value = this.sbReferedGoods.Desc1Value;
                this.DetailGrid.stringGrid.CurrentRow.EndEdit();
                this.ShowDetailDataToControl();
                // The supporter box is reloaded from the row after ShowDetailDataToControl,
                // keeping it in line with the row's stored supporter.
                this.sbCustomerSupporter.KeyValue = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterId.GridFieldName].Value;
                this.sbCustomerSupporter.Desc1Value = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterName.GridFieldName].Value.ToStringDBNULL();
                this.DetailGrid.stringGrid.Refresh();
                // A lookup selection changes only cells, so an Unchanged row is marked Modified by
                // hand; otherwise the save would skip it. Added rows are left Added.
                if ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState == DataRowState.Unchanged)
                {
                    (this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.SetModified();
                }
                // Marks the base form dirty; SaveChange clears the flag only after a successful
                // save.
                base.isChangefFieldValue = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupBoxBase_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Writes the chosen supporter into the current session row; a search closed without a pick
        /// changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbCustomerSupporter_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount != 0)
            {
                this.DetailGrid.stringGrid.CurrentRow.BeginEdit();
                // SupporterId and SupporterName are the same pair that ShowDetailDataToControl
                // loads back into this lookup.
                this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterId.GridFieldName].Value = this.sbCustomerSupporter.KeyValue;
                this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterName.GridFieldName].Value = this.sbCustomerSupporter.Desc1Value;
                this.DetailGrid.stringGrid.CurrentRow.EndEdit();
                this.ShowDetailDataToControl();
                this.DetailGrid.stringGrid.Refresh();
                // As in sbReferedGoods_Selected, an Unchanged row is marked Modified so the save
                // includes it.
                if ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState == DataRowState.Unchanged)
                {
                    (this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.SetModified();
                }
                base.isChangefFieldValue = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDetailDataToControl()
        {
            // Every editor box is refilled from the current row; null cells become empty text.
            if (this.DetailGrid.stringGrid.CurrentRow != null)
            {
                this.sbCustomerSupporter.KeyValue = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterId.GridFieldName].Value;
                this.sbCustomerSupporter.Desc1Value = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SupporterName.GridFieldName].Value.ToStringDBNULL();
                // The related-goods lookup shows GoodsRelatedDetailId with SectionName as its
                // text, the pair written by sbReferedGoods_Selected.
                this.sbReferedGoods.KeyValue = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.GoodsRelatedDetailId.GridFieldName].Value;
                this.sbReferedGoods.Desc1Value = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.SectionName.GridFieldName].Value.ToStringDBNULL();
                this.txtCancelDesc.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.CancelDesc.GridFieldName].Value.ToStringDBNULL();
                this.txtDetailDate.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.DetailDate.GridFieldName].Value.ToStringDBNULL();
                this.txtDetailDesc.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.DetailDesc.GridFieldName].Value.ToStringDBNULL();
                this.txtEndTime.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.EndTime.GridFieldName].Value.ToStringDBNULL();
                this.txtEPercent.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.EPercent.GridFieldName].Value.ToStringDBNULL();
                this.txtStartTime.Text = this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.StartTime.GridFieldName].Value.ToStringDBNULL();
            }
        }

        /// <summary>
        /// Uses the same row-state rule as the lookup handlers, except that a Modified row leaves
        /// isChangefFieldValue untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chbSales_Click(object sender, EventArgs e)
        {
            // The grid is refreshed before the row state is read.
            this.DetailGrid.stringGrid.Refresh();
            // Added rows only raise the change flag. Unchanged rows are also marked Modified, and
            // Modified rows are left alone.
            if ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState == DataRowState.Added)
            {
                base.isChangefFieldValue = true;
            }
            else if ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState == DataRowState.Unchanged)
            {
                (this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.SetModified();
                base.isChangefFieldValue = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void control_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // One handler serves all six boxes and tells them apart by control name. Percent
                // is stored as an integer with 0 for empty or invalid input. Date and the two
                // times are exclusive branches; the text fields are checked on their own.
                Control control = sender as Control;
                // Boxes are matched by their Name values, which InitializeComponent sets, so each
                // box needs a distinct Name.
                if (control.Name == this.txtDetailDesc.Name)
                {
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.DetailDesc.GridFieldName].Value = control.Text;
                }
                if (control.Name == this.txtCancelDesc.Name)
                {
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.CancelDesc.GridFieldName].Value = control.Text;
                }
                if (control.Name == this.txtEPercent.Name)
                {
                    // The box's Value, not its Text, is converted, so the formatted display text
                    // is not what gets stored.
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.EPercent.GridFieldName].Value = (control as CustomEdit).Value.ToInt(0);
                }
                if (control.Name == this.txtDetailDate.Name)
                {
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.DetailDate.GridFieldName].Value = control.Text;
                }
                else if (control.Name == this.txtStartTime.Name)
                {
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.StartTime.GridFieldName].Value = control.Text;
                }
                else if (control.Name == this.txtEndTime.Name)
                {
                    this.DetailGrid.stringGrid.CurrentRow.Cells[this._Header.Detail.EndTime.GridFieldName].Value = control.Text;
                }
                // Redraws the grid so the edited cell shows the new value at once.
                this.DetailGrid.stringGrid.Refresh();
                if ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState == DataRowState.Unchanged)
                {
                    (this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.SetModified();
                }
                // Any exception, such as no current row, is swallowed, and the change flag then
                // stays as it was.
                base.isChangefFieldValue = true;
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainList_CurrentRowChanged(DataRow dr)
        {
            // Attaching must follow a detach. C# events accept duplicate subscriptions, so a
            // second += without a -= makes control_TextChanged run twice for each text change.
            if (!base.DesignMode)
            {
                // Handlers are reattached and the change flag reset each time the header row
                // changes; mainList_RowChanging detaches them first so the reload does not count
                // as an edit.
                this.txtDetailDesc.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtDetailDate.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtStartTime.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtEndTime.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtEPercent.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtCancelDesc.TextChanged += new EventHandler(this.control_TextChanged);
                base.isChangefFieldValue = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainList_RowChanging(object sender, RowChangingEventArgs e)
        {
            // Removing a handler that is not attached has no effect in C#, so this runs the same
            // whether or not the handlers are attached.
            this.txtDetailDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged -= new EventHandler(this.control_TextChanged);
        }

        /// <summary>
        /// The body is empty, so the base DoOpenDetail never runs for this form. Session rows are
        /// loaded by AllRegistration_CurrentRowChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DoOpenDetail(object key)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ShowHideRef_NumberColumn(bool DestCanGoodsWithNoRefer, bool AfterDetailOpen)
        {
            // The base decides visibility first; the column is then hidden for any value of
            // DestCanGoodsWithNoRefer or AfterDetailOpen.
            base.ShowHideRef_NumberColumn(DestCanGoodsWithNoRefer, AfterDetailOpen);
            this.DetailGrid.stringGrid[this._Header.Detail.Ref_Number.GridFieldName].Visable = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbSelectReferHeader_Selected(object sender, SearchFormOutputData e)
        {
            // The column is hidden whether or not a header was chosen.
            this.DetailGrid.stringGrid[this._Header.Detail.Ref_Number.GridFieldName].Visable = false;
            // Handlers detached in Selecting are put back only when something was chosen. A
            // cancelled search leaves them detached until the next registration row change.
            if (e.SelectRowCount != 0)
            {
                this.txtDetailDesc.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtDetailDate.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtStartTime.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtEndTime.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtEPercent.TextChanged += new EventHandler(this.control_TextChanged);
                this.txtCancelDesc.TextChanged += new EventHandler(this.control_TextChanged);
            }
        }

        /// <summary>
        /// Runs before the refer-header search opens and pairs with sbSelectReferHeader_Selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbSelectReferHeader_Selecting(object sender, SelectingEventArgs e)
        {
            this.txtDetailDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged -= new EventHandler(this.control_TextChanged);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override BaseOperationClass.TBaseOperation.TMethodInfo GetMethodInfoForReferDetail(int RefSystemId, int RefVoucherTypeId, List<int> HeaderIds)
        {
            // Without a customer the base refer query is used. With one, the query is replaced by
            // a single CustomerId filter, and RefSystemId, RefVoucherTypeId and HeaderIds are
            // ignored.
            if (this.sbCustomer.KeyValue.ToInt(0) == 0)
            {
                return base.GetMethodInfoForReferDetail(RefSystemId, RefVoucherTypeId, HeaderIds);
            }
            TBaseOperation.TMethodInfo minfo = new TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            // The customer key is passed as it is held, without the ToInt conversion used in the
            // test above.
            minfo.Filters.AddManualFilters("CustomerId", this.sbCustomer.KeyValue, Types.FilterInfo.eOperationType.Is);
            return minfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void menuStringGrid1_ItemClicking(object sender, ItemClickingEventArgs e)
        {
            // Adding a row always moves to the last row first, so the new session is appended at
            // the end and RowNum numbering stays positional.
            if (e.MenuItem.Type == CustomToolStripMenuItem.eType.AddNewRow)
            {
                // Cancelling stops the base handler for this item, so the base add-row path does
                // not run as well.
                e.Cancel = true;
                this.DetailGrid.stringGrid.MoveLast();
                this.DetailGrid.AddNewRow();
            }
            else
            {
                base.menuStringGrid1_ItemClicking(sender, e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OpenHeaderDetail()
        {
            base.OpenHeaderDetail();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void BeforeDetailOpen(object key)
        {
            // Example: a header row with ReferVoucherTypeId 5 and ReferHeaderId 12 loads the
            // registration grid with CalulateReferedTable(5, 12).
            DataRow currentRow = this.GridTop.GetCurrentRow(false);
            // With no header row both refer values are 0, which loads the registration grid for
            // voucher type 0 and header 0.
            this.CalulateReferedTable((currentRow == null) ? 0 : currentRow[this._Header.ReferVoucherTypeId.GridFieldName].ToInt(0), (currentRow == null) ? 0 : currentRow[this._Header.ReferHeaderId.GridFieldName].ToInt(0));
        }

        /// <summary>
        /// Called from SetNewMode with header 0 and from BeforeDetailOpen with the header row's
        /// refer values. Through the final call it also reloads the session grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalulateReferedTable(int _VoucherTypeId, int ReferHeaderId)
        {
            // The refer header is switched to the given voucher type before the visible columns
            // are set and the data is loaded.
            this._RefHed._VoucherTypeId = _VoucherTypeId;
            // The listed fields are passed to SetFieldInfoVisible before binding, so the
            // registration grid's columns are set before data arrives.
            this._RefHed.Detail.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { this._RefHed.LastDetailDate, this._RefHed.Detail.ServiceGoodsDesc, this._RefHed.Detail.SumPercent });
            // The row change handler is held off while the grid is rebound and then called once by
            // hand for the resulting current row, so the detail reload runs exactly once.
            this.AllRegistration.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(this.AllRegistration_CurrentRowChanged);
            // The refer header and voucher type are passed through unchanged; header 0 is passed
            // as it is.
            DataTable dt = this._RefHed.ShowDetail(this.FData.SessionId, ReferHeaderId, null, null, null, _VoucherTypeId);
            string error = "";
            // Column info comes from the base form's _arrInfoColumnValue; SetDataGrid1 binds dt to
            // AllRegistration.
            this._RefHed.Detail.SetDataGrid1(this.AllRegistration, this._arrInfoColumnValue, ref error, dt);
            // The handler is reattached before the call below, so later row changes reach it.
            this.AllRegistration.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.AllRegistration_CurrentRowChanged);
            this.AllRegistration_CurrentRowChanged(this.AllRegistration.GetCurrentRow(false));
        }

        /// <summary>
        /// Incoming refer rows replace the registration grid's data. Only dt is used, and the
        /// session grid is not touched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InsertReferDet(DataTable dt, DataRow dr1, bool ClearRow, DataRow[] CustomRow, DataRow StringGridRow)
        {
            string error = "";
            this._RefHed.Detail.SetDataGrid1(this.AllRegistration, null, ref error, dt);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllRegistration_CurrentRowChanged(DataRow dr)
        {
            // Handlers for the detail text boxes are detached for the whole reload.
            // ShowDetailDataToControl and the new DataSource change the boxes' text, and without
            // this each change would write back into the grid, call SetModified on rows just
            // loaded and set isChangefFieldValue.
            this.isChangeDetail = false;
            this.txtDetailDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged -= new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged -= new EventHandler(this.control_TextChanged);
            DataRow currentDr = this.AllRegistration.GetCurrentRow(false);
            DataRow mainDr = this.GridTop.GetCurrentRow(false);
            // The header id comes from the current GridTop row when there is one and otherwise
            // falls back to the value held by _Header.
            int xEstablishmentHeaderId = this._Header.EstablishmentHeaderId.Value.ToInt(0);
            if (mainDr != null)
            {
                xEstablishmentHeaderId = mainDr[this._Header.EstablishmentHeaderId.GridFieldName].ToInt(0);
            }
            DataTable table = null;
            // With no selected registration or no saved header (id 0), nothing is loaded. The grid
            // is cleared and a fresh row is added only if a registration row exists, so a new
            // header starts with one editable session.
            if ((currentDr != null) && (xEstablishmentHeaderId != 0))
            {
                // Only the sessions of the selected registration row are loaded, filtered by its
                // EstablishmentDetailId, so the detail grid never mixes sessions of different
                // services.
                table = (this._Header as CrmEstablishment).ShowDetail(this.FData.SessionId, xEstablishmentHeaderId, new int?(currentDr[this._RefHed.Detail.EstablishmentDetailId.GridFieldName].ToInt(0)));
                // When ShowDetail returns null, an error message is shown, DetailGrid keeps its
                // previous rows and OpenDetail is not raised.
                if (table == null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("پس از ذخیره سازی خطایی رخداده", null);
                }
                else
                {
                    // An empty result still gets one blank row, so the editor boxes always have a
                    // current row to write into for a service with no sessions yet.
                    if (table.Rows.Count == 0)
                    {
                        table.Rows.Add(table.NewRow());
                    }
                    this.DetailGrid.stringGrid.DataSource = table;
                    // The event is null when nothing is subscribed; InitForm subscribes only
                    // outside design mode.
                    if (this.OpenDetail != null)
                    {
                        this.OpenDetail(this, null);
                    }
                }
            }
            else
            {
                (this.DetailGrid.stringGrid.DataSource as DataTable).Clear();
                if (this.AllRegistration.GetCurrentRow(false) != null)
                {
                    this.DetailGrid.AddNewRow();
                }
            }
            this.txtDetailDesc.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtDetailDate.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtStartTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEndTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEPercent.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.TextChanged += new EventHandler(this.control_TextChanged);
            // When the detail grid holds a single row whose RowNum is empty and that row is not
            // already Added, the row is forced to Added. An empty RowNum marks the placeholder row
            // inserted above or by AddNewRow, and the save then treats it as an insert instead of
            // an update of a record that does not exist.
            if (((this.DetailGrid.stringGrid.RowCount == 1) && ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row[this._Header.Detail.RowNum.GridFieldName].ToStringDBNULL() == "")) && ((this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.RowState != DataRowState.Added))
            {
                (this.DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.SetAdded();
            }
            this.SetFilter(table);
        }

        /// <summary>
        /// Wired to cbOtherInfo.CommandClick in InitializeComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uiCommandManager1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.cmdOpenService)
            {
                // Opening the service form needs a header row; the person and header ids come from
                // that row, or 0 when empty.
                DataRow currentRow = this.GridTop.GetCurrentRow(false);
                if (currentRow == null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا در هدآر رکوردی را انتخاب کنید", false);
                }
                else
                {
                    // Opens the service form by numeric form id with FData, the person id, the
                    // header id and true.
                    this.FData.CreateForm("", "", "", 0x336, true, null, null, null, true, false, new object[]
                    {
                        this.FData,
                        currentRow[this._Header.PersonId.GridFieldName].ToInt(0),
                        currentRow[this._Header.EstablishmentHeaderId.GridFieldName].ToInt(0),
                        true
                    });
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllRegistration_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Column settings for the registration grid are handled here: runtime columns come
            // from _RefHed and saving goes to the base helper.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ShowRunTimeColumn)
            {
                // Column setup needs _RefHed and does nothing without it.
                if (this._RefHed == null)
                {
                    return;
                }
                string error = "";
                if (!this._RefHed.SetDataGrid1(this.AllRegistration, null, ref error, null))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(error);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                // The registration grid's column layout is saved by the base helper.
                base.FindGridAndSaveColumn(this.AllRegistration);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            // Every method whose name contains "get", in any case, is given a long and an int
            // parameter, whatever the class.
            if (MethodName.ToLower().Contains("get"))
            {
                return new Type[] { typeof(long), typeof(int) };
            }
            return base.GetMethodParameterType(ClassName, MethodName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object GetMethodParam_Child(string ClassName, string MethodName, string ParamName, Type ParamType, ReportParamType rt, int RowIndex)
        {
            // For such methods the xTempId parameter gets the current record key, 0 when it is
            // empty.
            if (MethodName.ToLower().Contains("get") && (ParamName == "xTempId"))
            {
                return this._operationclass.GetKeyValue().ToInt(0);
            }
            // Other parameters are resolved by the base GetMethodParameterValue with the same
            // arguments.
            return base.GetMethodParameterValue(ClassName, MethodName, ParamName, ParamType, rt, RowIndex);
        }

        /// <summary>
        /// Example: with isChangeDetail true, moving from registration row 2 to row 3 asks first.
        /// No cancels the move. Yes lets it go ahead, and AllRegistration_CurrentRowChanged then
        /// loads fresh rows, dropping the unsaved session edits. An index of -1 on either side
        /// skips the question.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainList_RowChanging1(object sender, RowChangingEventArgs e)
        {
            // The registration row change is cancelled only when session edits are pending, the
            // form is not deleting, both indexes are valid and the user answers No.
            if (this.isChangeDetail && ((this.FormStat != eFormStat.SetDelete) && ((e.NewRowIndex >= 0) && ((e.OldRowIndex >= 0) && !this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("اطلاعات جزئیات تغییر یافته است"+"\r\n"+"اطلاعات ذخیره نشده و بازگردانی خواهد شد"+"\r\n"+"آیا به بازگردانی اطلاعات تغییر یافته جاری اطمینان دارید؟")))))
            {
                e.Cancel = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainList_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            // The attachment image appears only when HasAttach holds a value that reads as true.
            if ((e.Column.DataMember == this._Header.HasAttach.GridFieldName) && ((e.Value != null) && e.Value.ToBoolDBNULL(false)))
            {
                // Index 0 is the only image that InitializeComponent names in imageListAttach.
                e.ImageIndex = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable sbReferedGoods_MethodGetData(string filter)
        {
            // Refered goods are listed for the selected service and the current customer, both 0
            // when unset.
            return this._GRDetail.GetGoodsRelatedDetail(this.FData.SessionId, this.frmEstablishment_GetHeaderGoodsId(), this.sbCustomer.KeyValue.ToInt(0));
        }

        /// <summary>
        /// Lists the users for the supporter lookup; the filter text is not passed to the query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable sbCustomerSupporter_MethodGetData(string filter)
        {
            return this._Supporter.ComShowUserForWorkRefer(this.FData.SessionId, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components holds imageListAttach; the base Dispose handles the inherited controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's controls and resizes or moves the controls inherited from the base
        /// form. It wires the GridTop, AllRegistration, search box, command and text box events.
        /// Inherited containers are suspended with SuspendLayout and BeginInit first and resumed at
        /// the end, so their layout runs once after all changes. This is also where the six editor
        /// boxes first get control_TextChanged attached, the starting state that the later detach
        /// and reattach pairs depend on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            TreeModeOptionClass treeModeOptionClass1 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass2 = new TreeModeOptionClass();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEstablishment));
            this.btnAppointment = new Janus.Windows.EditControls.UIButton();
            this.txtDetailDesc = new CustomEdit();
            this.txtCancelDesc = new CustomEdit();
            this.txtEPercent = new CustomEdit();
            this.txtDetailDate = new CustomMaskEdit();
            this.txtStartTime = new CustomMaskEdit();
            this.chbSales = new CustomCheckBox();
            this.txtEndTime = new CustomMaskEdit();
            this.sbReferedGoods = new SearchBox();
            this.sbCustomerSupporter = new SearchBox();
            this.AllRegistration = new CustomGrid();
            this.txtSumPercent = new CustomEdit();
            this.txtSumCost = new CustomEdit();
            this.cmdService = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(34886));
            this.cmdOpenService = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(34918));
            this.lblSumPercent = new Label();
            this.lblSumCost = new Label();
            this.txtSumTime = new CustomEdit();
            this.txtLastDate = new CustomEdit();
            this.imageListAttach = new ImageList(this.components);
            this.txtCustomerStatus = new CustomEdit();
            this.uiPanel0Container.SuspendLayout();
            ((ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCustomer
            // 
            this.sbCustomer.Desc1With = 143;
            this.sbCustomer.Location = new Point(712, 3);
            this.sbCustomer.Size = new Size(163, 21);
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtVoucherDesc.Location = new Point(692, 27);
            this.txtVoucherDesc.Size = new Size(358, 64);
            // 
            // txtInstaller
            // 
            this.txtInstaller.Location = new Point(1067, 55);
            this.txtInstaller.Size = new Size(53, 21);
            this.txtInstaller.Visible = false;
            // 
            // chbInActive
            // 
            this.chbInActive.Location = new Point(1056, 68);
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new Size(1133, 161);
            // 
            // TabMain
            // 
            this.TabMain.Size = new Size(1133, 161);
            // 
            // GridTop
            // 
            this.GridTop.ImageList = this.imageListAttach;
            this.GridTop.Size = new Size(1043, 106);
            this.GridTop.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.mainList_CurrentRowChanged);
            this.GridTop.RowChanging += new CustomGrid.OnRowChanging(this.mainList_RowChanging);
            this.GridTop.DrawCellImage += new CustomGrid.OnDrawCellImage(this.mainList_DrawCellImage);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new Size(1131, 404);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new Size(1131, 276);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.sbCustomerSupporter);
            this.uiPanel2Container.Controls.Add(this.txtEPercent);
            this.uiPanel2Container.Controls.Add(this.sbReferedGoods);
            this.uiPanel2Container.Controls.Add(this.txtEndTime);
            this.uiPanel2Container.Controls.Add(this.chbSales);
            this.uiPanel2Container.Controls.Add(this.txtStartTime);
            this.uiPanel2Container.Controls.Add(this.txtDetailDate);
            this.uiPanel2Container.Controls.Add(this.txtDetailDesc);
            this.uiPanel2Container.Controls.Add(this.txtCancelDesc);
            this.uiPanel2Container.Location = new Point(0, 4);
            this.uiPanel2Container.Size = new Size(1133, 100);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new Point(0, 304);
            this.ErrorGrid.Size = new Size(1131, 100);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.cmdService });
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new Size(1133, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.U4vtCF2Exn(34950));
            this.imageList1.Images.SetKeyName(0, StringTable.U4vtCF2Exn(34998));
            this.imageList1.Images.SetKeyName(1, StringTable.U4vtCF2Exn(35042));
            this.imageList1.Images.SetKeyName(2, StringTable.U4vtCF2Exn(35088));
            this.imageList1.Images.SetKeyName(3, StringTable.U4vtCF2Exn(35138));
            this.imageList1.Images.SetKeyName(4, StringTable.U4vtCF2Exn(35188));
            this.imageList1.Images.SetKeyName(5, StringTable.U4vtCF2Exn(35240));
            this.imageList1.Images.SetKeyName(6, StringTable.U4vtCF2Exn(35290));
            this.imageList1.Images.SetKeyName(7, StringTable.U4vtCF2Exn(35340));
            this.imageList1.Images.SetKeyName(8, StringTable.U4vtCF2Exn(35388));
            this.imageList1.Images.SetKeyName(9, StringTable.U4vtCF2Exn(35444));
            this.imageList1.Images.SetKeyName(10, StringTable.U4vtCF2Exn(35496));
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, StringTable.U4vtCF2Exn(35536));
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Location = new Point(1, 55);
            this.txtReferNumber.Size = new Size(76, 21);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Location = new Point(1, 3);
            this.txtVoucherNumber.Size = new Size(76, 21);
            // 
            // splitterError
            // 
            this.splitterError.Location = new Point(0, 301);
            this.splitterError.Size = new Size(1131, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new Point(-1496, 6);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new Size(1043, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new Point(660, 7);
            this.rbNormal.TabStop = true;
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new Point(742, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Checked = false;
            this.rbAllVoucher.Location = new Point(956, 7);
            this.rbAllVoucher.TabStop = false;
            // 
            // dpReferDate
            // 
            this.dpReferDate.Location = new Point(1, 81);
            this.dpReferDate.Size = new Size(76, 21);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.Location = new Point(1, 29);
            this.dpVoucherDate.Size = new Size(76, 21);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new Point(843, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 93;
            this.sbRefer.Location = new Point(937, 3);
            this.sbRefer.Size = new Size(113, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.txtCustomerStatus);
            this.tpHeader.Controls.Add(this.txtLastDate);
            this.tpHeader.Controls.Add(this.txtSumTime);
            this.tpHeader.Controls.Add(this.txtSumPercent);
            this.tpHeader.Controls.Add(this.txtSumCost);
            this.tpHeader.Controls.Add(this.lblSumPercent);
            this.tpHeader.Controls.Add(this.AllRegistration);
            this.tpHeader.Controls.Add(this.btnAppointment);
            this.tpHeader.Controls.Add(this.lblSumCost);
            this.tpHeader.Size = new Size(1131, 139);
            this.tpHeader.Controls.SetChildIndex(this.lblSumCost, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtInstaller, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.chbInActive, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnAppointment, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.AllRegistration, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblSumPercent, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSumCost, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSumPercent, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSumTime, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtLastDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtCustomerStatus, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new Size(1043, 138);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new Point(0, 56);
            this.pnlHeader.Size = new Size(1133, 165);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new Point(0, 221);
            this.pnlDetail.Size = new Size(1133, 406);
            // 
            // pnlSum
            // 
            this.pnlSum.AutoHide = false;
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new Point(0, 627);
            this.pnlSum.Size = new Size(1133, 104);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Desc1With = 0;
            this.sbSelectReferHeader.Location = new Point(915, 3);
            this.sbSelectReferHeader.Size = new Size(20, 21);
            this.sbSelectReferHeader.Selected += new SearchBox.OnSelected(this.sbSelectReferHeader_Selected);
            this.sbSelectReferHeader.Selecting += new SearchBox.OnSelecting(this.sbSelectReferHeader_Selecting);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new Point(-1712, 36);
            this.sbReferDet.Selected += new SearchBox.OnSelected(this.sbReferDet_Selected);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new Point(0, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.cmdOpenService });
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager1_CommandClick);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new Point(0, 731);
            this.sbBaseMain.Size = new Size(1133, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new Guid(StringTable.U4vtCF2Exn(35570));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new Guid(StringTable.U4vtCF2Exn(35646));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new Guid(StringTable.U4vtCF2Exn(35722));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(35798)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(1133, 104), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(35874)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new Size(1133, 165), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(35950)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(1133, 406), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(36026)), new Point(544, 155), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(36102)), new Point(465, 403), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(36178)), new Point(592, 570), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(36254)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(36330)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // btnAppointment
            // 
            this.btnAppointment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAppointment.Image = Properties.Resources.document;
            this.btnAppointment.Location = new Point(1056, 48);
            this.btnAppointment.Name = StringTable.U4vtCF2Exn(36406);
            this.btnAppointment.Size = new Size(25, 23);
            this.btnAppointment.TabIndex = 39;
            this.btnAppointment.ToolTipText = StringTable.U4vtCF2Exn(36432);
            this.btnAppointment.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnAppointment.Click += new EventHandler(this.gridTaskDet_Enter);
            // 
            // txtDetailDesc
            // 
            this.txtDetailDesc.AllowNegative = false;
            this.txtDetailDesc.AllowNewline = true;
            this.txtDetailDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDetailDesc.CanShowBigTextEdit = true;
            this.txtDetailDesc.CanShowCalculate = false;
            this.txtDetailDesc.DesignMode = eDesignMode.Normal;
            this.txtDetailDesc.FloatCount = 4;
            this.txtDetailDesc.Formul = "";
            this.txtDetailDesc.IsCurency = false;
            this.txtDetailDesc.LabelPosition = eLabelPosition.Right;
            this.txtDetailDesc.LabelText = StringTable.U4vtCF2Exn(36464);
            this.txtDetailDesc.LabelVisable = true;
            this.txtDetailDesc.Location = new Point(3, 25);
            this.txtDetailDesc.Multiline = true;
            this.txtDetailDesc.Name = StringTable.U4vtCF2Exn(36490);
            this.txtDetailDesc.RightToLeft = RightToLeft.Yes;
            this.txtDetailDesc.Size = new Size(1061, 51);
            this.txtDetailDesc.TabIndex = 0;
            this.txtDetailDesc.TextType = CustomEdit.eTextType.Text;
            this.txtDetailDesc.Value = "";
            this.txtDetailDesc.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtDetailDesc.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            // 
            // txtCancelDesc
            // 
            this.txtCancelDesc.AllowNegative = false;
            this.txtCancelDesc.AllowNewline = true;
            this.txtCancelDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCancelDesc.CanShowBigTextEdit = true;
            this.txtCancelDesc.CanShowCalculate = false;
            this.txtCancelDesc.DesignMode = eDesignMode.Normal;
            this.txtCancelDesc.FloatCount = 4;
            this.txtCancelDesc.Formul = "";
            this.txtCancelDesc.IsCurency = false;
            this.txtCancelDesc.LabelPosition = eLabelPosition.Right;
            this.txtCancelDesc.LabelText = StringTable.U4vtCF2Exn(36520);
            this.txtCancelDesc.LabelVisable = true;
            this.txtCancelDesc.Location = new Point(3, 78);
            this.txtCancelDesc.Multiline = true;
            this.txtCancelDesc.Name = StringTable.U4vtCF2Exn(36538);
            this.txtCancelDesc.RightToLeft = RightToLeft.Yes;
            this.txtCancelDesc.Size = new Size(1061, 21);
            this.txtCancelDesc.TabIndex = 2;
            this.txtCancelDesc.TextType = CustomEdit.eTextType.Text;
            this.txtCancelDesc.Value = "";
            this.txtCancelDesc.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtCancelDesc.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            // 
            // txtEPercent
            // 
            this.txtEPercent.AllowNegative = false;
            this.txtEPercent.AllowNewline = true;
            this.txtEPercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEPercent.CanShowBigTextEdit = true;
            this.txtEPercent.CanShowCalculate = false;
            this.txtEPercent.DesignMode = eDesignMode.Normal;
            this.txtEPercent.FloatCount = 4;
            this.txtEPercent.Formul = "";
            this.txtEPercent.IsCurency = true;
            this.txtEPercent.LabelPosition = eLabelPosition.Right;
            this.txtEPercent.LabelText = StringTable.U4vtCF2Exn(36568);
            this.txtEPercent.LabelVisable = true;
            this.txtEPercent.Location = new Point(171, 1);
            this.txtEPercent.Name = StringTable.U4vtCF2Exn(36580);
            this.txtEPercent.RightToLeft = RightToLeft.Yes;
            this.txtEPercent.Size = new Size(34, 21);
            this.txtEPercent.TabIndex = 5;
            this.txtEPercent.TextType = CustomEdit.eTextType.Number;
            this.txtEPercent.Value = "";
            this.txtEPercent.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEPercent.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            // 
            // txtDetailDate
            // 
            this.txtDetailDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDetailDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtDetailDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtDetailDate.CalendarType = eCalendarType.Shamsi;
            this.txtDetailDate.FuncMiladyToShamsi = null;
            this.txtDetailDate.FuncShamsiToMiladi = null;
            this.txtDetailDate.GetDate = null;
            this.txtDetailDate.GetTime = null;
            this.txtDetailDate.HourLenght = 2;
            this.txtDetailDate.LabelPosition = eLabelPosition.Right;
            this.txtDetailDate.LabelText = StringTable.U4vtCF2Exn(36606);
            this.txtDetailDate.LabelVisable = true;
            this.txtDetailDate.LinkMaskEdit = null;
            this.txtDetailDate.Location = new Point(987, 1);
            this.txtDetailDate.Mask = StringTable.U4vtCF2Exn(36636);
            this.txtDetailDate.Name = StringTable.U4vtCF2Exn(36660);
            this.txtDetailDate.ShowMonthButton = false;
            this.txtDetailDate.Size = new Size(77, 21);
            this.txtDetailDate.TabIndex = 6;
            this.txtDetailDate.TextType = CustomMaskEdit.eTextType.Date;
            this.txtDetailDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtDetailDate.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtDetailDate.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            this.txtDetailDate.MouseDoubleClick += new MouseEventHandler(this.groupBoxBase_MouseDoubleClick);
            // 
            // txtStartTime
            // 
            this.txtStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartTime.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtStartTime.CalendarType = eCalendarType.Shamsi;
            this.txtStartTime.FuncMiladyToShamsi = null;
            this.txtStartTime.FuncShamsiToMiladi = null;
            this.txtStartTime.GetDate = null;
            this.txtStartTime.GetTime = null;
            this.txtStartTime.HourLenght = 2;
            this.txtStartTime.LabelPosition = eLabelPosition.Right;
            this.txtStartTime.LabelText = StringTable.U4vtCF2Exn(36678);
            this.txtStartTime.LabelVisable = true;
            this.txtStartTime.LinkMaskEdit = null;
            this.txtStartTime.Location = new Point(883, 1);
            this.txtStartTime.Mask = StringTable.U4vtCF2Exn(36694);
            this.txtStartTime.Name = StringTable.U4vtCF2Exn(36708);
            this.txtStartTime.ShowMonthButton = false;
            this.txtStartTime.Size = new Size(43, 21);
            this.txtStartTime.TabIndex = 7;
            this.txtStartTime.TextType = CustomMaskEdit.eTextType.Time;
            this.txtStartTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtStartTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtStartTime.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            this.txtStartTime.MouseDoubleClick += new MouseEventHandler(this.groupBoxBase_MouseDoubleClick);
            // 
            // chbSales
            // 
            this.chbSales.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chbSales.BackColor = Color.Transparent;
            this.chbSales.Location = new Point(110, 1);
            this.chbSales.Name = StringTable.U4vtCF2Exn(36736);
            this.chbSales.Size = new Size(55, 23);
            this.chbSales.TabIndex = 8;
            this.chbSales.Text = StringTable.U4vtCF2Exn(36762);
            this.chbSales.Click += new EventHandler(this.chbSales_Click);
            // 
            // txtEndTime
            // 
            this.txtEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndTime.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtEndTime.CalendarType = eCalendarType.Shamsi;
            this.txtEndTime.FuncMiladyToShamsi = null;
            this.txtEndTime.FuncShamsiToMiladi = null;
            this.txtEndTime.GetDate = null;
            this.txtEndTime.GetTime = null;
            this.txtEndTime.HourLenght = 2;
            this.txtEndTime.LabelPosition = eLabelPosition.Right;
            this.txtEndTime.LabelText = StringTable.U4vtCF2Exn(36780);
            this.txtEndTime.LabelVisable = true;
            this.txtEndTime.LinkMaskEdit = null;
            this.txtEndTime.Location = new Point(791, 1);
            this.txtEndTime.Mask = StringTable.U4vtCF2Exn(36798);
            this.txtEndTime.Name = StringTable.U4vtCF2Exn(36812);
            this.txtEndTime.ShowMonthButton = false;
            this.txtEndTime.Size = new Size(43, 21);
            this.txtEndTime.TabIndex = 9;
            this.txtEndTime.TextType = CustomMaskEdit.eTextType.Time;
            this.txtEndTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtEndTime.TextChanged += new EventHandler(this.control_TextChanged);
            this.txtEndTime.KeyPress += new KeyPressEventHandler(this.ftxt_KeyPress);
            this.txtEndTime.MouseDoubleClick += new MouseEventHandler(this.groupBoxBase_MouseDoubleClick);
            // 
            // sbReferedGoods
            // 
            this.sbReferedGoods.AllowChangeHeight = false;
            this.sbReferedGoods.AllowOnlineSearch = true;
            this.sbReferedGoods.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbReferedGoods.BackColor = Color.Transparent;
            this.sbReferedGoods.ColorScheme = null;
            this.sbReferedGoods.Desc1FieldName = null;
            this.sbReferedGoods.Desc1Value = "";
            this.sbReferedGoods.Desc1With = 248;
            this.sbReferedGoods.Desc2FieldName = null;
            this.sbReferedGoods.Desc2Value = "";
            this.sbReferedGoods.Font = new Font(StringTable.U4vtCF2Exn(36836), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sbReferedGoods.GridFont = new Font(StringTable.U4vtCF2Exn(36852), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sbReferedGoods.GridShowMode = SearchBox.eGridShowMode.Normal;
            this.sbReferedGoods.InfoColumnValue = null;
            this.sbReferedGoods.KeyFieldName = null;
            this.sbReferedGoods.KeyValue = null;
            this.sbReferedGoods.LabelPosition = eLabelPosition.Right;
            this.sbReferedGoods.LabelText = StringTable.U4vtCF2Exn(36868);
            this.sbReferedGoods.LabelVisable = true;
            this.sbReferedGoods.Location = new Point(237, 1);
            this.sbReferedGoods.MethodGetData = null;
            this.sbReferedGoods.MultiSelect = false;
            this.sbReferedGoods.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Popup;
            this.sbReferedGoods.Name = StringTable.U4vtCF2Exn(36880);
            this.sbReferedGoods.NewRecordClass = null;
            this.sbReferedGoods.ReadOnly = false;
            this.sbReferedGoods.ReOpenDataTable = false;
            this.sbReferedGoods.RightToLeft = RightToLeft.Yes;
            this.sbReferedGoods.SaveGridInfo = null;
            this.sbReferedGoods.ShowDesc2 = false;
            this.sbReferedGoods.ShowOpenFormButton = false;
            this.sbReferedGoods.Size = new Size(268, 21);
            this.sbReferedGoods.SpecifySelectedRow = true;
            this.sbReferedGoods.TabIndex = 10;
            this.sbReferedGoods.Tag1 = null;
            this.sbReferedGoods.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbReferedGoods.TreeModeOption = treeModeOptionClass1;
            this.sbReferedGoods.VisualStyleManager = null;
            this.sbReferedGoods.Selected += new SearchBox.OnSelected(this.sbReferedGoods_Selected);
            // 
            // sbCustomerSupporter
            // 
            this.sbCustomerSupporter.AllowChangeHeight = false;
            this.sbCustomerSupporter.AllowOnlineSearch = true;
            this.sbCustomerSupporter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbCustomerSupporter.BackColor = Color.Transparent;
            this.sbCustomerSupporter.ColorScheme = null;
            this.sbCustomerSupporter.Desc1FieldName = null;
            this.sbCustomerSupporter.Desc1Value = "";
            this.sbCustomerSupporter.Desc1With = 139;
            this.sbCustomerSupporter.Desc2FieldName = null;
            this.sbCustomerSupporter.Desc2Value = "";
            this.sbCustomerSupporter.Font = new Font(StringTable.U4vtCF2Exn(36914), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomerSupporter.GridFont = new Font(StringTable.U4vtCF2Exn(36930), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomerSupporter.GridShowMode = SearchBox.eGridShowMode.Normal;
            this.sbCustomerSupporter.InfoColumnValue = null;
            this.sbCustomerSupporter.KeyFieldName = null;
            this.sbCustomerSupporter.KeyValue = null;
            this.sbCustomerSupporter.LabelPosition = eLabelPosition.Right;
            this.sbCustomerSupporter.LabelText = StringTable.U4vtCF2Exn(36946);
            this.sbCustomerSupporter.LabelVisable = true;
            this.sbCustomerSupporter.Location = new Point(563, 1);
            this.sbCustomerSupporter.MethodGetData = null;
            this.sbCustomerSupporter.MultiSelect = false;
            this.sbCustomerSupporter.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Popup;
            this.sbCustomerSupporter.Name = StringTable.U4vtCF2Exn(36964);
            this.sbCustomerSupporter.NewRecordClass = null;
            this.sbCustomerSupporter.ReadOnly = false;
            this.sbCustomerSupporter.ReOpenDataTable = false;
            this.sbCustomerSupporter.RightToLeft = RightToLeft.Yes;
            this.sbCustomerSupporter.SaveGridInfo = null;
            this.sbCustomerSupporter.ShowDesc2 = false;
            this.sbCustomerSupporter.ShowOpenFormButton = false;
            this.sbCustomerSupporter.Size = new Size(159, 21);
            this.sbCustomerSupporter.SpecifySelectedRow = true;
            this.sbCustomerSupporter.TabIndex = 11;
            this.sbCustomerSupporter.Tag1 = null;
            this.sbCustomerSupporter.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbCustomerSupporter.TreeModeOption = treeModeOptionClass2;
            this.sbCustomerSupporter.VisualStyleManager = null;
            this.sbCustomerSupporter.Selected += new SearchBox.OnSelected(this.sbCustomerSupporter_Selected);
            // 
            // AllRegistration
            // 
            this.AllRegistration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AllRegistration.CustomCultureInfo = null;
            this.AllRegistration.DataSource = null;
            this.AllRegistration.DoFilterWithCurrentRowChange = false;
            this.AllRegistration.Font = new Font(StringTable.U4vtCF2Exn(37002), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.AllRegistration.FuncMiladyToShamsi = null;
            this.AllRegistration.FuncShamsiToMiladi = null;
            this.AllRegistration.GetDate = null;
            this.AllRegistration.GetTime = null;
            this.AllRegistration.GridBackColor = SystemColors.Window;
            this.AllRegistration.ImageList = null;
            this.AllRegistration.janusSuperTip = null;
            this.AllRegistration.KeyFieldName = null;
            this.AllRegistration.Location = new Point(161, -1);
            this.AllRegistration.MustSaveColumn = false;
            this.AllRegistration.MustSaveSort = true;
            this.AllRegistration.Name = StringTable.U4vtCF2Exn(37018);
            this.AllRegistration.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            this.AllRegistration.RightToLeft = RightToLeft.Yes;
            this.AllRegistration.ShowAddButton = false;
            this.AllRegistration.ShowCancelButton = false;
            this.AllRegistration.ShowChartButton = false;
            this.AllRegistration.ShowColumnHeader = true;
            this.AllRegistration.ShowColumnSettingButton = true;
            this.AllRegistration.ShowConfirmButton = false;
            this.AllRegistration.ShowFilterButton = true;
            this.AllRegistration.ShowFilterEditor = false;
            this.AllRegistration.ShowGroupButton = true;
            this.AllRegistration.ShowPrintButton = true;
            this.AllRegistration.ShowRefreshButton = false;
            this.AllRegistration.ShowSaveButton = false;
            this.AllRegistration.ShowSearchPanel = true;
            this.AllRegistration.ShowSelectorButton = true;
            this.AllRegistration.ShowSumPanel = false;
            this.AllRegistration.ShowToolBarPanel = false;
            this.AllRegistration.ShowToolTip = true;
            this.AllRegistration.ShowTotalRow = false;
            this.AllRegistration.ShowUsageButton = false;
            this.AllRegistration.ShowViewButton = true;
            this.AllRegistration.Size = new Size(525, 141);
            this.AllRegistration.TabIndex = 41;
            this.AllRegistration.TagSaveColumn = "";
            this.AllRegistration.VisualFilter = null;
            this.AllRegistration.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.AllRegistration_CurrentRowChanged);
            this.AllRegistration.RowChanging += new CustomGrid.OnRowChanging(this.mainList_RowChanging1);
            this.AllRegistration.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(this.AllRegistration_SelectColumnSettingItem);
            // 
            // txtSumPercent
            // 
            this.txtSumPercent.AllowNegative = false;
            this.txtSumPercent.AllowNewline = true;
            this.txtSumPercent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSumPercent.BackColor = Color.Gainsboro;
            this.txtSumPercent.CanShowBigTextEdit = true;
            this.txtSumPercent.CanShowCalculate = false;
            this.txtSumPercent.DesignMode = eDesignMode.Normal;
            this.txtSumPercent.FloatCount = 4;
            this.txtSumPercent.Formul = "";
            this.txtSumPercent.IsCurency = true;
            this.txtSumPercent.LabelPosition = eLabelPosition.Right;
            this.txtSumPercent.LabelText = StringTable.U4vtCF2Exn(37040);
            this.txtSumPercent.LabelVisable = true;
            this.txtSumPercent.Location = new Point(1006, 116);
            this.txtSumPercent.Name = StringTable.U4vtCF2Exn(37050);
            this.txtSumPercent.ReadOnly = true;
            this.txtSumPercent.RightToLeft = RightToLeft.No;
            this.txtSumPercent.Size = new Size(44, 21);
            this.txtSumPercent.TabIndex = 42;
            this.txtSumPercent.TextType = CustomEdit.eTextType.Number;
            this.txtSumPercent.Value = "";
            // 
            // txtSumCost
            // 
            this.txtSumCost.AllowNegative = false;
            this.txtSumCost.AllowNewline = true;
            this.txtSumCost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSumCost.BackColor = Color.Gainsboro;
            this.txtSumCost.CanShowBigTextEdit = true;
            this.txtSumCost.CanShowCalculate = false;
            this.txtSumCost.DesignMode = eDesignMode.Normal;
            this.txtSumCost.FloatCount = 4;
            this.txtSumCost.Formul = "";
            this.txtSumCost.IsCurency = true;
            this.txtSumCost.LabelPosition = eLabelPosition.Right;
            this.txtSumCost.LabelText = StringTable.U4vtCF2Exn(37088);
            this.txtSumCost.LabelVisable = true;
            this.txtSumCost.Location = new Point(820, 116);
            this.txtSumCost.Name = StringTable.U4vtCF2Exn(37098);
            this.txtSumCost.ReadOnly = true;
            this.txtSumCost.RightToLeft = RightToLeft.No;
            this.txtSumCost.Size = new Size(86, 21);
            this.txtSumCost.TabIndex = 43;
            this.txtSumCost.TextType = CustomEdit.eTextType.Number;
            this.txtSumCost.Value = "";
            // 
            // cmdService
            // 
            this.cmdService.Key = StringTable.U4vtCF2Exn(37122);
            this.cmdService.Name = StringTable.U4vtCF2Exn(37154);
            this.cmdService.Text = StringTable.U4vtCF2Exn(37186);
            // 
            // cmdOpenService
            // 
            this.cmdOpenService.Image = (Image)resources.GetObject(StringTable.U4vtCF2Exn(37212));
            this.cmdOpenService.Key = StringTable.U4vtCF2Exn(37258);
            this.cmdOpenService.Name = StringTable.U4vtCF2Exn(37290);
            // 
            // lblSumPercent
            // 
            this.lblSumPercent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblSumPercent.AutoSize = true;
            this.lblSumPercent.BackColor = Color.Transparent;
            this.lblSumPercent.Location = new Point(978, 121);
            this.lblSumPercent.Name = StringTable.U4vtCF2Exn(37324);
            this.lblSumPercent.Size = new Size(31, 13);
            this.lblSumPercent.TabIndex = 44;
            this.lblSumPercent.Text = StringTable.U4vtCF2Exn(37340);
            // 
            // lblSumCost
            // 
            this.lblSumCost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblSumCost.AutoSize = true;
            this.lblSumCost.BackColor = Color.Transparent;
            this.lblSumCost.Location = new Point(797, 121);
            this.lblSumCost.Name = StringTable.U4vtCF2Exn(37352);
            this.lblSumCost.Size = new Size(24, 13);
            this.lblSumCost.TabIndex = 45;
            this.lblSumCost.Text = StringTable.U4vtCF2Exn(37368);
            // 
            // txtSumTime
            // 
            this.txtSumTime.AllowNegative = false;
            this.txtSumTime.AllowNewline = true;
            this.txtSumTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSumTime.BackColor = Color.Gainsboro;
            this.txtSumTime.CanShowBigTextEdit = true;
            this.txtSumTime.CanShowCalculate = false;
            this.txtSumTime.DesignMode = eDesignMode.Normal;
            this.txtSumTime.FloatCount = 4;
            this.txtSumTime.Formul = "";
            this.txtSumTime.IsCurency = true;
            this.txtSumTime.LabelPosition = eLabelPosition.Right;
            this.txtSumTime.LabelText = StringTable.U4vtCF2Exn(37380);
            this.txtSumTime.LabelVisable = true;
            this.txtSumTime.Location = new Point(692, 116);
            this.txtSumTime.Name = StringTable.U4vtCF2Exn(37390);
            this.txtSumTime.ReadOnly = true;
            this.txtSumTime.RightToLeft = RightToLeft.No;
            this.txtSumTime.Size = new Size(36, 21);
            this.txtSumTime.TabIndex = 46;
            this.txtSumTime.TextType = CustomEdit.eTextType.Number;
            this.txtSumTime.Value = "";
            // 
            // txtLastDate
            // 
            this.txtLastDate.AllowNegative = false;
            this.txtLastDate.AllowNewline = true;
            this.txtLastDate.BackColor = Color.Gainsboro;
            this.txtLastDate.CanShowBigTextEdit = true;
            this.txtLastDate.CanShowCalculate = false;
            this.txtLastDate.DesignMode = eDesignMode.Normal;
            this.txtLastDate.FloatCount = 4;
            this.txtLastDate.Formul = "";
            this.txtLastDate.IsCurency = true;
            this.txtLastDate.LabelPosition = eLabelPosition.Right;
            this.txtLastDate.LabelText = StringTable.U4vtCF2Exn(37414);
            this.txtLastDate.LabelVisable = true;
            this.txtLastDate.Location = new Point(1, 108);
            this.txtLastDate.Name = StringTable.U4vtCF2Exn(37424);
            this.txtLastDate.ReadOnly = true;
            this.txtLastDate.RightToLeft = RightToLeft.No;
            this.txtLastDate.Size = new Size(76, 21);
            this.txtLastDate.TabIndex = 47;
            this.txtLastDate.TextType = CustomEdit.eTextType.Text;
            this.txtLastDate.Value = "";
            // 
            // imageListAttach
            // 
            this.imageListAttach.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.U4vtCF2Exn(37464));
            this.imageListAttach.TransparentColor = Color.Transparent;
            this.imageListAttach.Images.SetKeyName(0, StringTable.U4vtCF2Exn(37512));
            // 
            // txtCustomerStatus
            // 
            this.txtCustomerStatus.AllowNegative = false;
            this.txtCustomerStatus.AllowNewline = true;
            this.txtCustomerStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtCustomerStatus.BackColor = Color.Gainsboro;
            this.txtCustomerStatus.CanShowBigTextEdit = true;
            this.txtCustomerStatus.CanShowCalculate = false;
            this.txtCustomerStatus.DesignMode = eDesignMode.Normal;
            this.txtCustomerStatus.FloatCount = 4;
            this.txtCustomerStatus.Formul = "";
            this.txtCustomerStatus.IsCurency = true;
            this.txtCustomerStatus.LabelPosition = eLabelPosition.Right;
            this.txtCustomerStatus.LabelText = StringTable.U4vtCF2Exn(37536);
            this.txtCustomerStatus.LabelVisable = true;
            this.txtCustomerStatus.Location = new Point(692, 93);
            this.txtCustomerStatus.Name = StringTable.U4vtCF2Exn(37546);
            this.txtCustomerStatus.ReadOnly = true;
            this.txtCustomerStatus.RightToLeft = RightToLeft.Yes;
            this.txtCustomerStatus.Size = new Size(358, 21);
            this.txtCustomerStatus.TabIndex = 48;
            this.txtCustomerStatus.TextType = CustomEdit.eTextType.Text;
            this.txtCustomerStatus.Value = "";
            // 
            // frmEstablishment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1133, 754);
            this.Controls.Add(this.pnlSum);
            this.Name = StringTable.U4vtCF2Exn(37584);
            this.Text = StringTable.U4vtCF2Exn(37620);
            this.Load += new EventHandler(this.frmEstablishment_Load);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((ISupportInitialize)(this.RightRebar1)).EndInit();
            ((ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
