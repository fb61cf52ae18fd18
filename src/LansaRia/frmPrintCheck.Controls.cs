using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CustomControls.PrintCheck;
using DataApp;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Tab;
using Types;

namespace LansaRia
{
    /// <summary>
    /// The pieces of the cheque layout designer that its code reads and no other piece declares or
    /// creates (its designer builds another ribbon): the layout tabs, the item's property controls,
    /// the saved formats; its constructor; and the handlers its designer wires.
    /// </summary>
    public partial class frmPrintCheck
    {
        /// <summary>A saved cheque format: its id and name.</summary>
        class CheckFormatInfo
        {
            public int id;
            public string nm;
        }

        private UITab utrpnlDocument;
        private TextBox TxtText, txtName, txtStartBestrafi, txtEndBestrafi;
        private RadioButton rdiTopVertical, rdiMiddleVertical, rdiBottomVertical, rdiLeftHorizontal, rdiRightHorizontal, rdiCenterHorizontal,
            rdiPageKindManual, rdiCountOnMashineCheck, rdiCountUnderCheck;
        private Janus.Windows.EditControls.UIFontPicker cmbFonts;
        private ComboBoxCommand cmbSizeFonts, cmbPrinters;
        private CheckBoxCommand chkUseDefualtPrinter, cmdRepeatTowardPerfor;
        private ButtonCommand cmdAutoSize, cmdAutoSizeWithText, cmdBold, cmdItalic, cmdUnderline, cmdRightToLeft, cmdShowDesc, cmdShowTomanEquivalent,
            cmdBackColor, cmdRefreshPrinters;
        private Janus.Windows.EditControls.UIColorButton dclColors, dclForeColors;
        private CustomControls.CustomEdit SpaceByPixel, SpaceByCharacter;
        private NumericUpDown nmrHeight, nmrWidth;
        private ComboBox cmbCurrency;
        private RibbonGroup commandBarPrintCheckPlaceHolder;
        /// <summary>Set while the selected item's properties are copied into the controls is done; see ctrl_SelectControlChanged.</summary>
        private bool isLoadedAllControll;
        private List<CheckFormatInfo> lstChkformat = new List<CheckFormatInfo>();
        private BaseOperationClass.Trh.TrhCheckFormat tblChackFormat;
        /// <summary>The saved formats' columns.</summary>
        private BaseOperationClass.Trh.TrhCheckFormat pXBbKNwaJH;

        public frmPrintCheck(TData AData) : base(AData)
        {
            InitializeComponent();
            InitializeLayoutControls();
            // The fields that a cheque's print fills (frmTrhPrintCheck, PrintItem), each a button of the place holder to drag onto the layout.
            var items = new cMyControlCollection(this);
            items.Add(new DesignItemInfo { Name = "CheckDate", Caption = "تاریخ", Kind = BaseItem.eKind.cDate });
            items.Add(new DesignItemInfo { Name = "CheckAmount", Caption = "مبلغ", Kind = BaseItem.eKind.cNumber });
            items.Add(new DesignItemInfo { Name = "AmountStr", Caption = "مبلغ به حروف", Kind = BaseItem.eKind.cMosaddadText });
            items.Add(new DesignItemInfo { Name = "CheckNo", Caption = "شماره چک", Kind = BaseItem.eKind.cPayNo });
            items.Add(new DesignItemInfo { Name = "InPayMent", Caption = "در وجه", Kind = BaseItem.eKind.cText });
            items.Add(new DesignItemInfo { Name = "NationalCode", Caption = "کد ملی", Kind = BaseItem.eKind.cRahyar });
            items.Add(new DesignItemInfo { Name = "CheckDesc", Caption = "شرح سند", Kind = BaseItem.eKind.cTextMehvar });
            items.Add(new DesignItemInfo { Name = "RowDesc", Caption = "شرح ردیف", Kind = BaseItem.eKind.cReport });
            items.Add(new DesignItemInfo { Name = "Desc", Caption = "توضیحات", Kind = BaseItem.eKind.cRichTextEditor });
            tblChackFormat = new BaseOperationClass.Trh.TrhCheckFormat(AData.MiddleLayer);
            pXBbKNwaJH = new BaseOperationClass.Trh.TrhCheckFormat(AData.MiddleLayer);
        }

