using System.Data;
using BaseOperationClass;
using System.Windows.Forms;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;

namespace Main
{
    /// <summary>
    /// The controls of the goods card that frmGoods.cs binds and reads, in the plainest form: the
    /// goods/service choice above the list, and below it the tab of the goods, its more information,
    /// its second unit and its stock limits (the detail grid is moved between the last two). The
    /// other designer piece's controls are declared here; its InitializeComponent is not called.
    /// </summary>
    public partial class frmGoods
    {
        private CustomControls.CustomCheckBox chkDefaultUnit, chkFlag, chkOption1, chkOption2, chkOption3;
        private CustomControls.CustomEdit txtCode, txtDescription, txtExtra1, txtExtra2, txtExtra3, txtField1, txtField2, txtField3, txtField4, txtField5, txtField6, txtInfo1, txtInfo2, txtName, txtName2, txtNumber1, txtNumber2, txtNumber3, txtNumber4, txtNumber5, txtPrice1, txtPrice2, txtRatio, txtRatioPart1, txtRatioPart2, txtUnitInfo;
        private CustomControls.CustomGrid gridUnits;
        private CustomControls.CustomMaskEdit mskDate1, mskDate2;
        private CustomControls.InterNalLabel lblImage;
        private CustomControls.SearchBox sbGoodsGroup, sbGoodsType, sbGoodsUnit, sbLinked;
        private Janus.Windows.EditControls.UIButton btnAddImage, btnClearImage, btnCode, btnName, btnText;
        private Janus.Windows.EditControls.UIGroupBox gbFilter;
        private Janus.Windows.EditControls.UIRadioButton rbFilterDefault, rbFilterOther;
        private Janus.Windows.UI.CommandBars.UICommand cmdGoodsOther;
        private Janus.Windows.UI.Tab.UITabPage tabPageExtra, tabPageMain, tabPageStock, tabPageUnits;
        private System.Windows.Forms.Label lblCurrency, lblOptions;
        private System.Windows.Forms.PictureBox picImage;

        private void CreateColumns()
        {
            rdoGoods = new UIRadioButton { Name = "rdoGoods", Text = "کالا", Checked = true, Width = 80 };
            rdoService = new UIRadioButton { Name = "rdoService", Text = "خدمت", Width = 80 };
            rdoGoods.CheckedChanged += rbFilter_CheckedChanged;
            rdoService.CheckedChanged += rbFilter_CheckedChanged;
            grpMode = new UIGroupBox { Name = "grpMode", Dock = DockStyle.Top, Height = 38 };
            grpMode.Controls.AddRange(new Control[] { rdoGoods, rdoService });
            Place(grpMode, 30);
            pnlBaseMain.Controls.Add(grpMode);

            txtServiceGoodsCode = Edit("txtServiceGoodsCode");
            txtServiceGoodsDesc = Edit("txtServiceGoodsDesc");
            txtServiceGoodsDescL = Edit("txtServiceGoodsDescL");
            sbUnit = Box("sbUnit");
            sbGroup = Box("sbGroup");
            sbType = Box("sbType");
            sbSecUnitType = Box("sbSecUnitType");
            txtBarCode = Edit("txtBarCode");
            txtIranCode = Edit("txtIranCode");
            chkInactive = Check("chkInactive");
            chkHasDetectionBuy = Check("chkHasDetectionBuy");
            chkHasDetectionInv = Check("chkHasDetectionInv");
            chkHasDetectionSale = Check("chkHasDetectionSale");
            tabGoods = Page("tabGoods", txtServiceGoodsCode, txtServiceGoodsDesc, txtServiceGoodsDescL, sbUnit, sbGroup, sbType, sbSecUnitType,
                txtBarCode, txtIranCode, chkInactive, chkHasDetectionBuy, chkHasDetectionInv, chkHasDetectionSale);

            txtTechnicalNumber = Edit("txtTechnicalNumber");
            txtTechnicalInfo = Edit("txtTechnicalInfo");
            txtFirstWeight = Edit("txtFirstWeight");
            txtVolume = Edit("txtVolume");
            txtOtherInfo1 = Edit("txtOtherInfo1");
            txtOtherInfo2 = Edit("txtOtherInfo2");
            txtOtherInfo3 = Edit("txtOtherInfo3");
            txtOtherInfo4 = Edit("txtOtherInfo4");
            txtOtherInfo5 = Edit("txtOtherInfo5");
            txtOtherInfo6 = Edit("txtOtherInfo6");
            tabGoodsMore = Page("tabGoodsMore", txtTechnicalNumber, txtTechnicalInfo, txtFirstWeight, txtVolume,
                txtOtherInfo1, txtOtherInfo2, txtOtherInfo3, txtOtherInfo4, txtOtherInfo5, txtOtherInfo6);

            sbSecUnit = Box("sbSecUnit");
            txtChangeValue = Edit("txtChangeValue");
            chkShowInFactor = Check("chkShowInFactor");
            txtSecondPeerCaption = Edit("txtSecondPeerCaption");
            txtChangeValue.TextChanged += SecondPeerPart2_Changed;
            sbSecUnit.KeyValueChanged += SecondPeerPart3_Changed;
            tabSecondUnit = Page("tabSecondUnit", sbSecUnit, txtChangeValue, chkShowInFactor, txtSecondPeerCaption);

            txtMinGood = Edit("txtMinGood");
            txtMaxGood = Edit("txtMaxGood");
            txtOrderPoint = Edit("txtOrderPoint");
            txtOrderCount = Edit("txtOrderCount");
            txtOrderLimit = Edit("txtOrderLimit");
            txtStartDate = new CustomMaskEdit { Name = "txtStartDate", Width = 200 };
            txtFinishDate = new CustomMaskEdit { Name = "txtFinishDate", Width = 200 };
            txtCOtherInfo1 = Edit("txtCOtherInfo1");
            txtCOtherInfo2 = Edit("txtCOtherInfo2");
            tabStockLimit = Page("tabStockLimit", txtMinGood, txtMaxGood, txtOrderPoint, txtOrderCount, txtOrderLimit,
                txtStartDate, txtFinishDate, txtCOtherInfo1, txtCOtherInfo2);

            grdDetail = new CustomGrid { Name = "grdDetail", Dock = DockStyle.Right, Width = 400 };
            tabMain = new UITab { Name = "tabMain", Dock = DockStyle.Fill };
            tabMain.TabPages.AddRange(new UITabPage[] { tabGoods, tabGoodsMore, tabSecondUnit, tabStockLimit });
            pnlBaseControl.Controls.Add(tabMain);

            // The goods' other information, under the other-info command.
            cmdGoodsOther = new Janus.Windows.UI.CommandBars.UICommand("cmdGoodsOther") { Text = "سایر اطلاعات کالا" };
            cbOtherInfo.Commands.Add(cmdGoodsOther);
            CommandBarBaseSetting.CommandClick += CommandBarBaseSetting_CommandClick;
        }

