/*
 * Hosts a message composer inside a ribbon form and builds a ribbon group of custom commands
 * around it. On Load, the same code as the ribbon button creates or reuses the composer, docks it
 * into the content panel, records it as the hosted form and rebuilds the custom group from
 * bit-mask flags. The custom buttons share one click handler that picks an action by command name:
 * selecting recipients, adding a new person through a modal dialog, or sending. Sending copies the
 * composer's selected rows into a six-column table and hands it to a modal progress dialog, and
 * any failure comes back as a returned exception shown through the message center. The check boxes
 * copy their state into the composer's filters.
 */
namespace BelmeTra
{
	using BaseF2;
	using BelmeTra.Ralbeto;
	using DataApp;
	using HH4UsvGAGdundYCxuu;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Janus.Windows.ButtonBar;
	using Janus.Windows.Ribbon;
	using Types;

	/// <summary>
	/// FData, FFormInfo and PanelManagerMain are not declared here and are reached through the base
	/// form, which receives the data object in the constructor.
	/// </summary>
	public class frmRalbetoManage : frmBase
	{
		/// <summary>
		/// Null until btnNewRALBETO_Click first runs; the check-box handlers test it for null
		/// before use.
		/// </summary>
		private frmSimpleRalbeto frmRalbetoSimple;
		/// <summary>
		/// Set to the composer by btnNewRALBETO_Click and compared with it in btnOnClick before a
		/// send.
		/// </summary>
		private Form frm;
		private IContainer components;
		public ButtonBar bbRigthButtonSale;
		private Panel panel2;
		private Ribbon ribbonHcs;
		private RibbonTab ribbonTab1;
		private RibbonGroup ribbonGroup1;
		private ButtonCommand btnNewRALBETO;
		private ButtonCommand btnNewRALBETOTemplate;

		public frmRalbetoManage(TData AData)
			: base(AData)
		{
			this.InitializeComponent();
		}

		private void bbRigthButtonSale_ItemClick(object sender, ItemEventArgs e)
		{
		}

