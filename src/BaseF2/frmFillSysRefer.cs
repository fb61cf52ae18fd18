/*
 * Edits records that tie document types and forms to component, property and field text, on top of
 * a grid-and-panel base form. InitForm builds the data objects and gives both multi-select search
 * boxes a state filter and a loading method. It then binds each record field to a control. When
 * the grid row changes, the row's document-type and form IDs are kept as comma-joined text, and
 * each box's Showing handler parses that text back into int keys to preselect them. SetNewMode
 * empties that text so both boxes open with nothing selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Types;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;

namespace BaseF2
{
    public class frmFillSysRefer : frmBasicSimple
    {

        private SysFormRefer ResysFormRefer;
        private ComVoucherType rComVoucherType;
        private SysForms rSysForms;
        private TMethodInfo vmiGetDataComVoucherType;
        private TMethodInfo vmiGetDataSysForms;
        private List<object> m_FilterValueStateMulti;
        /// <summary>
        /// Comma-joined document-type IDs of the current grid row, or "" after SetNewMode. It is
        /// null until one of those has run.
        /// </summary>
        private string LastComVoucherTypeIDAssied;
        private string LastFormIDAssied;
        private IContainer components;
        private CustomEdit customEdit1;
        private CustomEdit customEdit3;
        private CustomEdit customEdit2;
        private SearchBox searchBox2;
        private SearchBox searchBox1;

        /// <summary>
        /// InitForm is not called here, so this instance gets controls but no data objects,
        /// filters, loading methods or field bindings.
        /// </summary>
        [DebuggerNonUserCode]
        public frmFillSysRefer()
        {
            components = null;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        public frmFillSysRefer(TData AData)
            : base(AData)
        {
            components = null;
            InitForm();
        }

        [DebuggerNonUserCode]
        public void InitForm()
        {
            InitializeComponent();
            // InitForm reads this.FData, so it needs the TData passed to the base constructor. All
            // of these objects share its MiddleLayer.
            ResysFormRefer = new SysFormRefer(this.FData.MiddleLayer);
            rComVoucherType = new ComVoucherType(this.FData.MiddleLayer);
            rSysForms = new SysForms(this.FData.MiddleLayer);
            vmiGetDataComVoucherType = new TMethodInfo(this.FData.MiddleLayer);
            vmiGetDataSysForms = new TMethodInfo(this.FData.MiddleLayer);
            // Both search lists share this one list, so changing it changes the allowed states for
            // document types and forms together.
            m_FilterValueStateMulti = new List<object>() { 1, 2, 8 };
            // Each load passes these same method-info objects, so the filters added here apply to
            // every later search list opening.
            vmiGetDataComVoucherType.Filters.AddManualFilters("ComVoucherType.StateID", this.m_FilterValueStateMulti, FilterInfo.eOperationType.OprTypeIn);
            vmiGetDataSysForms.Filters.AddManualFilters("SysForms.StateID", this.m_FilterValueStateMulti, FilterInfo.eOperationType.OprTypeIn);
            searchBox1.MethodGetData = GetComVoucherTypeData;
            searchBox1.SetDataGrid = rComVoucherType.SetDataGrid1;
            // Key and first description both use the VoucherTypeID grid field, so the box's text
            // shows the IDs themselves. The form box instead shows the FormId field over its own
            // key field.
            searchBox1.KeyFieldName = ((FieldInfo)rComVoucherType.VoucherTypeID).GridFieldName;
            searchBox1.Desc1FieldName = ((FieldInfo)rComVoucherType.VoucherTypeID).GridFieldName;
            searchBox2.MethodGetData = GetSysFormsData;
            searchBox2.SetDataGrid = rSysForms.SetDataGrid1;
            searchBox2.KeyFieldName = rSysForms.KeyFieldName;
            searchBox2.Desc1FieldName = ((FieldInfo)rSysForms.FormId).GridFieldName;
            // This must be set before the AddRealation calls below, which reach it through
            // base.FOperationClass.
            FOperationClass = ResysFormRefer;
            // Each reference field is bound to both the key and the first description of its box.
            // This keeps the stored value and the shown text in step.
            base.FOperationClass.AddRealation(ResysFormRefer.ReferVoucherTypeId, searchBox1, "KeyValue");
            base.FOperationClass.AddRealation(ResysFormRefer.ReferVoucherTypeId, searchBox1, "Desc1Value");
            base.FOperationClass.AddRealation(ResysFormRefer.FormId, searchBox2, "KeyValue");
            base.FOperationClass.AddRealation(ResysFormRefer.FormId, searchBox2, "Desc1Value");
            base.FOperationClass.AddRealation(ResysFormRefer.ComponentName, customEdit3, "Text");
            base.FOperationClass.AddRealation(ResysFormRefer.PropertyName, customEdit1, "Text");
            base.FOperationClass.AddRealation(ResysFormRefer.FieldName, customEdit2, "Text");
            // Binding resumes only after every relation is added, so no control is bound to a
            // partial set.
            base.FOperationClass.ResumeBinding();
        }

        /// <summary>
        /// Runs each time the document-type list opens. It preselects the current row's stored
        /// types, so the user edits the existing choice instead of starting over.
        /// </summary>
        void searchBox1_Showing(object sender)
        {
            // Cleared first so a selection from an earlier opening does not carry over when
            // nothing is remembered.
            searchBox1.KeyValue = null;
            // The box is multi-select and shows its choices joined by commas. A stored value "3,7"
            // becomes the keys [3, 7]. An empty string means no row is remembered, so nothing is
            // preselected.
            if (this.LastComVoucherTypeIDAssied != "")
            {
                string[] c = this.LastComVoucherTypeIDAssied.Split(new char[] { ',' });
                // Every piece must parse as an int. An empty piece, as in "3,,7", makes int.Parse
                // throw a FormatException.
                int[] e = Array.ConvertAll<string, int>(c, new Converter<string, int>(int.Parse));
                searchBox1.KeyValue = e;
            }
        }

        /// <summary>
        /// Keeps the row's IDs as text so the Showing handlers can rebuild the key arrays later. A
        /// null row leaves the last remembered values in place.
        /// </summary>
        void MainGrid_CurrentRowChanged(DataRow row)
        {
            if (row == null)
                return;
            // A DBNull cell gives "" through ToString, so a row with no stored types makes the
            // Showing handler preselect nothing.
            this.LastComVoucherTypeIDAssied = row[((FieldInfo)ResysFormRefer.ReferVoucherTypeId).GridFieldName].ToString();
            this.LastFormIDAssied = row[((FieldInfo)ResysFormRefer.FormId).GridFieldName].ToString();
        }

        /// <summary>
        /// Works like searchBox1_Showing for the form list. It reads LastFormIDAssied, so "5,9"
        /// preselects the forms [5, 9] and "" preselects none.
        /// </summary>
        void searchBox2_Showing(object sender)
        {
            searchBox2.KeyValue = null;
            if (this.LastFormIDAssied != "")
            {
                string[] c = this.LastFormIDAssied.Split(new char[] { ',' });
                int[] e = Array.ConvertAll<string, int>(c, new Converter<string, int>(int.Parse));
                searchBox2.KeyValue = e;
            }
        }

        [DebuggerNonUserCode()]
        protected override bool SetNewMode()
        {
            // Emptied so a new record's search lists do not preselect the IDs of the row that was
            // current before.
            this.LastComVoucherTypeIDAssied = "";
            this.LastFormIDAssied = "";
            return base.SetNewMode();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer code created it, so only then is there
            // anything extra to dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets both search boxes to MultiSelect with ByComma display, which the comma parsing in
        /// the Showing handlers depends on. It also hooks those handlers and the grid's
        /// CurrentRowChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            DesignControlData designControlData1 = new DesignControlData();
            DesignControlData designControlData2 = new DesignControlData();
            DesignControlData designControlData3 = new DesignControlData();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFillSysRefer));
            this.customEdit3 = new CustomEdit();
            this.customEdit1 = new CustomEdit();
            this.customEdit2 = new CustomEdit();
            this.searchBox1 = new SearchBox();
            this.searchBox2 = new SearchBox();
            ((ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(543, 95);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.searchBox2);
            this.pnlBaseControl.Controls.Add(this.searchBox1);
            this.pnlBaseControl.Controls.Add(this.customEdit2);
            this.pnlBaseControl.Controls.Add(this.customEdit1);
            this.pnlBaseControl.Controls.Add(this.customEdit3);
            this.pnlBaseControl.Size = new System.Drawing.Size(543, 95);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 292);
            this.pnlBaseBottom.Size = new System.Drawing.Size(543, 96);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(543, 264);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(543, 264);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(543, 264);
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(543, 264);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(543, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("743405fd-e2b8-4763-82c3-217291334f0a");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("64086ba4-bfe1-4476-8aad-d5247619b60b");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("743405fd-e2b8-4763-82c3-217291334f0a"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(543, 96), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("64086ba4-bfe1-4476-8aad-d5247619b60b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(543, 264), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("031e6188-8c07-4625-83a4-53fa6621deb5"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2051d923-0741-437e-ba97-f92c864ed310"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("743405fd-e2b8-4763-82c3-217291334f0a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // customEdit3
            // 
            this.customEdit3.AllowNewline = true;
            this.customEdit3.DesignControlData = designControlData1;
            this.customEdit3.DesignMode = CustomControls.Common.eDesignMode.Sys;
            this.customEdit3.FloatCount = 4;
            this.customEdit3.IsCurency = false;
            this.customEdit3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit3.LabelText = "کامپوننت:";
            this.customEdit3.LabelVisable = true;
            this.customEdit3.Location = new System.Drawing.Point(301, 37);
            this.customEdit3.Name = "customEdit3";
            this.customEdit3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit3.Size = new System.Drawing.Size(175, 21);
            this.customEdit3.TabIndex = 31;
            this.customEdit3.TextType = CustomEdit.eTextType.String;
            this.customEdit3.Value = "";
            // 
            // customEdit1
            // 
            this.customEdit1.AllowNewline = true;
            this.customEdit1.DesignControlData = designControlData2;
            this.customEdit1.DesignMode = CustomControls.Common.eDesignMode.Sys;
            this.customEdit1.FloatCount = 4;
            this.customEdit1.IsCurency = false;
            this.customEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit1.LabelText = "خاصیت:";
            this.customEdit1.LabelVisable = true;
            this.customEdit1.Location = new System.Drawing.Point(14, 37);
            this.customEdit1.Name = "customEdit1";
            this.customEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit1.Size = new System.Drawing.Size(175, 21);
            this.customEdit1.TabIndex = 32;
            this.customEdit1.TextType = CustomEdit.eTextType.String;
            this.customEdit1.Value = "";
            // 
            // customEdit2
            // 
            this.customEdit2.AllowNewline = true;
            this.customEdit2.DesignControlData = designControlData3;
            this.customEdit2.DesignMode = CustomControls.Common.eDesignMode.Sys;
            this.customEdit2.FloatCount = 4;
            this.customEdit2.IsCurency = false;
            this.customEdit2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit2.LabelText = "فیلد:";
            this.customEdit2.LabelVisable = true;
            this.customEdit2.Location = new System.Drawing.Point(301, 64);
            this.customEdit2.Name = "customEdit2";
            this.customEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit2.Size = new System.Drawing.Size(175, 21);
            this.customEdit2.TabIndex = 33;
            this.customEdit2.TextType = CustomEdit.eTextType.String;
            this.customEdit2.Value = "";
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 155;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "نوع سند:";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(301, 10);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = true;
            this.searchBox1.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ByComma;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(175, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 34;
            this.searchBox1.Showing += new SearchBox.OnShowing(this.searchBox1_Showing);
            // 
            // searchBox2
            // 
            this.searchBox2.AllowChangeHeight = false;
            this.searchBox2.BackColor = System.Drawing.Color.Transparent;
            this.searchBox2.Desc1FieldName = null;
            this.searchBox2.Desc1Value = "";
            this.searchBox2.Desc1With = 155;
            this.searchBox2.Desc2FieldName = null;
            this.searchBox2.Desc2Value = "";
            this.searchBox2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox2.InfoColumnValue = null;
            this.searchBox2.KeyFieldName = null;
            this.searchBox2.KeyValue = null;
            this.searchBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox2.LabelText = "فرم:";
            this.searchBox2.LabelVisable = true;
            this.searchBox2.Location = new System.Drawing.Point(14, 10);
            this.searchBox2.MethodGetData = null;
            this.searchBox2.MultiSelect = true;
            this.searchBox2.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ByComma;
            this.searchBox2.Name = "searchBox2";
            this.searchBox2.ReadOnly = false;
            this.searchBox2.ReOpenDataTable = false;
            this.searchBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox2.SaveGridInfo = null;
            this.searchBox2.ShowDesc2 = false;
            this.searchBox2.ShowOpenFormButton = false;
            this.searchBox2.Size = new System.Drawing.Size(175, 21);
            this.searchBox2.SpecifySelectedRow = true;
            this.searchBox2.TabIndex = 35;
            this.searchBox2.Showing += new SearchBox.OnShowing(this.searchBox2_Showing);
            // 
            // frmFillSysRefer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 413);
            this.Name = "frmFillSysRefer";
            this.Text = ".تعیین مرجع گزارش سند پیشوند";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            ((ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        DataTable GetComVoucherTypeData(string a)
        {
            // Loads the document-type list with the form's session, narrowed to states 1, 2 and 8
            // by the filter in vmiGetDataComVoucherType.
            return this.rComVoucherType.MainShowSelect(this.FData.SessionId, this.vmiGetDataComVoucherType);
        }

        DataTable GetSysFormsData(string a)
        {
            // Loads the form list with the form's session through vmiGetDataSysForms, which holds
            // the same state filter as the document-type list.
            return rSysForms.GetUserForms(this.FData.SessionId, 10000000, false, this.vmiGetDataSysForms);
        }
    }
}
