/*
 * Edit form for a record with a title, a text and a short key. The constructor binds each
 * SysChatDefault field to one of three controls, and entering new mode presets the short key.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using HH4UsvGAGdundYCxuu;
using System;
using System.Windows.Forms;

namespace BelmeTra
{
  public class FrmChatDefault : frmBasicSimple
  {
    /// <summary>
    /// Created only by the TData constructor; it supplies the fields bound below and is the object
    /// the base form works through.
    /// </summary>
    private SysChatDefault chatDefault;
    private System.ComponentModel.IContainer components;
    private CustomEdit txtDText;
    private CustomComboBox cmbShortKey;
    private CustomEdit txtTitle;

    public FrmChatDefault()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The parameterless constructor leaves chatDefault null; use this one for a working form.
    /// </summary>
    public FrmChatDefault(TData AData)
      : base(AData)
    {
      this.InitializeComponent();
      this.chatDefault = new SysChatDefault(AData.MiddleLayer);
      // Hands the record object to the base form, which drives loading, saving and the grid
      // through FOperationClass.
      this.FOperationClass = (TBaseOperation) this.chatDefault;
      // These bindings run after InitializeComponent because the controls must already exist when
      // they are paired with record fields.
      this.chatDefault.AddRealation(this.chatDefault.Title, (Control) this.txtTitle, vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72638));
      this.chatDefault.AddRealation(this.chatDefault.DText, (Control) this.txtDText, vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72650));
      this.chatDefault.AddRealation(this.chatDefault.ShortKey, (Control) this.cmbShortKey, vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72662));
    }

    /// <summary>
    /// When the base form refuses new mode, the combo is left as it was and false is passed on.
    /// </summary>
    protected override bool SetNewMode(bool IsResetBinding)
    {
      if (!base.SetNewMode(IsResetBinding))
        return false;
      // Runs only after the base form has entered new mode, so the default key is set on the new
      // record after any binding reset and is not overwritten by it.
      this.cmbShortKey.SelectedValue = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72692);
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Places the three controls on the base panel and fills the short-key combo with 21 fixed
    /// items.
    /// </summary>
    private void InitializeComponent()
    {
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
      this.txtTitle = new CustomEdit();
      this.cmbShortKey = new CustomComboBox();
      this.txtDText = new CustomEdit();
      this.BottomRebar1.BeginInit();
      this.LeftRebar1.BeginInit();
      this.RightRebar1.BeginInit();
      this.PanelContBaseBottom.SuspendLayout();
      this.pnlBaseControl.SuspendLayout();
      this.pnlBaseBottom.BeginInit();
      this.pnlBaseBottom.SuspendLayout();
      this.CommandManagerBaseMain.BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
      this.CommandBarBase.BeginInit();
      this.CommandBarFromSetting.BeginInit();
      this.pnlJanusBaseGridContainer.SuspendLayout();
      this.pnlBaseMain.SuspendLayout();
      this.pnlJanusBaseGrid.BeginInit();
      this.pnlJanusBaseGrid.SuspendLayout();
      this.toolBarBaseMain.BeginInit();
      this.toolBarBaseMain.SuspendLayout();
      this.CommandBarBaseSetting.BeginInit();
      this.gbBaseVoucherStat.BeginInit();
      this.gbBaseVoucherStat.SuspendLayout();
      this._dtAllReportsInfo.BeginInit();
      this.PanelManagerMain.BeginInit();
      this.SuspendLayout();
      this.PanelContBaseBottom.Size = new System.Drawing.Size(598, 103);
      this.pnlBaseControl.Controls.Add((Control) this.txtDText);
      this.pnlBaseControl.Controls.Add((Control) this.cmbShortKey);
      this.pnlBaseControl.Controls.Add((Control) this.txtTitle);
      this.pnlBaseControl.Size = new System.Drawing.Size(598, 103);
      this.pnlBaseControl.Controls.SetChildIndex((Control) this.sbRefer, 0);
      this.pnlBaseControl.Controls.SetChildIndex((Control) this.sbReferDet, 0);
      this.pnlBaseControl.Controls.SetChildIndex((Control) this.txtTitle, 0);
      this.pnlBaseControl.Controls.SetChildIndex((Control) this.cmbShortKey, 0);
      this.pnlBaseControl.Controls.SetChildIndex((Control) this.txtDText, 0);
      this.pnlBaseBottom.Location = new System.Drawing.Point(0, 345);
      this.pnlBaseBottom.Size = new System.Drawing.Size(600, 128);
      this.pictureBox1.Location = new System.Drawing.Point(533, 0);
      this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(600, 317);
      this.pnlBaseMain.Size = new System.Drawing.Size(600, 317);
      this.MainGrid.Size = new System.Drawing.Size(600, 285);
      this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
      this.pnlJanusBaseGrid.Size = new System.Drawing.Size(600, 317);
      this.lblVoucherStatus.Location = new System.Drawing.Point(-481, 9);
      this.toolBarBaseMain.Size = new System.Drawing.Size(600, 28);
      this.sbBaseMain.Location = new System.Drawing.Point(0, 473);
      this.sbBaseMain.Size = new System.Drawing.Size(600, 23);
      this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
      this.progressBaseMain.Location = new System.Drawing.Point(9, 349);
      this.sbRefer.Location = new System.Drawing.Point(-935, 74);
      this.sbReferDet.Location = new System.Drawing.Point(-926, 47);
      this.gbBaseVoucherStat.Size = new System.Drawing.Size(600, 32);
      this.rbDeleted.Location = new System.Drawing.Point(-654, 7);
      this.rbNormal.Location = new System.Drawing.Point(-541, 7);
      this.rbAllVoucher.Location = new System.Drawing.Point(-459, 7);
      this.PanelManagerMain.PanelPadding.Bottom = 0;
      this.PanelManagerMain.PanelPadding.Left = 0;
      this.PanelManagerMain.PanelPadding.Right = 0;
      this.PanelManagerMain.PanelPadding.Top = 0;
      this.pnlBaseBottom.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72698));
      this.PanelManagerMain.Panels.Add((Janus.Windows.UI.Dock.UIPanelBase) this.pnlBaseBottom);
      this.pnlJanusBaseGrid.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72774));
      this.PanelManagerMain.Panels.Add((Janus.Windows.UI.Dock.UIPanelBase) this.pnlJanusBaseGrid);
      this.PanelManagerMain.BeginPanelInfo();
      this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72850)), (Janus.Windows.UI.Dock.PanelDockStyle) 2, new System.Drawing.Size(600, 128), true);
      this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(72926)), (Janus.Windows.UI.Dock.PanelDockStyle) 4, new System.Drawing.Size(600, 317), true);
      this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73002)), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
      this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73078)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
      this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73154)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
      this.PanelManagerMain.EndPanelInfo();
      this.txtTitle.AllowNegative = false;
      this.txtTitle.AllowNewline = true;
      this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.txtTitle.CanShowBigTextEdit = true;
      this.txtTitle.CanShowCalculate = false;
      this.txtTitle.DesignMode = CustomControls.Common.eDesignMode.Nothing;
      this.txtTitle.FloatCount = 4;
      this.txtTitle.IsCurency = false;
      this.txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.Left;
      this.txtTitle.LabelText = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73230);
      this.txtTitle.LabelVisable = true;
      this.txtTitle.Location = new System.Drawing.Point(223, 12);
      this.txtTitle.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73240);
      this.txtTitle.RightToLeft = RightToLeft.Yes;
      this.txtTitle.Size = new System.Drawing.Size(306, 21);
      this.txtTitle.TabIndex = 31;
      this.txtTitle.TextType = CustomEdit.eTextType.String;
      this.txtTitle.Value = "";
      this.cmbShortKey.AllowChangeItem = true;
      this.cmbShortKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cmbShortKey.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
      uiComboBoxItem1.FormatStyle.Alpha = 0;
      uiComboBoxItem1.IsSeparator = false;
      uiComboBoxItem1.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73260);
      uiComboBoxItem1.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73272);
      uiComboBoxItem2.FormatStyle.Alpha = 0;
      uiComboBoxItem2.IsSeparator = false;
      uiComboBoxItem2.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73278);
      uiComboBoxItem2.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73294);
      uiComboBoxItem3.FormatStyle.Alpha = 0;
      uiComboBoxItem3.IsSeparator = false;
      uiComboBoxItem3.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73310);
      uiComboBoxItem3.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73326);
      uiComboBoxItem4.FormatStyle.Alpha = 0;
      uiComboBoxItem4.IsSeparator = false;
      uiComboBoxItem4.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73342);
      uiComboBoxItem4.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73358);
      uiComboBoxItem5.FormatStyle.Alpha = 0;
      uiComboBoxItem5.IsSeparator = false;
      uiComboBoxItem5.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73374);
      uiComboBoxItem5.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73390);
      uiComboBoxItem6.FormatStyle.Alpha = 0;
      uiComboBoxItem6.IsSeparator = false;
      uiComboBoxItem6.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73406);
      uiComboBoxItem6.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73422);
      uiComboBoxItem7.FormatStyle.Alpha = 0;
      uiComboBoxItem7.IsSeparator = false;
      uiComboBoxItem7.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73438);
      uiComboBoxItem7.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73454);
      uiComboBoxItem8.FormatStyle.Alpha = 0;
      uiComboBoxItem8.IsSeparator = false;
      uiComboBoxItem8.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73470);
      uiComboBoxItem8.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73486);
      uiComboBoxItem9.FormatStyle.Alpha = 0;
      uiComboBoxItem9.IsSeparator = false;
      uiComboBoxItem9.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73502);
      uiComboBoxItem9.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73518);
      uiComboBoxItem10.FormatStyle.Alpha = 0;
      uiComboBoxItem10.IsSeparator = false;
      uiComboBoxItem10.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73534);
      uiComboBoxItem10.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73550);
      uiComboBoxItem11.FormatStyle.Alpha = 0;
      uiComboBoxItem11.IsSeparator = false;
      uiComboBoxItem11.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73566);
      uiComboBoxItem11.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73584);
      uiComboBoxItem12.FormatStyle.Alpha = 0;
      uiComboBoxItem12.IsSeparator = false;
      uiComboBoxItem12.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73602);
      uiComboBoxItem12.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73620);
      uiComboBoxItem13.FormatStyle.Alpha = 0;
      uiComboBoxItem13.IsSeparator = false;
      uiComboBoxItem13.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73638);
      uiComboBoxItem13.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73656);
      uiComboBoxItem14.FormatStyle.Alpha = 0;
      uiComboBoxItem14.IsSeparator = false;
      uiComboBoxItem14.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73674);
      uiComboBoxItem14.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73692);
      uiComboBoxItem15.FormatStyle.Alpha = 0;
      uiComboBoxItem15.IsSeparator = false;
      uiComboBoxItem15.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73710);
      uiComboBoxItem15.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73728);
      uiComboBoxItem16.FormatStyle.Alpha = 0;
      uiComboBoxItem16.IsSeparator = false;
      uiComboBoxItem16.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73746);
      uiComboBoxItem16.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73764);
      uiComboBoxItem17.FormatStyle.Alpha = 0;
      uiComboBoxItem17.IsSeparator = false;
      uiComboBoxItem17.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73782);
      uiComboBoxItem17.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73800);
      uiComboBoxItem18.FormatStyle.Alpha = 0;
      uiComboBoxItem18.IsSeparator = false;
      uiComboBoxItem18.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73818);
      uiComboBoxItem18.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73836);
      uiComboBoxItem19.FormatStyle.Alpha = 0;
      uiComboBoxItem19.IsSeparator = false;
      uiComboBoxItem19.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73854);
      uiComboBoxItem19.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73872);
      uiComboBoxItem20.FormatStyle.Alpha = 0;
      uiComboBoxItem20.IsSeparator = false;
      uiComboBoxItem20.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73890);
      uiComboBoxItem20.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73908);
      uiComboBoxItem21.FormatStyle.Alpha = 0;
      uiComboBoxItem21.IsSeparator = false;
      uiComboBoxItem21.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73926);
      uiComboBoxItem21.Value = (object) vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73946);
      this.cmbShortKey.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[21]
      {
        uiComboBoxItem1,
        uiComboBoxItem2,
        uiComboBoxItem3,
        uiComboBoxItem4,
        uiComboBoxItem5,
        uiComboBoxItem6,
        uiComboBoxItem7,
        uiComboBoxItem8,
        uiComboBoxItem9,
        uiComboBoxItem10,
        uiComboBoxItem11,
        uiComboBoxItem12,
        uiComboBoxItem13,
        uiComboBoxItem14,
        uiComboBoxItem15,
        uiComboBoxItem16,
        uiComboBoxItem17,
        uiComboBoxItem18,
        uiComboBoxItem19,
        uiComboBoxItem20,
        uiComboBoxItem21
      });
      this.cmbShortKey.LabelPosition = CustomControls.Common.eLabelPosition.Left;
      this.cmbShortKey.LabelText = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73966);
      this.cmbShortKey.LabelVisable = true;
      this.cmbShortKey.Location = new System.Drawing.Point(41, 11);
      this.cmbShortKey.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(73976);
      this.cmbShortKey.Size = new System.Drawing.Size(102, 21);
      this.cmbShortKey.TabIndex = 32;
      this.txtDText.AllowNegative = false;
      this.txtDText.AllowNewline = true;
      this.txtDText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.txtDText.CanShowBigTextEdit = true;
      this.txtDText.CanShowCalculate = false;
      this.txtDText.DesignMode = CustomControls.Common.eDesignMode.Nothing;
      this.txtDText.FloatCount = 4;
      this.txtDText.IsCurency = false;
      this.txtDText.LabelPosition = CustomControls.Common.eLabelPosition.Left;
      this.txtDText.LabelText = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(74002);
      this.txtDText.LabelVisable = true;
      this.txtDText.Location = new System.Drawing.Point(41, 39);
      this.txtDText.Multiline = true;
      this.txtDText.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(74012);
      this.txtDText.RightToLeft = RightToLeft.Yes;
      this.txtDText.Size = new System.Drawing.Size(488, 56);
      this.txtDText.TabIndex = 33;
      this.txtDText.TextType = CustomEdit.eTextType.String;
      this.txtDText.Value = "";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.ClientSize = new System.Drawing.Size(600, 496);
      this.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(74030);
      this.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(74062);
      this.Controls.SetChildIndex((Control) this.toolBarBaseMain, 0);
      this.Controls.SetChildIndex((Control) this.sbBaseMain, 0);
      this.Controls.SetChildIndex((Control) this.pnlBaseBottom, 0);
      this.Controls.SetChildIndex((Control) this.pnlJanusBaseGrid, 0);
      this.Controls.SetChildIndex((Control) this.progressBaseMain, 0);
      this.BottomRebar1.EndInit();
      this.LeftRebar1.EndInit();
      this.RightRebar1.EndInit();
      this.PanelContBaseBottom.ResumeLayout(false);
      this.pnlBaseControl.ResumeLayout(false);
      this.pnlBaseControl.PerformLayout();
      this.pnlBaseBottom.EndInit();
      this.pnlBaseBottom.ResumeLayout(false);
      this.CommandManagerBaseMain.EndInit();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
      this.CommandBarBase.EndInit();
      this.CommandBarFromSetting.EndInit();
      this.pnlJanusBaseGridContainer.ResumeLayout(false);
      this.pnlBaseMain.ResumeLayout(false);
      this.pnlJanusBaseGrid.EndInit();
      this.pnlJanusBaseGrid.ResumeLayout(false);
      this.toolBarBaseMain.EndInit();
      this.toolBarBaseMain.ResumeLayout(false);
      this.CommandBarBaseSetting.EndInit();
      this.gbBaseVoucherStat.EndInit();
      this.gbBaseVoucherStat.ResumeLayout(false);
      this._dtAllReportsInfo.EndInit();
      this.PanelManagerMain.EndInit();
      this.ResumeLayout(false);
    }
  }
}
