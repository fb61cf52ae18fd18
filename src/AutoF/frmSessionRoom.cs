/*
 * A session-room editing form that adds a room-name field and a room-description field to the
 * shared simple-form layout inherited from BaseF2.frmBasicSimple. InitComponent places the two
 * CustomEdit fields in the bottom control panel, resizes the inherited panels and grid, and
 * registers the dock layout. The data constructor then builds an AutoSessionRoom over
 * FData.MiddleLayer, installs it as the form's FOperationClass, and binds each field of that
 * object to its edit box through AddRealation. That binding needs the edit boxes to exist, so
 * InitComponent must run first.
 */
namespace AutoF
{
	using System;
	using System.Windows.Forms;
	using System.Security;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using Janus.Windows.GridEX;
	using MHMiddle;
	using CustomControls;
	using CustomControls.Common;
	using WelreVel;
	using Janus.Windows.UI.Dock;
	using BaseOperationClass;
	using BaseOperationClass.Auto;

	public class frmSessionRoom : BaseF2.frmBasicSimple
	{
		/// <summary>
		/// Holds the same object as FOperationClass, kept under its concrete type so its RoomName
		/// and RoomDesc fields can be reached. It stays null when the parameterless constructor is
		/// used.
		/// </summary>
		AutoSessionRoom autoSessionRoom;
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private IContainer components;
		private CustomEdit txtRoomName;
		private CustomEdit txtRoomDesc;