        /// <summary>A page of the tab with Controls in columns, each below the one before.</summary>
        private static UITabPage Page(string Name, params Control[] Controls)
        {
            UITabPage page = new UITabPage { Name = Name, Text = Name, AutoScroll = true };
            page.Controls.AddRange(Controls);
            Place(page, 150);
            return page;
        }

        /// <summary>Puts the container's controls in columns no higher than Height, each below the one before.</summary>
        private static void Place(Control Container, int Height)
        {
            int left = 10, top = 8;
            foreach (Control control in Container.Controls)
            {
                if (top > 8 && top + control.Height > Height)
                {
                    left += 310;
                    top = 8;
                }
                control.Location = new System.Drawing.Point(left, top);
                top += control.Height + 4;
            }
        }

        private static CustomEdit Edit(string Name)
        {
            return new CustomEdit { Name = Name, Width = 300, LabelText = Name };
        }

        private static SearchBox Box(string Name)
        {
            return new SearchBox { Name = Name, Width = 300, Height = 22, LabelText = Name };
        }

        private static CustomCheckBox Check(string Name)
        {
            return new CustomCheckBox { Name = Name, Text = Name, Width = 300 };
        }

        /// <summary>The goods or the services chosen above the list: the list shows that kind and the record takes it.</summary>
        private void rbFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((UIRadioButton)sender).Checked) return;
            OpenShowSp();
            ChangeRelation();
        }

        /// <summary>The other designer piece's handlers (its InitializeComponent, which wires them, is not called).</summary>
        private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdGoodsType) new frmsgType(FData).ShowDialog();
            else if (e.Command == cmdGoodsGroup) new Belmetra.frmServiceGoodsGroup(FData).ShowDialog();
            else if (e.Command == cmdGoodsUnit) new FrmUnit(FData).ShowDialog();
            else if (e.Command == cmdGoodsOther && MainGrid.GetCurrentRow(false) != null) new BelmeTra.FrmShowGoodsOtherInfo(FData, MainGrid.GetCurrentRow(false)).ShowDialog();
        }

        private void btnName_Click(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void btnCode_Click(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void btnText_Click(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void txtRatio_TextChanged(object sender, System.EventArgs e)
        {
            SetSecondPeerCaption();
        }

        private void txtRatioPart_TextChanged(object sender, System.EventArgs e)
        {
            SetSecondPeerCaption();
        }

        private void sbUnit_Selected(object sender, SearchFormOutputData e)
        {
            SetSecondPeerCaption();
        }

        private void gridUnits_CurrentRowChanged(DataRow row)
        {
            if (row == null) return;
            FOperationClass.SetCurrentRecord(row);
            FOperationClass.ResumeBinding();
        }

        /// <summary>A picture of the goods chosen from a file is shown, its bytes kept.</summary>
        private void btnAddImage_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                _BitmapData = System.IO.File.ReadAllBytes(dialog.FileName);
                _Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(_BitmapData));
                picImage.Image = _Image;
                FTextChanged(sender, e);
            }
        }

        private void btnClearImage_Click(object sender, System.EventArgs e)
        {
            _BitmapData = null;
            _Image = null;
            picImage.Image = null;
            FTextChanged(sender, e);
        }

        /// <summary>The second unit of the goods Row (its SecUnitType, a ComUnitSec row) in the detail grid and its boxes; with none, a new one is typed.</summary>
        private void ShowSecondUnit(DataRow Row)
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters(_ComUnitSec.UnitSecID, Row == null ? 0 : Row[_Goods.SecUnitType.GridFieldName], Types.FilterInfo.eOperationType.Equal);
            _ComUnitSec.MainShow(FData.SessionId, mi);
            string caption = "";
            _ComUnitSec.SetDataGrid1(grdDetail, null, ref caption, null);
            if (_ComUnitSec.MainTable == null || _ComUnitSec.MainTable.Rows.Count == 0)
                SetNewMode(true);
        }
    }
}
