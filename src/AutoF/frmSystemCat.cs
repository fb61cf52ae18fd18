using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using AutoF;

using DataApp;
using BaseF2;
using BaseOperationClass.Auto;
using CustomControls;
using BaseOperationClass.System;
using Types;

using CustomControls.Common;
namespace AutoF
{
    public class frmSystemCat : BaseF2.frmBasicSimple
    {
        private AutoSystemCategory mOperation;
        private BaseOperationClass.System.Systems m_operation_Sys;
        private AutoSystemCategory o_op_AutoSysCAt;
        private SystemCategory MainOperationClassSystemCat;

        public frmSystemCat()
        {

            InitializeComponent();
        }

        public frmSystemCat(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            mOperation = new AutoSystemCategory(FData.MiddleLayer);
            m_operation_Sys = new BaseOperationClass.System.Systems(FData.MiddleLayer);
            MainOperationClassSystemCat = new SystemCategory(FData.MiddleLayer);
            o_op_AutoSysCAt = new AutoSystemCategory(FData.MiddleLayer);
            FOperationClass = mOperation;


            FOperationClass.AddRealation(mOperation.SystemCategoryDesc, txtSystemCategoryDesc, "نام سامانه فعال");
            FOperationClass.AddRealation(mOperation.RunPriority, numSysOrder, "اولويت اجرا سامانه");
            FOperationClass.AddRealation(mOperation.EducationTime, txtHourEdu, "زمان آموزش");



            m_operation_Sys.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { m_operation_Sys.SystemDesc, m_operation_Sys.SystemScopeDesc });
            FOperationClass.AddRealation(mOperation.SystemId, srchbox3, "کد سامانه");
            FOperationClass.AddRealation(mOperation.SystemDesc, srchbox3, "نام سامانه");
            FOperationClass.AddRealation(mOperation.SystemScopeDesc, srchbox3, "حوزه فعالیت سامانه");
            srchbox3.MethodGetData = GetSystemData;
            srchbox3.SetDataGrid += m_operation_Sys.SetDataGrid1;
            srchbox3.KeyFieldName = m_operation_Sys.KeyFieldName;
            srchbox3.Desc1FieldName = m_operation_Sys.SystemDesc.GridFieldName;
            srchbox3.Desc2FieldName = m_operation_Sys.SystemScopeDesc.GridFieldName;


            o_op_AutoSysCAt.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { o_op_AutoSysCAt.SystemCategoryDesc });
            FOperationClass.AddRealation(mOperation.PreSystemsCatDesc, srchboxPreSys, srchboxPreSys.ToolTipNameNotUsed);
            srchboxPreSys.MethodGetData = GetPreSystemsCatData;
            srchboxPreSys.SetDataGrid += o_op_AutoSysCAt.SetDataGrid1;
            srchboxPreSys.KeyFieldName = o_op_AutoSysCAt.KeyFieldName;
            srchboxPreSys.Desc1FieldName = o_op_AutoSysCAt.SystemDesc.GridFieldName;





