/*
 * Edits asset holder records in a form built on frmBasicSimple. The data constructor creates the
 * AstAssetJamdar operation object and makes it the form's FOperationClass. It then binds the start
 * date, dispose date, person id and full name fields to the two date boxes and the person search
 * box. The search box draws its rows from PersonCompnay through PersonCompnayGetData and uses that
 * class's key and full-name columns. Focus goes to the person box when the form is shown and when
 * a new record starts; AstAssetJamdar requires a person and a start date on new rows.
 */
using BaseF2;
using System;
using System.Windows.Forms;
using Types;
using BaseOperationClass;
using DataApp;
using CustomControls;
using System.Drawing;
using Janus.Windows.GridEX;
using BaseOperationClass.Ast;
using BaseOperationClass.Common;

namespace AstF
{
    public class frmAssetJamdar : frmBasicSimple
    {
        private System.ComponentModel.IContainer components = null;
        private SearchBox PersonName;
        private CustomMaskEdit txtStartDate;
        private CustomMaskEdit txtEndDate;
        AstAssetJamdar oAstAssetJamdar;
        PersonCompnay oPersonCompnay;
        #region Constractor
        public frmAssetJamdar()
        {
            InitializeComponent();
        }

        public frmAssetJamdar(TData AData)
            : base(AData)
        {
            InitializeComponent();
                oAstAssetJamdar = new AstAssetJamdar(FData.MiddleLayer);
                oPersonCompnay = new PersonCompnay(FData.MiddleLayer);
               
            // This must come before the AddRealation calls below, since they register through
            // FOperationClass.
            FOperationClass = oAstAssetJamdar;
            FOperationClass.AddRealation(oAstAssetJamdar.StartDate, txtStartDate, "StartDate");
            FOperationClass.AddRealation(oAstAssetJamdar.DisposeDate, txtEndDate, "DisposeDate");
            // PersonID and FullName both bind to the one search box, under the property names
            // PersonId and PersonFullName.
            FOperationClass.AddRealation(oAstAssetJamdar.PersonID, PersonName, "PersonId");
            FOperationClass.AddRealation(oAstAssetJamdar.FullName, PersonName, "PersonFullName");
            PersonName.MethodGetData = PersonCompnayGetData;
            PersonName.SetDataGrid = oPersonCompnay.SetDataGrid1;
            PersonName.KeyFieldName = oPersonCompnay.KeyFieldName;
            PersonName.Desc1FieldName = oPersonCompnay.PersonFullName.GridFieldName;           
            // Called only once every relation and search-box setting above is in place.
            FOperationClass.ResumeBinding(); 

        }
        #endregion Constractor

        #region Initialization methods
        private void PersonCompnayEdit_Shown(object sender, EventArgs e)
        {
            PersonName.Focus();
        }
       
        #endregion Initialization methods

        #region OnF2Enter
        protected override bool SetNewMode()
        {
            base.SetNewMode();
            // Runs after the base has switched to new mode, so the cursor lands on the person box
            // for the new record.
            PersonName.Focus();
            return true;
        }

        #endregion OnF2Enter