        private void InitializeLayoutControls()
        {
            utrpnlDocument = new UITab { Name = "utrpnlDocument", Dock = DockStyle.Fill };
            utrpnlDocument.SelectedTabChanged += utrpnlDocument_SelectedTabChanged;
            TxtText = new TextBox { Name = "TxtText" };
            txtName = new TextBox { Name = "txtName" };
            txtStartBestrafi = new TextBox { Name = "txtStartBestrafi" };
            txtEndBestrafi = new TextBox { Name = "txtEndBestrafi" };
            rdiTopVertical = new RadioButton(); rdiMiddleVertical = new RadioButton(); rdiBottomVertical = new RadioButton();
            rdiLeftHorizontal = new RadioButton(); rdiRightHorizontal = new RadioButton(); rdiCenterHorizontal = new RadioButton();
            rdiPageKindManual = new RadioButton(); rdiCountOnMashineCheck = new RadioButton(); rdiCountUnderCheck = new RadioButton();
            cmbFonts = new Janus.Windows.EditControls.UIFontPicker();
            cmbSizeFonts = new ComboBoxCommand(); cmbPrinters = new ComboBoxCommand();
            chkUseDefualtPrinter = new CheckBoxCommand(); cmdRepeatTowardPerfor = new CheckBoxCommand();
            cmdAutoSize = new ButtonCommand(); cmdAutoSizeWithText = new ButtonCommand(); cmdBold = new ButtonCommand(); cmdItalic = new ButtonCommand();
            cmdUnderline = new ButtonCommand(); cmdRightToLeft = new ButtonCommand(); cmdShowDesc = new ButtonCommand(); cmdShowTomanEquivalent = new ButtonCommand();
            cmdBackColor = new ButtonCommand(); cmdRefreshPrinters = new ButtonCommand();
            dclColors = new Janus.Windows.EditControls.UIColorButton(); dclForeColors = new Janus.Windows.EditControls.UIColorButton();
            SpaceByPixel = new CustomControls.CustomEdit(); SpaceByCharacter = new CustomControls.CustomEdit();
            nmrHeight = new NumericUpDown { Maximum = 1000 }; nmrWidth = new NumericUpDown { Maximum = 1000 };
            cmbCurrency = new ComboBox();
            commandBarPrintCheckPlaceHolder = new RibbonGroup();
            Controls.Add(utrpnlDocument);
            utrpnlDocument.BringToFront();
        }

        /// <summary>The layout of the selected tab; null when no tab is open.</summary>
        private DesignPrintCheck GetActiveDesign()
        {
            return utrpnlDocument.SelectedTab == null ? null : utrpnlDocument.SelectedTab.Controls.OfType<DesignPrintCheck>().FirstOrDefault();
        }

        /// <summary>The saved formats, read anew into lstChkformat; the error when they can't be read.</summary>
        private CustomException fillCheckFormat()
        {
            DataTable dt = pXBbKNwaJH.MainShow(FData.SessionId);
            if (dt == null)
                return new CustomException("خطا در خواندن فرمت های چک");
            lstChkformat = dt.Rows.Cast<DataRow>().Select(GetSelectedRow).Select(r => new CheckFormatInfo { id = r.CheckFormatId, nm = r.CheckFormatDesc }).ToList();
            return null;
        }

        private void frmPrintCheck_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cmbPrinters.ComboBox.Items.Add(printer);
            CustomException ce = fillCheckFormat() ?? cmdCopyFun();
            if (ce != null)
                FData.MiddleLayer.MessageCenter.ShowMessage(ce.Message, false);
        }

        private void btnSave_Click(object sender, CommandEventArgs e)
        {
            cmdSave_Click(sender, e);
        }

        private void BtnNewRecord_Click(object sender, CommandEventArgs e)
        {
            cmdCopy_Click(sender, e);
        }