            FOperationClass.AddRealation(mOperation.SysCategoryId, srchbox2, "کد گروه سامانه");
            FOperationClass.AddRealation(mOperation.CategoryDesc, srchbox2, "نام گروه سامانه");
            BaseOperationClass.TBaseOperation.TMethodInfo GroupCatMI = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            srchbox2.MethodGetData =
             delegate(string filterStr)
             {
                 GroupCatMI.Filters.AddManualFilters(MainOperationClassSystemCat.SystemId, srchbox3.KeyValue == null ? m_operation_Sys.SystemID.Value : srchbox3.KeyValue, Types.FilterInfo.eOperationType.Equals);
                 return MainOperationClassSystemCat.MainShow(FData.SessionId, GroupCatMI);
             };
            srchbox2.SetDataGrid += MainOperationClassSystemCat.SetDataGrid1;
            srchbox2.KeyFieldName = MainOperationClassSystemCat.KeyFieldName;
            srchbox2.Desc1FieldName = MainOperationClassSystemCat.CategoryDesc.GridFieldName;
        }

        private DataTable GetSystemData(string filterStr)
        {
            return m_operation_Sys.MainShow(FData.SessionId, null);
        }

        private DataTable GetPreSystemsCatData(string filterStr)
        {
            return o_op_AutoSysCAt.GetSystemCategoreis(FData.SessionId, null, true);
        }

        private void numeric1_ValueChanged(object sender, EventArgs e)
        {
            base.IsChangedFieldValue = true;

        }

        private void numeric1_Leave(object sender, KeyEventArgs e)
        {
            if (new Keys[] { Keys.Left, Keys.Right }.Contains(e.KeyCode))
            {
                e.Handled = true;
            }
            base.IsChangedFieldValue = true;


        }

        protected override int DoInsert(long SessionId)
        {
            int Result = mOperation.MainInsert(SessionId, Convert.ToInt16(numSysOrder.Value == 0 ? 0 : numSysOrder.Value), InsertPreSectemsCatIDs());
            if (Result > 0)
            {

       
                if (ShowShowData())
                {
                    MainGrid.selectRow(mOperation.SystemCategoryId.GridFieldName, Result);
                 
                }
                return Result;

            }
            return Result;
        }

        private List<int> InsertPreSectemsCatIDs()
        {
        
                if (srchboxPreSys.GetSelectRows() != null)
                {
                    List<int> NewSysCatID = new List<int>();

                    foreach (System.Data.DataRow item in srchboxPreSys.GetSelectRows().Rows)
                    {
                        NewSysCatID.Add(Convert.ToInt32(item["SystemCategoryId"]));
                    }

                    return NewSysCatID;
                }

                return null;
      
        }

        protected override bool DoUpdate(long SessionId)
        {
            int Result = mOperation.Update(SessionId, Convert.ToInt16(numSysOrder.Value == 0 ? 0 : numSysOrder.Value), InsertPreSectemsCatIDs());
            if (Result > 0)
            {
                if (ShowShowData())
                {
                    MainGrid.selectRow(mOperation.SystemCategoryId.GridFieldName, Result);
                }
                return true;
            }
            return Result > 0;

        }

        private bool ShowShowData()
        {
            string s = "";

            if (mOperation.MainShow(FData.SessionId, null) != null)
            {
                if (mOperation.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref s, null))
                {
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        protected override bool SetNewMode()
        {
            if (!base.SetNewMode()) return false;
            var q = ((BaseOperationClass.TBaseOperation)(mOperation)).MainTable.AsEnumerable().Select(r => r.Field<int>("SystemCategoryId"));
            if (q.Count() > 0)
            {
                numSysOrder.Value = q.Max() + 1;
            }
            else
            {
                numSysOrder.Value = 1;
            }
            return true;
        }




        private void MainGrid_CurrentRowChanged(DataRow Row)
        {
            string str = Row == null ? "," : Row[o_op_AutoSysCAt.PreSystemsCatIds.GridFieldName] + ",";
            List<int> PrSysCatId = new List<int>();
            int intStr = -1;
            if (Row != null)
            {
                while (str != "" && str != ",")
                {
                    intStr = str.IndexOf(',');
                    if (intStr > -1)
                    {
                        PrSysCatId.Add(Convert.ToInt32(str.Substring(0, intStr)));
                        str = str.Substring(intStr + 1, str.Length - intStr - 1);

                    }
                }
                srchboxPreSys.KeyValue = PrSysCatId.ToArray();

            }

        }
        private void B_EduD_Click(object sender, EventArgs e)
        {
            frmSysEducation frmSysEducation = new frmSysEducation(FData, 10000001, null);
            frmSysEducation.Show();

        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        #region  Windows Form Designer generated code


        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.srchbox3 = new CustomControls.SearchBox();
            this.txtSystemCategoryDesc = new CustomControls.CustomEdit();
            this.numSysOrder = new System.Windows.Forms.NumericUpDown();
            this.lbl_SyOrdrD = new System.Windows.Forms.Label();
            this.lbl_SystemCategoryIdD = new System.Windows.Forms.Label();
            this.srchbox2 = new CustomControls.SearchBox();
            this.srchboxPreSys = new CustomControls.SearchBox();
            this.B_EduD = new Janus.Windows.EditControls.UIButton();
            this.lbl_HoursEduD = new System.Windows.Forms.Label();
            this.txtHourEdu = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(543, 131);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.lbl_HoursEduD);
            this.pnlBaseControl.Controls.Add(this.txtHourEdu);
            this.pnlBaseControl.Controls.Add(this.B_EduD);
            this.pnlBaseControl.Controls.Add(this.srchboxPreSys);
            this.pnlBaseControl.Controls.Add(this.srchbox2);
            this.pnlBaseControl.Controls.Add(this.lbl_SystemCategoryIdD);
            this.pnlBaseControl.Controls.Add(this.lbl_SyOrdrD);
            this.pnlBaseControl.Controls.Add(this.numSysOrder);
            this.pnlBaseControl.Controls.Add(this.txtSystemCategoryDesc);
            this.pnlBaseControl.Controls.Add(this.srchbox3);
            this.pnlBaseControl.Size = new System.Drawing.Size(543, 131);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 316);
            this.pnlBaseBottom.Size = new System.Drawing.Size(543, 155);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(543, 288);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(543, 288);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(543, 288);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(543, 288);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(470, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(543, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 471);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("9ea88de3-b132-4ab9-9371-c3a52fa8e512");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("14ec1f5d-d9b7-4910-91d9-7fb8f736397a");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9ea88de3-b132-4ab9-9371-c3a52fa8e512"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(543, 155), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("14ec1f5d-d9b7-4910-91d9-7fb8f736397a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(543, 288), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a496d80c-02d8-4d58-930b-f46ff0bb7d83"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("31bf008b-695c-41bc-926a-74a88968a85d"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("566fe272-2a36-4912-8c22-6388e0105afb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // srchbox3
            // 
            this.srchbox3.AllowChangeHeight = false;
            this.srchbox3.AllowOnlineSearch = true;
            this.srchbox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchbox3.BackColor = System.Drawing.Color.Transparent;
            this.srchbox3.ColorScheme = null;
            this.srchbox3.Desc1FieldName = null;
            this.srchbox3.Desc1Value = "";
            this.srchbox3.Desc1With = 160;
            this.srchbox3.Desc2FieldName = null;
            this.srchbox3.Desc2Value = "";
            this.srchbox3.Font = new System.Drawing.Font("Vazir", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchbox3.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)((CustomControls.SearchBox.eGridShowMode.Default | CustomControls.SearchBox.eGridShowMode.Modal)));
            this.srchbox3.InfoColumnValue = null;
            this.srchbox3.KeyFieldName = null;
            this.srchbox3.KeyValue = null;
            this.srchbox3.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.srchbox3.LabelText = "";
            this.srchbox3.LabelVisable = false;
            this.srchbox3.Location = new System.Drawing.Point(115, 4);
            this.srchbox3.MethodGetData = null;
            this.srchbox3.MultiSelect = false;
            this.srchbox3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.List;
            this.srchbox3.Name = "srchbox3";
            this.srchbox3.NewRecordClass = null;
            this.srchbox3.ReadOnly = false;
            this.srchbox3.ReOpenDataTable = true;
            this.srchbox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchbox3.SaveGridInfo = null;
            this.srchbox3.ShowDesc2 = true;
            this.srchbox3.ShowOpenFormButton = false;
            this.srchbox3.Size = new System.Drawing.Size(344, 21);
            this.srchbox3.SpecifySelectedRow = true;
            this.srchbox3.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.srchbox3.TreeModeOption = treeModeOptionClass1;
            this.srchbox3.VisualStyleManager = null;
            // 
            // txtSystemCategoryDesc
            // 
            this.txtSystemCategoryDesc.AllowNegative = false;
            this.txtSystemCategoryDesc.AllowNewline = true;
            this.txtSystemCategoryDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSystemCategoryDesc.DesignMode = CustomControls.Common.eDesignMode.English;
            this.txtSystemCategoryDesc.FloatCount = 4;
            this.txtSystemCategoryDesc.IsCurency = false;
            this.txtSystemCategoryDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSystemCategoryDesc.LabelText = "پيشوند";
            this.txtSystemCategoryDesc.LabelVisable = true;
            this.txtSystemCategoryDesc.Location = new System.Drawing.Point(12, 55);
            this.txtSystemCategoryDesc.Name = "txtSystemCategoryDesc";
            this.txtSystemCategoryDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSystemCategoryDesc.Size = new System.Drawing.Size(447, 21);
            this.txtSystemCategoryDesc.TabIndex = 6;
            this.txtSystemCategoryDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSystemCategoryDesc.Value = "";
            // 
            // numSysOrder
            // 
            this.numSysOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numSysOrder.Location = new System.Drawing.Point(407, 105);
            this.numSysOrder.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numSysOrder.Name = "numSysOrder";
            this.numSysOrder.Size = new System.Drawing.Size(52, 21);
            this.numSysOrder.TabIndex = 20;
            this.numSysOrder.ValueChanged += new System.EventHandler(this.numeric1_ValueChanged);
            this.numSysOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric1_Leave);
            // 
            // lbl_SyOrdrD
            // 
            this.lbl_SyOrdrD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SyOrdrD.AutoSize = true;
            this.lbl_SyOrdrD.Location = new System.Drawing.Point(460, 109);
            this.lbl_SyOrdrD.Name = "lbl_SyOrdrD";
            this.lbl_SyOrdrD.Size = new System.Drawing.Size(36, 13);
            this.lbl_SyOrdrD.TabIndex = 21;
            this.lbl_SyOrdrD.Text = "اولويت اجرا در سامانه :";
            // 
            // lbl_SystemCategoryIdD
            // 
            this.lbl_SystemCategoryIdD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SystemCategoryIdD.AutoSize = true;
            this.lbl_SystemCategoryIdD.Location = new System.Drawing.Point(460, 7);
            this.lbl_SystemCategoryIdD.Name = "lbl_SystemCategoryIdD";
            this.lbl_SystemCategoryIdD.Size = new System.Drawing.Size(72, 13);
            this.lbl_SystemCategoryIdD.TabIndex = 22;
            this.lbl_SystemCategoryIdD.Text = "نام سامانه مورد نظر :";
            // 
            // srchbox2
            // 
            this.srchbox2.AllowChangeHeight = false;
            this.srchbox2.AllowOnlineSearch = true;
            this.srchbox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchbox2.BackColor = System.Drawing.Color.Transparent;
            this.srchbox2.ColorScheme = null;
            this.srchbox2.Desc1FieldName = null;
            this.srchbox2.Desc1Value = "";
            this.srchbox2.Desc1With = 160;
            this.srchbox2.Desc2FieldName = null;
            this.srchbox2.Desc2Value = "";
            this.srchbox2.Font = new System.Drawing.Font("Vazir", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchbox2.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)((CustomControls.SearchBox.eGridShowMode.Default | CustomControls.SearchBox.eGridShowMode.Modal)));
            this.srchbox2.InfoColumnValue = null;
            this.srchbox2.KeyFieldName = null;
            this.srchbox2.KeyValue = null;
            this.srchbox2.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.srchbox2.LabelText = "نام گروه سامانه";
            this.srchbox2.LabelVisable = true;
            this.srchbox2.Location = new System.Drawing.Point(279, 30);
            this.srchbox2.MethodGetData = null;
            this.srchbox2.MultiSelect = false;
            this.srchbox2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.List;
            this.srchbox2.Name = "srchbox2";
            this.srchbox2.NewRecordClass = null;
            this.srchbox2.ReadOnly = false;
            this.srchbox2.ReOpenDataTable = true;
            this.srchbox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchbox2.SaveGridInfo = null;
            this.srchbox2.ShowDesc2 = false;
            this.srchbox2.ShowOpenFormButton = false;
            this.srchbox2.Size = new System.Drawing.Size(180, 21);
            this.srchbox2.SpecifySelectedRow = true;
            this.srchbox2.TabIndex = 23;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.srchbox2.TreeModeOption = treeModeOptionClass2;
            this.srchbox2.VisualStyleManager = null;
            // 
            // srchboxPreSys
            // 
            this.srchboxPreSys.AllowChangeHeight = false;
            this.srchboxPreSys.AllowOnlineSearch = true;
            this.srchboxPreSys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchboxPreSys.BackColor = System.Drawing.Color.Transparent;
            this.srchboxPreSys.ColorScheme = null;
            this.srchboxPreSys.Desc1FieldName = null;
            this.srchboxPreSys.Desc1Value = "";
            this.srchboxPreSys.Desc1With = 427;
            this.srchboxPreSys.Desc2FieldName = null;
            this.srchboxPreSys.Desc2Value = "";
            this.srchboxPreSys.Font = new System.Drawing.Font("Vazir", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchboxPreSys.GridShowMode = ((CustomControls.SearchBox.eGridShowMode)((CustomControls.SearchBox.eGridShowMode.Default | CustomControls.SearchBox.eGridShowMode.Modal)));
            this.srchboxPreSys.InfoColumnValue = null;
            this.srchboxPreSys.KeyFieldName = null;
            this.srchboxPreSys.KeyValue = null;
            this.srchboxPreSys.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.srchboxPreSys.LabelText = "پیش سامانه";
            this.srchboxPreSys.LabelVisable = false;
            this.srchboxPreSys.Location = new System.Drawing.Point(12, 80);
            this.srchboxPreSys.MethodGetData = null;
            this.srchboxPreSys.MultiSelect = true;
            this.srchboxPreSys.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Panel;
            this.srchboxPreSys.Name = "srchboxPreSys";
            this.srchboxPreSys.NewRecordClass = null;
            this.srchboxPreSys.ReadOnly = false;
            this.srchboxPreSys.ReOpenDataTable = true;
            this.srchboxPreSys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchboxPreSys.SaveGridInfo = null;
            this.srchboxPreSys.ShowDesc2 = false;
            this.srchboxPreSys.ShowOpenFormButton = false;
            this.srchboxPreSys.Size = new System.Drawing.Size(447, 21);
            this.srchboxPreSys.SpecifySelectedRow = true;
            this.srchboxPreSys.TabIndex = 25;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.srchboxPreSys.TreeModeOption = treeModeOptionClass3;
            this.srchboxPreSys.VisualStyleManager = null;
            // 
            // B_EduD
            // 
            this.B_EduD.Location = new System.Drawing.Point(12, 2);
            this.B_EduD.Name = "B_EduD";
            this.B_EduD.Size = new System.Drawing.Size(75, 23);
            this.B_EduD.TabIndex = 27;
            this.B_EduD.Text = "آموزش";
            this.B_EduD.Visible = false;
            this.B_EduD.Click += new System.EventHandler(this.B_EduD_Click);
            // 
            // lbl_HoursEduD
            // 
            this.lbl_HoursEduD.AutoSize = true;
            this.lbl_HoursEduD.Location = new System.Drawing.Point(80, 34);
            this.lbl_HoursEduD.Name = "lbl_HoursEduD";
            this.lbl_HoursEduD.Size = new System.Drawing.Size(33, 13);
            this.lbl_HoursEduD.TabIndex = 29;
            this.lbl_HoursEduD.Text = " ساعت :";
            // 
            // txtHourEdu
            // 
            this.txtHourEdu.AllowNegative = false;
            this.txtHourEdu.AllowNewline = true;
            this.txtHourEdu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHourEdu.DesignMode = CustomControls.Common.eDesignMode.English;
            this.txtHourEdu.FloatCount = 4;
            this.txtHourEdu.IsCurency = false;
            this.txtHourEdu.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtHourEdu.LabelText = "پیشوند";
            this.txtHourEdu.LabelVisable = true;
            this.txtHourEdu.Location = new System.Drawing.Point(115, 30);
            this.txtHourEdu.Name = "txtHourEdu";
            this.txtHourEdu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHourEdu.Size = new System.Drawing.Size(37, 21);
            this.txtHourEdu.TabIndex = 28;
            this.txtHourEdu.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtHourEdu.Value = "";
            // 
            // frmSystemCat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 494);
            this.Name = "frmSystemCat";
            this.Text = "ثبت سامانه فعال";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOrder)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private SearchBox srchbox3;
        private CustomEdit txtSystemCategoryDesc;
        private NumericUpDown numSysOrder;
        private Label lbl_HoursEduD;
        private CustomEdit txtHourEdu;
        private Janus.Windows.EditControls.UIButton B_EduD;
        private SearchBox srchboxPreSys;
        private SearchBox srchbox2;
        private Label lbl_SystemCategoryIdD;
        private Label lbl_SyOrdrD;
    }
}