        protected override PlaceInfo GetShowPlaceInfo()
        {
            return this._ShowVoucherPlaceInfo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.PersonName = new CustomControls.SearchBox();
            this.txtStartDate = new CustomControls.CustomMaskEdit();
            this.txtEndDate = new CustomControls.CustomMaskEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(418, 57);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtEndDate);
            this.pnlBaseControl.Controls.Add(this.txtStartDate);
            this.pnlBaseControl.Controls.Add(this.PersonName);
            this.pnlBaseControl.Size = new System.Drawing.Size(418, 57);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 258);
            this.pnlBaseBottom.Size = new System.Drawing.Size(420, 82);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(353, 0);
            // 
            // CommandBarBase
            // 
            this.CommandBarBase.Size = new System.Drawing.Size(186, 28);
            // 
            // CommandBarFromSetting
            // 
            this.CommandBarFromSetting.Location = new System.Drawing.Point(186, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(420, 230);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(420, 230);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(420, 230);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(420, 230);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(332, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(420, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 340);
            this.sbBaseMain.Size = new System.Drawing.Size(420, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Location = new System.Drawing.Point(395, 0);
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 262);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("da51916d-8c56-46fd-be16-0285ba21a67b");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("1bfaa3e0-e02a-44b4-9e51-b6ce6029b055");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f8843035-3f71-43e3-84b4-e71b11ba615f"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(420, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("734d2c71-3f5e-40ee-931a-824c0afaacdd"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(420, 230), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4b95b0c1-5c8b-4fb3-a4e3-fc8e1ca0e9be"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("70fa08c9-a533-4d20-83a6-426b223b71ae"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f385d20b-f603-48b7-85e1-8b9ef7f5585f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // PersonName
            // 
            this.PersonName.AllowChangeHeight = false;
            this.PersonName.AllowOnlineSearch = true;
            this.PersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonName.BackColor = System.Drawing.Color.Transparent;
            this.PersonName.ColorScheme = null;
            this.PersonName.Desc1FieldName = null;
            this.PersonName.Desc1Value = "";
            this.PersonName.Desc1With = 252;
            this.PersonName.Desc2FieldName = null;
            this.PersonName.Desc2Value = "";
            this.PersonName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PersonName.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.PersonName.InfoColumnValue = null;
            this.PersonName.KeyFieldName = null;
            this.PersonName.KeyValue = null;
            this.PersonName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonName.LabelText = "نام";
            this.PersonName.LabelVisable = true;
            this.PersonName.Location = new System.Drawing.Point(79, 6);
            this.PersonName.MethodGetData = null;
            this.PersonName.MultiSelect = false;
            this.PersonName.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.PersonName.Name = "PersonName";
            this.PersonName.NewRecordClass = null;
            this.PersonName.ReadOnly = false;
            this.PersonName.ReOpenDataTable = false;
            this.PersonName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonName.SaveGridInfo = null;
            this.PersonName.ShowDesc2 = false;
            this.PersonName.ShowOpenFormButton = false;
            this.PersonName.Size = new System.Drawing.Size(272, 21);
            this.PersonName.SpecifySelectedRow = true;
            this.PersonName.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.PersonName.TreeModeOption = treeModeOptionClass1;
            this.PersonName.VisualStyleManager = null;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtStartDate.ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle)3;
            this.txtStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtStartDate.FuncMiladyToShamsi = null;
            this.txtStartDate.FuncShamsiToMiladi = null;
            this.txtStartDate.GetDate = null;
            this.txtStartDate.GetTime = null;
            this.txtStartDate.HourLenght = 2;
            this.txtStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartDate.LabelText = "از تاریخ";
            this.txtStartDate.LabelVisable = true;
            this.txtStartDate.LinkMaskEdit = null;
            this.txtStartDate.Location = new System.Drawing.Point(262, 33);
            this.txtStartDate.Mask = "0000/00/00";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.ShowMonthButton = false;
            this.txtStartDate.Size = new System.Drawing.Size(89, 21);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtStartDate.VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtEndDate.ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle)3;
            this.txtEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtEndDate.FuncMiladyToShamsi = null;
            this.txtEndDate.FuncShamsiToMiladi = null;
            this.txtEndDate.GetDate = null;
            this.txtEndDate.GetTime = null;
            this.txtEndDate.HourLenght = 2;
            this.txtEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEndDate.LabelText = "تا تاریخ";
            this.txtEndDate.LabelVisable = true;
            this.txtEndDate.LinkMaskEdit = null;
            this.txtEndDate.Location = new System.Drawing.Point(79, 33);
            this.txtEndDate.Mask = "0000/00/00";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.ShowMonthButton = false;
            this.txtEndDate.Size = new System.Drawing.Size(89, 21);
            this.txtEndDate.TabIndex = 2;
            this.txtEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtEndDate.VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;
            // 
            // frmAssetJamdar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 363);
            this.Name = "frmAssetJamdar";
            this.Text = "اثاثه جاری پرسنل";
            this.Shown += new System.EventHandler(this.PersonCompnayEdit_Shown);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        #region PersonCompnay Methods

        private System.Data.DataTable PersonCompnayGetData(string SearchTxt)
        {
            // Supplies the search box's rows from PersonCompnay.MainShowSelect for the current
            // session.
            return oPersonCompnay.MainShowSelect(this.FData.SessionId, null);
        }
        #endregion
    }
}