		private void btnNewRALBETO_Click(object sender, CommandEventArgs e)
		{
			// The composer is created once and reused, so recipients and text stay when the button
			// is clicked again.
			if (frmRalbetoSimple == null)
			{
				frmRalbetoSimple = new frmSimpleRalbeto(this.FData);
			}
			// TopLevel must be false before Parent is set, because Windows Forms throws if a
			// top-level form is added to a control; Dock Fill then sizes the composer to panel2.
			frmRalbetoSimple.ShowFormInToolBar = false;
			((Form)frmRalbetoSimple).TopLevel = false;
			frmRalbetoSimple.Parent = panel2;
			frmRalbetoSimple.FormBorderStyle = FormBorderStyle.None;
			((Form)frmRalbetoSimple).Dock = DockStyle.Fill;
			((Control)frmRalbetoSimple).Show();
			frm = frmRalbetoSimple;
			// Runs after the composer is hosted, so the custom group is rebuilt on every click and
			// on Load.
			this.GetActiveButtonRibbon(eRibbonCustomButton.chkEnableToGetRalbeto);
		}
		/// <summary>
		/// Finds or creates one custom group on ribbonTab1 and fills it with commands chosen by the
		/// flags in iButton.
		/// </summary>
		private void GetActiveButtonRibbon(eRibbonCustomButton iButton)
		{
			// Reuses the existing custom group, matched by key in lower case, so repeated calls
			// rebuild one group instead of adding another.
			RibbonGroup groupRibbon = this.ribbonTab1.Groups.OfType<RibbonGroup>().Where(s => s.Key.ToLower() == TguEcJxs_obAS.DT6UjKVFUHiax(189022)).FirstOrDefault();

			if (groupRibbon == null)
			{
				groupRibbon = new RibbonGroup(TguEcJxs_obAS.DT6UjKVFUHiax(180174), TguEcJxs_obAS.DT6UjKVFUHiax(180202));
				this.ribbonTab1.Groups.Add(groupRibbon);
			}
			else
			{
				// Clearing old commands keeps repeated calls from adding duplicate buttons and
				// handlers.
				groupRibbon.Commands.Clear();
			}
			// btnSendRalbeto is zero, so this test always passes and the send button is added for
			// every call.
			if ((iButton & eRibbonCustomButton.btnSendRalbeto) == 0)
			{
				ButtonCommand item = new ButtonCommand();
				item.Name = TguEcJxs_obAS.DT6UjKVFUHiax(180218);
				item.Text = "فرم ارسال ";
				item.Image = global::BelmeTra.Properties.Resources.senRalbeto;
				// btnOnClick tells the custom buttons apart only by Name, so any Name changed here
				// must also be changed in the comparisons in btnOnClick.
				item.Click += new CommandEventHandler(this.btnOnClick);
				groupRibbon.Commands.Add(item);
			}
			if ((iButton & eRibbonCustomButton.btnSelectPerson) == eRibbonCustomButton.btnSelectPerson)
			{
				ButtonCommand command2 = new ButtonCommand();
				command2 = new ButtonCommand();
				command2.Name = TguEcJxs_obAS.DT6UjKVFUHiax(180268);
				command2.Text = "مخاطبین انتخابی";
				command2.Image = global::BelmeTra.Properties.Resources.select;
				command2.Click += new CommandEventHandler(this.btnOnClick);
				groupRibbon.Commands.Add(command2);
				command2 = new ButtonCommand();
				command2.Name = TguEcJxs_obAS.DT6UjKVFUHiax(180330);
				command2.Text = "+ مخاطب جدید ارسال ";
				command2.Image = global::BelmeTra.Properties.Resources.select;
				command2.Click += new CommandEventHandler(this.btnOnClick);
				groupRibbon.Commands.Add(command2);
			}		
			if ((iButton & eRibbonCustomButton.chkValidMobileNumber) == eRibbonCustomButton.chkValidMobileNumber)
			{
				var checkBoxCommand3 = new CheckBoxCommand();
				checkBoxCommand3.CheckBox.Text = TguEcJxs_obAS.DT6UjKVFUHiax(180396);
				checkBoxCommand3.Name = TguEcJxs_obAS.DT6UjKVFUHiax(180480);
				// The handler is attached to the inner check box, not the command, which is why
				// the handler casts sender to UICheckBox.
				checkBoxCommand3.CheckBox.CheckedChanged += this.chkValidMobileNumber_CheckedChanged;
				checkBoxCommand3.ControlWidth = 130;
				checkBoxCommand3.Control.Height = 35;
				groupRibbon.Commands.Add(checkBoxCommand3);
			}
			// chkEnableToGetRalbeto is 3, so it also sets the btnSelectPerson and chkValidMobileNumber
			// bits; passing it shows every optional button and both check boxes.
			if ((iButton & eRibbonCustomButton.chkEnableToGetRalbeto) == eRibbonCustomButton.chkEnableToGetRalbeto)
			{
				var checkBoxCommand2 = new CheckBoxCommand();
				checkBoxCommand2.CheckBox.Text = TguEcJxs_obAS.DT6UjKVFUHiax(180524);
				checkBoxCommand2.Name = TguEcJxs_obAS.DT6UjKVFUHiax(180654);
				checkBoxCommand2.CheckBox.CheckedChanged += this.chkEnaableSendRalbeto_CheckedChanged;
				checkBoxCommand2.ControlWidth = 175;
				checkBoxCommand2.Control.Height = 35;
				groupRibbon.Commands.Add(checkBoxCommand2);
			}
		}
		private void chkValidMobileNumber_CheckedChanged(object sender, EventArgs e)
		{
			// The filter is only applied while a group node is selected; a toggle made without a
			// selection is not passed on.
			if (frmRalbetoSimple != null && (frmRalbetoSimple.tvGroup.SelectedNode != null))
			{
				frmRalbetoSimple.OnlyValidNumber = (sender as Janus.Windows.EditControls.UICheckBox).Checked;
			}
		}

		/// <summary>
		/// Works like chkValidMobileNumber_CheckedChanged but sets the composer's OnlyEnableNumber
		/// filter.
		/// </summary>
		private void chkEnaableSendRalbeto_CheckedChanged(object sender, EventArgs e)
		{
			if (frmRalbetoSimple != null && (frmRalbetoSimple.tvGroup.SelectedNode != null))
			{
				frmRalbetoSimple.OnlyEnableNumber = (sender as Janus.Windows.EditControls.UICheckBox).Checked;
			}
		}