		/// <summary>
		/// Creates the two edit boxes and adjusts the inherited layout. Each inherited control is
		/// frozen with BeginInit or SuspendLayout before it is changed and released in the matching
		/// block at the end, so layout runs once instead of after every property set.
		/// </summary>
		private void InitComponent()
		{
			this.txtRoomName = new CustomEdit();
			this.txtRoomDesc = new CustomEdit();
			((ISupportInitialize)this.BottomRebar1).BeginInit();
			((ISupportInitialize)this.LeftRebar1).BeginInit();
			((ISupportInitialize)this.RightRebar1).BeginInit();
			// The suspend calls here pair with the ResumeLayout calls near the end of the method
			// and must stay balanced with them.
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((ISupportInitialize)this.pnlBaseBottom).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((ISupportInitialize)this.CommandManagerBaseMain).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.CommandBarBase).BeginInit();
			((ISupportInitialize)this.CommandBarFromSetting).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((ISupportInitialize)this.pnlJanusBaseGrid).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((ISupportInitialize)this.toolBarBaseMain).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((ISupportInitialize)this.CommandBarBaseSetting).BeginInit();
			((ISupportInitialize)this.gbBaseVoucherStat).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((ISupportInitialize)this.PanelManagerMain).BeginInit();
			this.SuspendLayout();
			this.PanelContBaseBottom.Size = new Size(0x2c2, 0x40);
			// The edit boxes are added to the same panel that holds sbRefer and sbReferDet, which
			// shares the bottom area with the room fields.
			this.pnlBaseControl.Controls.Add(this.txtRoomDesc);
			this.pnlBaseControl.Controls.Add(this.txtRoomName);
			this.pnlBaseControl.Size = new Size(0x2c2, 0x40);
			// SetChildIndex(x, 0) moves each control to the front in turn, so the last one moved,
			// txtRoomDesc, ends up on top of the z-order.
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtRoomName, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtRoomDesc, 0);
			this.pnlBaseBottom.Location = new Point(0, 0x199);
			this.pnlBaseBottom.Size = new Size(0x2c4, 0x59);
			this.pictureBox1.Location = new Point(0x281, 0);
			this.pnlJanusBaseGridContainer.Size = new Size(0x2c4, 0x17d);
			this.pnlBaseMain.Size = new Size(0x2c4, 0x17d);
			this.MainGrid.Size = new Size(0x2c4, 0x15d);
			this.pnlJanusBaseGrid.Location = new Point(0, 0x1c);
			this.pnlJanusBaseGrid.Size = new Size(0x2c4, 0x17d);
			this.lblVoucherStatus.Location = new Point(0x144, 9);
			this.toolBarBaseMain.Size = new Size(0x2c4, 0x1c);
			this.sbBaseMain.Location = new Point(0, 0x1f2);
			this.sbBaseMain.Size = new Size(0x2c4, 0x17);
			this.CommandBarBaseSetting.Size = new Size(0x19, 0x1c);
			this.progressBaseMain.Location = new Point(9, 0x19d);
			// A negative x places these two controls to the left of the panel's origin, outside
			// its visible area.
			this.sbRefer.Location = new Point(-364, 13);
			this.sbReferDet.Location = new Point(-360, 13);
			this.gbBaseVoucherStat.Size = new Size(0x2c4, 0x20);
			this.rbDeleted.Location = new Point(0x97, 7);
			this.rbNormal.Location = new Point(0x108, 7);
			this.rbAllVoucher.Location = new Point(0x15a, 7);
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			// This Id must equal the Guid given to AddDockPanelInfo below, or the bottom-dock
			// entry will not apply to this panel.
			this.pnlBaseBottom.Id = new Guid("e79c5d88-4d7d-4da6-bf90-7ab61f71dca3");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new Guid("daf64749-1cac-4626-851c-d6756b99ec8b");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			// Panel layout entries go between BeginPanelInfo and EndPanelInfo. The bottom panel is
			// docked at its height and the grid panel fills what is left.
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new Guid("e79c5d88-4d7d-4da6-bf90-7ab61f71dca3"), PanelDockStyle.Bottom, new Size(0x2c4, 0x59), true);
			this.PanelManagerMain.AddDockPanelInfo(new Guid("daf64749-1cac-4626-851c-d6756b99ec8b"), PanelDockStyle.Fill, new Size(0x2c4, 0x17d), true);
			// These floating entries are registered with visibility false, so they do not show
			// when the form opens.
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("9ff0e09f-5365-44c2-bd85-a93a866dc36a"), new Point(0xc3, 0x1dc), new Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("5e3878e7-c146-4c53-bcda-35f0dffab785"), new Point(0x147, 0x1d5), new Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("e2c13a15-c5b7-4fb9-b2f1-aa3ae466ca4b"), new Point(-1, -1), new Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			this.txtRoomName.AllowNegative = false;
			this.txtRoomName.AllowNewline = true;
			// Anchoring top and right with RightToLeft set keeps the field fixed to the right edge
			// when the form is resized.
			this.txtRoomName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtRoomName.CanShowBigTextEdit = true;
			this.txtRoomName.CanShowCalculate = false;
			this.txtRoomName.DesignMode = eDesignMode.None;
			this.txtRoomName.FloatCount = 4;
			this.txtRoomName.IsCurency = false;
			this.txtRoomName.LabelPosition = eLabelPosition.Default;
			this.txtRoomName.LabelText = "??? ?????";
			this.txtRoomName.LabelVisable = true;
			this.txtRoomName.Location = new Point(0x147, 3);
			this.txtRoomName.Name = "txtRoomName";
			this.txtRoomName.RightToLeft = RightToLeft.Yes;
			this.txtRoomName.Size = new Size(0x11e, 0x15);
			this.txtRoomName.TabIndex = 0x1f;
			this.txtRoomName.TextType = CustomEdit.eTextType.String;
			this.txtRoomName.Value = "";
			this.txtRoomDesc.AllowNegative = false;
			this.txtRoomDesc.AllowNewline = true;
			this.txtRoomDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtRoomDesc.CanShowBigTextEdit = true;
			this.txtRoomDesc.CanShowCalculate = false;
			this.txtRoomDesc.DesignMode = eDesignMode.None;
			this.txtRoomDesc.FloatCount = 4;
			this.txtRoomDesc.IsCurency = false;
			this.txtRoomDesc.LabelPosition = eLabelPosition.Default;
			this.txtRoomDesc.LabelText = "???? ???";
			this.txtRoomDesc.LabelVisable = true;
			this.txtRoomDesc.Location = new Point(0x1b, 30);
			this.txtRoomDesc.Name = "txtRoomDesc";
			this.txtRoomDesc.RightToLeft = RightToLeft.Yes;
			this.txtRoomDesc.Size = new Size(0x24a, 0x15);
			this.txtRoomDesc.TabIndex = 0x20;
			this.txtRoomDesc.TextType = CustomEdit.eTextType.String;
			this.txtRoomDesc.Value = "";
			// Font-based autoscaling uses 6x13 as the reference size, so every size set above is
			// rescaled when the runtime font differs.
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x2c4, 0x209);
			base.Name = "frmSessionRoom";
			this.Text = "???????";
			// Each call brings the control to the front, so progressBaseMain, moved last, sits
			// above the other top-level controls.
			base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			base.Controls.SetChildIndex(this.sbBaseMain, 0);
			base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			base.Controls.SetChildIndex(this.progressBaseMain, 0);
			((ISupportInitialize)this.BottomRebar1).EndInit();
			((ISupportInitialize)this.LeftRebar1).EndInit();
			((ISupportInitialize)this.RightRebar1).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			// ResumeLayout(false) does not lay out at once, so PerformLayout follows to place the
			// two edit boxes that were just added.
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((ISupportInitialize)this.pnlBaseBottom).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((ISupportInitialize)this.CommandManagerBaseMain).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.CommandBarBase).EndInit();
			((ISupportInitialize)this.CommandBarFromSetting).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((ISupportInitialize)this.pnlJanusBaseGrid).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((ISupportInitialize)this.toolBarBaseMain).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((ISupportInitialize)this.CommandBarBaseSetting).EndInit();
			((ISupportInitialize)this.gbBaseVoucherStat).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((ISupportInitialize)this.PanelManagerMain).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds only the layout. It creates no operation class and leaves autoSessionRoom null.
		/// </summary>
		public frmSessionRoom()
		{
			InitComponent();
		}

		/// <summary>
		/// The base constructor runs first with AData, and FData is read afterwards to get the
		/// middle layer.
		/// </summary>
		public frmSessionRoom(DataApp.TData AData) : base(AData)
		{
			// Must come before AddRealation, which is passed txtRoomName and txtRoomDesc and would
			// receive null without this call.
			InitComponent();
			autoSessionRoom = new AutoSessionRoom(FData.MiddleLayer);
			// From here on, the inherited form works with the session-room object through
			// FOperationClass.
			FOperationClass = autoSessionRoom;
			// Links each AutoSessionRoom field to its edit box together with a label string.
			FOperationClass.AddRealation(autoSessionRoom.RoomName, txtRoomName, "???? ???");
			FOperationClass.AddRealation(autoSessionRoom.RoomDesc, txtRoomDesc, "??? ?????");
		}

		/// <summary>
		/// Disposes the component container only when called from Dispose with disposing true, then
		/// passes the call on to the base form so the inherited controls are released too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
