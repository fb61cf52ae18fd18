/*
 * A form built on frmBase that docks an empty 140-pixel panel along the bottom and fills the rest
 * with a right-to-left user grid showing toolbar, search, filter, grouping and print buttons, with
 * no data source bound yet.
 */
using BaseF2;
using BaseOperationClass;
using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using ClientService;
using CustomControls;
using DataApp;
using MHEncDec;
using MHMess;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BelmeTra
{
	public class untMultiUserInsert : frmBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public untMultiUserInsert()
		{
			m6Kg6TstPkB8CPmxRB.PpF138DIeD6m5y15F0.nyKu2xIzeOmRw();
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The owned component container is released only on an explicit dispose, not during
			// finalization.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.uiPanelBottom = new UIPanel();
			this.uiPanelBottomContainer = new UIPanelInnerContainer();
			this.uiPanelMain = new UIPanel();
			this.uiPanelMainContainer = new UIPanelInnerContainer();
			this.gridUsers = new CustomGrid();
			((ISupportInitialize)base.PanelManagerMain).BeginInit();
			((ISupportInitialize)this.uiPanelBottom).BeginInit();
			this.uiPanelBottom.SuspendLayout();
			((ISupportInitialize)this.uiPanelMain).BeginInit();
			this.uiPanelMain.SuspendLayout();
			this.uiPanelMainContainer.SuspendLayout();
			base.SuspendLayout();
			base.PanelManagerMain.PanelPadding.Bottom = 0;
			base.PanelManagerMain.PanelPadding.Left = 0;
			base.PanelManagerMain.PanelPadding.Right = 0;
			base.PanelManagerMain.PanelPadding.Top = 0;
			this.uiPanelBottom.Id = new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183278u));
			base.PanelManagerMain.Panels.Add(this.uiPanelBottom);
			this.uiPanelMain.Id = new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183354u));
			base.PanelManagerMain.Panels.Add(this.uiPanelMain);
			base.PanelManagerMain.BeginPanelInfo();
			base.PanelManagerMain.AddDockPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183430u)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(515, 140), true);
			base.PanelManagerMain.AddDockPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183506u)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(515, 208), true);
			base.PanelManagerMain.EndPanelInfo();
			this.uiPanelBottom.InnerContainer = this.uiPanelBottomContainer;
			this.uiPanelBottom.Location = new Point(0, 208);
			this.uiPanelBottom.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183582u);
			this.uiPanelBottom.Size = new Size(515, 140);
			this.uiPanelBottom.TabIndex = 4;
			this.uiPanelBottom.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183602u);
			this.uiPanelBottomContainer.Location = new Point(1, 27);
			this.uiPanelBottomContainer.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183620u);
			this.uiPanelBottomContainer.Size = new Size(513, 112);
			this.uiPanelBottomContainer.TabIndex = 0;
			this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
			this.uiPanelMain.Location = new Point(0, 0);
			this.uiPanelMain.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183658u);
			this.uiPanelMain.Size = new Size(515, 208);
			this.uiPanelMain.TabIndex = 4;
			this.uiPanelMain.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183678u);
			this.uiPanelMainContainer.Controls.Add(this.gridUsers);
			this.uiPanelMainContainer.Location = new Point(1, 23);
			this.uiPanelMainContainer.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183696u);
			this.uiPanelMainContainer.Size = new Size(513, 184);
			this.uiPanelMainContainer.TabIndex = 0;
			this.gridUsers.DataSource = null;
			this.gridUsers.Font = new Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183734u), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.gridUsers.GridBackColor = SystemColors.Window;
			this.gridUsers.KeyFieldName = null;
			this.gridUsers.Location = new Point(11, 18);
			this.gridUsers.MustSaveColumn = false;
			this.gridUsers.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183750u);
			this.gridUsers.RightToLeft = RightToLeft.Yes;
			this.gridUsers.ShowCancelButton = false;
			this.gridUsers.ShowColumnHeader = true;
			this.gridUsers.ShowColumnSettingButton = true;
			this.gridUsers.ShowConfirmButton = false;
			this.gridUsers.ShowFilterButton = true;
			this.gridUsers.ShowFilterEditor = false;
			this.gridUsers.ShowGroupButton = true;
			this.gridUsers.ShowPrintButton = true;
			this.gridUsers.ShowSaveButton = false;
			this.gridUsers.ShowSearchPanel = true;
			this.gridUsers.ShowSelectorButton = true;
			this.gridUsers.ShowSumPanel = false;
			this.gridUsers.ShowToolBarPanel = true;
			this.gridUsers.ShowTotalRow = false;
			this.gridUsers.ShowUsageButton = true;
			this.gridUsers.ShowViewButton = true;
			this.gridUsers.Size = new Size(449, 140);
			this.gridUsers.TabIndex = 0;
			this.gridUsers.TagSaveColumn = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9252u);
			this.gridUsers.test = null;
			this.gridUsers.VisualFilter = null;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			this.ClientSize = new Size(515, 348);
			base.Controls.Add(this.uiPanelMain);
			base.Controls.Add(this.uiPanelBottom);
			base.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(183776u);
			((ISupportInitialize)base.PanelManagerMain).EndInit();
			((ISupportInitialize)this.uiPanelBottom).EndInit();
			this.uiPanelBottom.ResumeLayout(false);
			((ISupportInitialize)this.uiPanelMain).EndInit();
			this.uiPanelMain.ResumeLayout(false);
			this.uiPanelMainContainer.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private UIPanel uiPanelBottom;

		private UIPanelInnerContainer uiPanelBottomContainer;

		private UIPanel uiPanelMain;

		private UIPanelInnerContainer uiPanelMainContainer;

		private CustomGrid gridUsers;

	}
}