		/// <summary>
		/// Compares the sender's Name with three names in turn; a name that matches none of them
		/// does nothing.
		/// </summary>
		private void btnOnClick(object sender, CommandEventArgs e)
		{
			if ((sender as ButtonCommand).Name == TguEcJxs_obAS.DT6UjKVFUHiax(180692))
			{
				// Opens recipient selection in the composer with no arguments; the two-argument
				// overload is used below for one new person.
				frmRalbetoSimple.DoSelectPerson();
			}
			else if (((sender as ButtonCommand).Name == TguEcJxs_obAS.DT6UjKVFUHiax(180726)))
			{
				// Sending only happens while the composer is the hosted form.
				if (frm == frmRalbetoSimple)
				{
					CustomException ex = SendRALBETO();
					if (ex != null)
					{
						// Errors are shown here rather than thrown, and the handler returns.
						FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
						return;
					}
				}
			}
			else if (((sender as ButtonCommand).Name == TguEcJxs_obAS.DT6UjKVFUHiax(180750)))
			{
				// With no node selected, or a node that is not a group, the dialog opens with no
				// group.
				FrmNewPerson frmNewPerson = new FrmNewPerson(FData, frmRalbetoSimple.tvGroup.SelectedNode == null ? null : getGroupId(), frmRalbetoSimple.tvGroup.SelectedNode?.Text);
				// The handler reads DialogResult during FormClosing, which fires while the
				// ShowDialog call below is still blocking.
				frmNewPerson.FormClosing += (ss, ee) =>
				{
					if (frmNewPerson.DialogResult == DialogResult.Yes)
					{
						// Only a Yes result adds the new person to the recipient list.
						frmRalbetoSimple.DoSelectPerson(frmNewPerson.InfoDt, TguEcJxs_obAS.DT6UjKVFUHiax(189134));
					}
				};
				// ShowDialog blocks until the dialog closes, so the FormClosing handler has run
				// before this call returns.
				frmNewPerson.ShowDialog();
			}
		}
		/// <summary>
		/// Returns the selected node's key only for group nodes, and null for other node types;
		/// callers must check SelectedNode for null first, as the new-person branch does.
		/// </summary>
		private int? getGroupId()
		{
			// Assumes every tree node's Tag holds a TreeNodeData.
			frmSimpleRalbeto.TreeNodeData tag = (frmSimpleRalbeto.TreeNodeData)frmRalbetoSimple.tvGroup.SelectedNode.Tag;

			if (tag.NodeType == frmSimpleRalbeto.eNodeType.Group)
			{
				return tag.KeyValue;
			}
			return null;
		}
		/// <summary>
		/// Adapts the form Load event to the ribbon click handler so the composer opens when the
		/// screen loads.
		/// </summary>
		private void btnNewRALBETO_Click(object sender, EventArgs e)
		{
			this.btnNewRALBETO_Click(this.btnNewRALBETO, new CommandEventArgs(this.btnNewRALBETO));
		}

		private void ribbonCommand_Click(object sender, CommandEventArgs e)
		{
		}

		private void btnNewRALBETOTemplate_Click(object sender, CommandEventArgs e)
		{
			// Opens the template window without blocking, passing the current form's id and an
			// empty string.
			frmRalbetoTemplate tmp = new frmRalbetoTemplate(FData, FFormInfo.FormId, "");
			// Registers the template window's handle as the parent form before it is shown.
			FData.SetParentForm(tmp.Handle.ToInt32());
			tmp.Show();
		}