        /// <summary>The record commands move among the open layouts' tabs.</summary>
        private void BtnBackRec_Click(object sender, CommandEventArgs e)
        {
            if (utrpnlDocument.SelectedIndex > 0)
                utrpnlDocument.SelectedIndex = utrpnlDocument.SelectedIndex - 1;
        }

        private void btnNextRec_Click(object sender, CommandEventArgs e)
        {
            if (utrpnlDocument.SelectedIndex < utrpnlDocument.TabPages.Count - 1)
                utrpnlDocument.SelectedIndex = utrpnlDocument.SelectedIndex + 1;
        }

        private void btnLmostRec_Click(object sender, CommandEventArgs e)
        {
            if (utrpnlDocument.TabPages.Count > 0)
                utrpnlDocument.SelectedIndex = utrpnlDocument.TabPages.Count - 1;
        }

        private void btnTextStyle_Click(object sender, CommandEventArgs e)
        {
            cmdFontStyle_Click(sender, e);
        }

        private void btnZoomPlus_Click(object sender, CommandEventArgs e)
        {
            miFontSizeUp_Click(sender, e);
        }

        private void btnZoomMinus_Click(object sender, CommandEventArgs e)
        {
            miFontSizeDown_Click(sender, e);
        }

        private void cbFontName_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbFonts_ItemChanged(sender, e);
        }

        private void cmbFontSize_TextChanged(object sender, EventArgs e)
        {
            cmbSizeFonts_TextChanged(sender, e);
        }

        private void BtnfillcolorSelectedColorChanged(object sender, EventArgs e)
        {
            ResichControlsToMethod(sender, e);
        }

        private void chkFillColor_CheckedChanged(object sender, CommandEventArgs e)
        {
            cmdAutoSize_Click(sender, e);
        }

        /// <summary>An item's button dragged onto the layout.</summary>
        private void cCustomControlFlyBase_MouseDown(object sender, MouseEventArgs e)
        {
            DesignPrintCheck ctrl = GetActiveDesign();
            if (ctrl != null && sender is CommandBase command)
                ctrl.DoDragDrop(command.Tag, DragDropEffects.Copy);
        }

        // The designer's other commands (the printing modes, the lists, the shapes, the ticket's
        // fields and counters) have no counterpart in the layout's code: they do nothing.
        private void btnPrint_Click(object sender, CommandEventArgs e) { }
        private void btnPrintScreen_Click(object sender, CommandEventArgs e) { }
        private void btnPrintMode_CheckedChanged(object sender, CommandEventArgs e) { }
        private void btnPrintMode2_Click(object sender, CommandEventArgs e) { }
        private void btnList_CheckedChanged(object sender, CommandEventArgs e) { }
        private void btnSelThis_Click(object sender, CommandEventArgs e) { }
        private void btnSelAll_Click(object sender, CommandEventArgs e) { }
        private void ashkal_CheckedChanged(object sender, CommandEventArgs e) { }
        private void ashkalShadow_CheckedChanged(object sender, CommandEventArgs e) { }
        private void ashkalShadowRemote_CheckedChanged(object sender, CommandEventArgs e) { }
        private void chkLabel_CheckedChanged(object sender, CommandEventArgs e) { }
        private void CheckBoxCommand3_CheckedChanged(object sender, CommandEventArgs e) { }
        private void chkSubPrintCheck_Click(object sender, CommandEventArgs e) { }
        private void cmbNameBaneck_SelectedItemChanged(object sender, EventArgs e) { }
        private void cmdCopyLine_ValueChanged(object sender, EventArgs e) { }
        private void cmdNumberSkip_ValueChanged(object sender, EventArgs e) { }
        private void uiTab1_SelectedTabChanged(object sender, TabEventArgs e) { }
        private void txt_FlightNo_TextChanged(object sender, EventArgs e) { }
        private void txt_ostname_A_TextChanged(object sender, EventArgs e) { }
        private void Txt_ostname2_A_TextChanged_1(object sender, EventArgs e) { }
    }
}
