/*
 * Links WordTemp rows to the Dabirkhane row selected in GridTop and shows them in three grids. On
 * load it fetches every WordTemp into one table, m_dt1. Each time GridTop's current row changes,
 * it asks the service for that Dabirkhane's links and stamps each WordTemp row with its link ID,
 * or with 0 if there is none. Two views over the same table feed GridLeft (linked) and GridRigth
 * (unlinked). Inserting or deleting a link therefore only has to rewrite one cell for the row to
 * switch grids. The service objects are created in the Load handler, so GataAllData and the
 * handlers rely on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseF2;
using BaseOperationClass.Auto;
using DataApp;
using Janus.Windows.GridEX;
using MHMiddle;
using Types;
using BaseOperationClass;

namespace AutoF
{
    /// <summary>
    /// اطلاعات الگوي متن و دبيرخانه
    /// </summary>
    public class frmWordTempToDabirkhane : frmBasicSelect
    {
        #region Fields

        /// <summary>
        /// Service objects created in frmPisFA_Load; they stay null until the form has loaded.
        /// </summary>
        private AutoDabirkhane _autoDabirkhane;
        private AutoWordTemp _autoWordTemp;
        private AutoWordTempDabirkhane _autoWordTempDabirkhane;
        /// <summary>
        /// The single table behind both WordTemp views; it stays null if GataAllData fails.
        /// </summary>
        private DataTable m_dt1;
        /// <summary>
        /// Unlinked WordTemp rows, bound to GridRigth.
        /// </summary>
        private DataView m_dv1;
        /// <summary>
        /// Linked WordTemp rows, bound to GridLeft.
        /// </summary>
        private DataView m_dv2;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors

        public frmWordTempToDabirkhane(TData AData)
            : base(AData)
        {
            // InitializeComponent wires Load, GridTop's CurrentRowChanged and btnOneToLeft; only
            // btnOneToRigth is wired here.
            InitializeComponent();
            btnOneToRigth.Click += btnOneToRigth_Click;
        }

        #endregion

        #region Service Call

        /// <summary>
        /// Any failure, including a null table from the service, is returned as a CustomException
        /// instead of being thrown, and the caller shows it.
        /// </summary>
        public CustomException GataAllData()
        {
            CustomException L_Result = null;
            try
            {
                m_dt1 = _autoWordTemp.MainShowWithoutTempFile(FData.SessionId, null);
                if (m_dt1 == null)
                    throw new Exception("Cant Load m_dt1 From Service!!!!!");

                // WordTempDabirkhaneID is added on the client because the service table has no such column;
                // WordTempToMatches fills it.
                m_dt1.Columns.Add("WordTempDabirkhaneID",typeof(int));

                m_dv1 = new DataView(m_dt1);
                m_dv2 = new DataView(m_dt1);

                // Both views share m_dt1, so changing a row's WordTempDabirkhaneID moves it
                // between the right grid (0, unlinked) and the left grid (non-zero, linked) with no
                // reload. A null ID matches neither filter.
                m_dv1.RowFilter = "WordTempDabirkhaneID=0";
                m_dv2.RowFilter = "WordTempDabirkhaneID<>0";




                
                             
            }
            catch (Exception exp)
            {
                L_Result = new CustomException(exp.Message);
            }

            return L_Result;
        }

        #endregion

        #region Events

        private void frmPisFA_Load(object sender, EventArgs e)
        {
            _autoDabirkhane = new AutoDabirkhane(FData.MiddleLayer);
            _autoWordTemp = new AutoWordTemp(FData.MiddleLayer);
            _autoWordTempDabirkhane = new AutoWordTempDabirkhane(FData.MiddleLayer);

            // A load failure is shown but does not stop the form. GrdMateches_CurrentRowChanged
            // later skips its work while m_dt1 is null.
            CustomException L_ResaultRelations = GataAllData();
            if (L_ResaultRelations != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(L_ResaultRelations.Message, false);
            }

            // If this returns null, GridTop is never filled, so no row change can trigger
            // WordTempToMatches.
            if (_autoDabirkhane.MainShow(FData.SessionId, null) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("پروژه تعريف نشده اند", false);
                return;
            }


            string L_ResultMessage = string.Empty;

            // Only the code and description columns of the Dabirkhane are shown in GridTop.
            _autoDabirkhane.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                              {_autoDabirkhane.DabirkhaneCode, _autoDabirkhane.DabirkhaneDesc});
            _autoDabirkhane.SetDataGrid1(GridTop, _arrInfoColumnValue, ref L_ResultMessage);
        }


        private void GrdMateches_CurrentRowChanged(DataRow PCurrentDataRow)
        {
         
     

            // Called whenever GridTop's current row changes; it passes that row's DabirkhaneId on
            // as the key for loading links.
            if (PCurrentDataRow == null || m_dt1==null)
                return;

            CustomException L_Result = WordTempToMatches(PCurrentDataRow[_autoDabirkhane.DabirkhaneId.GridFieldName].ToInt());
            if (L_Result != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(L_Result.Message, false);
            }

        }

        /// <summary>
        /// PPisCurrentProjectID receives a DabirkhaneId. Both grids are rebound here, with GridLeft
        /// bound before GridRigth. A failure in either binding is rethrown, prefixed with the
        /// caught error text and returned.
        /// </summary>
        private CustomException WordTempToMatches(int PPisCurrentProjectID)
        {
            CustomException L_Result = null;

            try
            {
           

                AutoWordTempDabirkhane L_AutoWordTempDabirkhane = new AutoWordTempDabirkhane(FData.MiddleLayer);
                // A fresh service object is made for each call; the shared _autoWordTempDabirkhane
                // is not used here.
                List<AutoWordTempDabirkhane.WordTempTodabirkhaneData> lst=L_AutoWordTempDabirkhane.GetWordTempTodabirkhaneData(FData.SessionId, PPisCurrentProjectID);
                if (lst == null)
                    throw new Exception("دسترسي به تعريف پروژه ميسر نيست");

                // Every row is reset first, so links from the previously selected Dabirkhane never
                // carry over. It also turns the initial null IDs into 0, which makes unlinked rows
                // appear in GridRigth.
                foreach (DataRow dr in m_dt1.Rows)
                { dr["WordTempDabirkhaneID"] = 0; }

                // Only templates that appear in the office's list are marked. For each, WordTempDabirkhaneID
                // takes that link's WordTempDabirkhaneID, so rows outside the list stay 0.
                foreach (DataRow row in m_dt1.AsEnumerable().Where(a=>lst.Select(x=>x.WordTempID).Contains(a.Field<object>(_autoWordTemp.WordTempId.GridFieldName).ToInt())))
                {
                    
                    // If the list holds two entries for the same WordTempID, the first one wins.
                    // For example, with the entry WordTempID 5 → link 12, the row whose WordTempId
                    // is 5 gets 12 and shows in GridLeft, while a row with id 7 stays 0 and stays
                    // in GridRigth.
                    AutoWordTempDabirkhane.WordTempTodabirkhaneData dat= lst.Where(a => a.WordTempID ==
                              row[_autoWordTemp.WordTempId.GridFieldName].ToInt()).FirstOrDefault();
                    if (dat != null)
                    {
                        row["WordTempDabirkhaneID"] = dat.WordTempDabirkhaneID;
                    }
                  
                }
                string L_ResultMessage = string.Empty;
                if (!_autoWordTemp.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref L_ResultMessage, m_dv2))
                {
                    throw new Exception(L_ResultMessage);
                }
                GridLeft.btnShowSelector_Click();

                if (!_autoWordTemp.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref L_ResultMessage, m_dv1))
                {
                    throw new Exception(L_ResultMessage);
                }
                GridRigth.btnShowSelector_Click();



            }
            catch (Exception exp)
            {
                L_Result = new CustomException(string.Concat("خطا در نمايش الگوهاي متن ", exp.Message));
            }

            return L_Result;
        }

        /// <summary>
        /// Creates one link on the service and, on success, writes the new link ID into the row.
        /// The non-zero value then moves the row from m_dv1 to m_dv2.
        /// </summary>
        private CustomException SelectVahed(DataRow PRow_WordTemp, DataRow PRow_Dabirkhane)
        {
            CustomException L_Result = null;
            try
            {
                int WordTempDabirkhaneId = _autoWordTempDabirkhane.MainInsert(FData.SessionId,
                        PRow_Dabirkhane[_autoDabirkhane.DabirkhaneId.GridFieldName].ToInt(),
                        PRow_WordTemp[_autoWordTemp.WordTempId.GridFieldName].ToInt());

               

                // A non-positive ID is treated as a failed insert: the message is shown here and
                // null is returned, so the calling loop goes on to the next row.
                if (WordTempDabirkhaneId <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ثبت اطلاعات");
                    return null;
                }
                PRow_WordTemp["WordTempDabirkhaneID"] = WordTempDabirkhaneId;
            }
            catch (Exception L_Exp)
            {
                L_Result = new CustomException("خطا در اختصاص الگوي متن " + L_Exp.Message);
            }

            return L_Result;
        }


        /// <summary>
        /// The link is deleted by its own WordTempDabirkhaneID, stored in the row, and not by the
        /// pair of keys.
        /// </summary>
        private CustomException ReleaseVahed(DataRow PRow_WordTemp, DataRow PRow_Dabirkhane)
        {
            CustomException L_Result = null;
            try
            {
                // The key must be set before MainDelete, which deletes the record with that key.
                _autoWordTempDabirkhane.SetKeyValue(PRow_WordTemp["WordTempDabirkhaneID"].ToInt());
                if (_autoWordTempDabirkhane.MainDelete(FData.SessionId))
                {
                    // Resetting the ID to 0 moves the row back into m_dv1 and GridRigth.
                    PRow_WordTemp["WordTempDabirkhaneID"] = 0;
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در حذف مشخصات ديگر");
                }

            }
            catch (Exception L_Exp)
            {
                L_Result = new CustomException("خطا در حذف مشخصات ديگر" + L_Exp.Message);
            }

            return L_Result;
        }

        /// <summary>
        /// Links the WordTemp rows chosen in GridRigth to GridTop's current Dabirkhane. If no rows
        /// are multi-selected, only the current row is used. The loop stops at the first error and
        /// leaves the rows already linked as they are.
        /// </summary>
        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            DataRow L_currrentRow_WordTemp = GridRigth.GetCurrentRow(false);
            DataRow L_currrentRow_dabik = GridTop.GetCurrentRow(false);
           
            if (L_currrentRow_WordTemp == null|| L_currrentRow_dabik == null)
                return;

            // Selected is its own list, so rows leaving m_dv1 as they are linked do not change
            // what the loop iterates.
            List<DataRow> Selected = GridRigth.GetSelectedDataRow();
            if (Selected.Count == 0)
                Selected.Add(L_currrentRow_WordTemp);

            foreach (DataRow selrow in Selected)
            {
                CustomException L_Result = SelectVahed(selrow, L_currrentRow_dabik);
                if (L_Result != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(L_Result.Message, false);
                    return;
                }
            }
        }

      

        /// <summary>
        /// Mirror of btnOneToLeft_Click for GridLeft: it removes the links of the chosen rows,
        /// using the current row when nothing is multi-selected. The loop stops at the first error.
        /// </summary>
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            DataRow L_currrentRow_WordTemp = GridLeft.GetCurrentRow(false);
            DataRow L_currrentRow_dabik = GridTop.GetCurrentRow(false);
           
            if (L_currrentRow_WordTemp == null || L_currrentRow_dabik == null)
                return;

            List<DataRow> Selected = GridLeft.GetSelectedDataRow();
            if (Selected.Count == 0)
                Selected.Add(L_currrentRow_WordTemp);

            foreach (DataRow selrow in Selected)
            {
                CustomException L_Result = ReleaseVahed(selrow, L_currrentRow_dabik);
                if (L_Result != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(L_Result.Message, false);
                    return;
                }
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the call comes from Dispose() and not from a
            // finalizer; the base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            uiPanel0Container.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            uiPanel2Container.SuspendLayout();
            uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
        
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(299, 239);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(281, 239);
            // 
            // GridTop
            // 
            this.GridTop.DoFilterWithCurrentRowChange = true;
            this.GridTop.ShowToolBarPanel = true;
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GrdMateches_CurrentRowChanged);



            // 
            // GridLeft
            // 
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new System.Drawing.Size(299, 239);
            // 
            // GridRigth
            // 
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new System.Drawing.Size(281, 239);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Visible = false;
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Visible = false;


            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
           // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // pnlRight
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.Id = new System.Guid("fa02f7b8-53b4-4b9c-80a2-2d85a32550a9");
      
            this.PanelManagerMain.Panels.Add(this.pnlTop);

            // 
            // pnlRight
            // 
            this.pnlRigth.Id = new System.Guid("92c827b2-7bc4-4817-8220-364274acc978");
          
            this.PanelManagerMain.Panels.Add(this.pnlRigth);




            // 
            // pnlButton
            // 
            this.pnlButton.Id = new System.Guid("99960bdc-55c4-465e-8138-da0de6f0f330");
            
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Id = new System.Guid("c190d521-5fcb-4604-9d72-006f3e8a0438");
           
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
         
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fa02f7b8-53b4-4b9c-80a2-2d85a32550a9"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(620, 212), true);


          
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("92c827b2-7bc4-4817-8220-364274acc978"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(285, 239), true);


            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("99960bdc-55c4-465e-8138-da0de6f0f330"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(36, 239), true);
           
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c190d521-5fcb-4604-9d72-006f3e8a0438"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(299, 239), true);
          

            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fa02f7b8-53b4-4b9c-80a2-2d85a32550a9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("92c827b2-7bc4-4817-8220-364274acc978"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("99960bdc-55c4-465e-8138-da0de6f0f330"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c190d521-5fcb-4604-9d72-006f3e8a0438"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmPisMatches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(620, 451);
            this.Name = "frmPisMatches";
            this.Text = "اطلاعات الگوي متن و دبيرخانه";
            this.Load += new System.EventHandler(this.frmPisFA_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
     
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            uiPanel0Container.ResumeLayout(false);
            uiPanel1Container.ResumeLayout(false);
            uiPanel2Container.ResumeLayout(false);
            uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