		/// <summary>
		/// Returns null on success; any exception is wrapped with a prefixed message instead of
		/// being thrown.
		/// </summary>
		private CustomException SendRALBETO()
		{
			CustomException ex = null;
			try
			{
				// Rows are added below as object arrays by position, so this column order must
				// match the order of values in each row.
				DataTable Ralbeto = new DataTable();
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180778), typeof(string));
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180790), typeof(string));
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180806), typeof(string));
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180826), typeof(string));
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180852), typeof(string));
				Ralbeto.Columns.Add(TguEcJxs_obAS.DT6UjKVFUHiax(180872), typeof(string));
				bool isAll = false;
				// The yes/no question is asked only when at least one selected row has this flag
				// set; otherwise isAll stays false.
				if (frmRalbetoSimple._dtSelectRow.AsEnumerable().Any(p => p.Field<bool>(TguEcJxs_obAS.DT6UjKVFUHiax(189050))))
					isAll = this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(TguEcJxs_obAS.DT6UjKVFUHiax(180886));
				// Without confirmation, rows whose flag is true are left out; DBNull counts as
				// false, so those rows are kept.
				IEnumerable<DataRow> rows = isAll ? frmRalbetoSimple._dtSelectRow.AsEnumerable() : frmRalbetoSimple._dtSelectRow.AsEnumerable().Where(p => !p.Field<object>(TguEcJxs_obAS.DT6UjKVFUHiax(189092)).ToBoolDBNULL(false));
				foreach (var row in rows)
				{
					// The third and fourth values are converted to int, with 0 when conversion
					// fails, then stored in string columns.
					Ralbeto.Rows.Add(new object[] { 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181158)].ToString(), 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181178)].ToString(), 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181194)].ToInt(0), 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181214)].ToInt(0), 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181240)].ToStringDBNULL(), 
								row[TguEcJxs_obAS.DT6UjKVFUHiax(181260)].ToStringDBNULL() });
				}
				// The table is passed even when no rows qualified, so the dialog still opens with
				// an empty table; the other arguments are the composer's message text, a fixed
				// number and two strings.
				frmRalbetoProgress frm = new frmRalbetoProgress(this.FData, this.frmRalbetoSimple.RalbetoConstText, 0x2a9, Ralbeto, TguEcJxs_obAS.DT6UjKVFUHiax(181274), TguEcJxs_obAS.DT6UjKVFUHiax(181286));
				frm.ShowDialog();
				// The progress dialog is modal, so it is disposed only after sending finishes or
				// is closed.
				frm.Dispose();
			}
			catch (Exception e)
			{
				// Only the caught exception's message text is passed on, after the prefix; the
				// original exception object is not kept.
				ex = new CustomException(TguEcJxs_obAS.DT6UjKVFUHiax(181302) + e.Message);
			}
			return ex;
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose; base.Dispose runs in both cases.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and configures the ribbon, panel2 and the button bar between BeginInit/EndInit
		/// and SuspendLayout/ResumeLayout, and wires Load to the EventArgs overload of
		/// btnNewRALBETO_Click, so the composer opens with the form.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
			Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem1 = new Janus.Windows.ButtonBar.ButtonBarItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRalbetoManage));
			this.bbRigthButtonSale = new Janus.Windows.ButtonBar.ButtonBar();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ribbonHcs = new Janus.Windows.Ribbon.Ribbon();
			this.ribbonTab1 = new Janus.Windows.Ribbon.RibbonTab();
			this.ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup();
			this.btnNewRALBETO = new Janus.Windows.Ribbon.ButtonCommand();
			this.btnNewRALBETOTemplate = new Janus.Windows.Ribbon.ButtonCommand();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bbRigthButtonSale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonHcs)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			// 
			// bbRigthButtonSale
			// 
			this.bbRigthButtonSale.AllowDragGroups = false;
			this.bbRigthButtonSale.BlendColor = System.Drawing.Color.Red;
			this.bbRigthButtonSale.Dock = System.Windows.Forms.DockStyle.Fill;
			buttonBarItem1.Image = ((System.Drawing.Image)(resources.GetObject(TguEcJxs_obAS.DT6UjKVFUHiax(181324))));
			buttonBarItem1.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181392);
			buttonBarItem1.Text = "ثبت خودکار در انبار";
			buttonBarItem1.TextAlignment = Janus.Windows.ButtonBar.Alignment.Far;
			buttonBarGroup1.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] {
            buttonBarItem1});
			buttonBarGroup1.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181466);
			buttonBarGroup1.Text = "مرتب کردن دکمه های فاکتور";
			buttonBarGroup1.View = Janus.Windows.ButtonBar.ButtonBarView.SmallIcon;
			this.bbRigthButtonSale.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1});
			this.bbRigthButtonSale.HeaderGroupVisible = false;
			this.bbRigthButtonSale.Location = new System.Drawing.Point(0, 0);
			this.bbRigthButtonSale.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181504);
			this.bbRigthButtonSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.bbRigthButtonSale.SelectionArea = Janus.Windows.ButtonBar.SelectionArea.ItemsAreaOnly;
			this.bbRigthButtonSale.ShadowOnHover = true;
			this.bbRigthButtonSale.Size = new System.Drawing.Size(181, 481);
			this.bbRigthButtonSale.TabIndex = 3;
			this.bbRigthButtonSale.Text = "حذف و تغییر جای دکمه ها";
			this.bbRigthButtonSale.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2007;
			this.bbRigthButtonSale.ItemClick += new Janus.Windows.ButtonBar.ItemEventHandler(this.bbRigthButtonSale_ItemClick);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 114);
			this.panel2.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181566);
			this.panel2.Size = new System.Drawing.Size(938, 553);
			this.panel2.TabIndex = 5;
			// 
			// ribbonHcs
			// 
			this.ribbonHcs.AllowMerge = false;
			this.ribbonHcs.BackstageMenu.Name = null;
			this.ribbonHcs.BackstageMenu.Text = "منو";
			this.ribbonHcs.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonHcs.ControlBoxMenu;
			this.ribbonHcs.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.MinimizeAndClose;
			this.ribbonHcs.HandlesTitleBar = false;
			this.ribbonHcs.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject(TguEcJxs_obAS.DT6UjKVFUHiax(181596))));
			this.ribbonHcs.HelpButton.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181648);
			this.ribbonHcs.HelpButton.SuperTipSettings.ImageListProvider = this.ribbonHcs.HelpButton;
			this.ribbonHcs.HelpButton.Text = "";
			this.ribbonHcs.HelpButton.Visible = false;
			this.ribbonHcs.Location = new System.Drawing.Point(0, 0);
			this.ribbonHcs.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181672);
			this.ribbonHcs.ShowCaptionBar = false;
			this.ribbonHcs.ShowCustomizeButton = false;
			this.ribbonHcs.Size = new System.Drawing.Size(938, 114);
			this.ribbonHcs.SuperTipComponent.AutoPopDelay = 2000;
			this.ribbonHcs.SuperTipComponent.Font = new System.Drawing.Font(TguEcJxs_obAS.DT6UjKVFUHiax(181690), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ribbonHcs.SuperTipComponent.ImageList = null;
			this.ribbonHcs.TabIndex = 6;
			this.ribbonHcs.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTab1});
			this.ribbonHcs.Text = "";
			this.ribbonHcs.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			// 
			// ribbonTab1
			// 
			this.ribbonTab1.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroup1});
			this.ribbonTab1.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181706);
			this.ribbonTab1.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181730);
			this.ribbonTab1.Text = "تنظیمات";
			// 
			// ribbonGroup1
			// 
			this.ribbonGroup1.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnNewRALBETO,
            this.btnNewRALBETOTemplate});
			this.ribbonGroup1.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup1;
			this.ribbonGroup1.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181770);
			this.ribbonGroup1.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181798);
			this.ribbonGroup1.SuperTipSettings.ImageListProvider = this.ribbonGroup1;
			this.ribbonGroup1.Text = "دکمه های برنامه";
			// 
			// btnNewRALBETO
			// 
			this.btnNewRALBETO.Image = ((System.Drawing.Image)(resources.GetObject(TguEcJxs_obAS.DT6UjKVFUHiax(181852))));
			this.btnNewRALBETO.Key = TguEcJxs_obAS.DT6UjKVFUHiax(181900);
			this.btnNewRALBETO.Name = TguEcJxs_obAS.DT6UjKVFUHiax(181932);
			this.btnNewRALBETO.SuperTipSettings.ImageListProvider = this.btnNewRALBETO;
			this.btnNewRALBETO.Text = "ارسال پیامک";
			this.btnNewRALBETO.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnNewRALBETO_Click);
			// 
			// btnNewRALBETOTemplate
			// 
			this.btnNewRALBETOTemplate.Image = ((System.Drawing.Image)(resources.GetObject(TguEcJxs_obAS.DT6UjKVFUHiax(181992))));
			this.btnNewRALBETOTemplate.Key = TguEcJxs_obAS.DT6UjKVFUHiax(182036);
			this.btnNewRALBETOTemplate.Name = TguEcJxs_obAS.DT6UjKVFUHiax(182068);
			this.btnNewRALBETOTemplate.SuperTipSettings.ImageListProvider = this.btnNewRALBETOTemplate;
			this.btnNewRALBETOTemplate.Text = "فرم اضافه کردن انواع پیامک";
			this.btnNewRALBETOTemplate.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnNewRALBETOTemplate_Click);
			// 
			// frmRalbetoManage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(938, 667);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.ribbonHcs);
			this.Name = TguEcJxs_obAS.DT6UjKVFUHiax(182124);
			this.Text = "فرم ارسال پیامک";
			this.Load += new System.EventHandler(this.btnNewRALBETO_Click);
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bbRigthButtonSale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonHcs)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Values are 0 to 3 and are tested as bit masks, so 3 contains both 1 and 2.
		/// </summary>
		public enum eRibbonCustomButton
		{
			btnSendRalbeto = 0,
			btnSelectPerson = 1,
			chkValidMobileNumber = 2,
			chkEnableToGetRalbeto = 3,
		}

	}
}
