/*
 * Shows a small wait dialog that, once displayed, broadcasts a no-update-wait message through
 * FData and then counts down in a label before closing itself. The Shown event runs OnShowMess,
 * which either reports a connection error and closes or starts the one-second timer that drives
 * the countdown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using DataApp;



namespace UpdateTools
{
	public class FrmShowUpdateMess : BaseF2.frmBase
	{
		private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel UiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanel0Container;
        private System.Windows.Forms.Label lblNoUpdates;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer tmrWaitMess;

		public FrmShowUpdateMess()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public FrmShowUpdateMess(TData AData)
            :base( AData)
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        private void tmrWaitMess_Tick(object sender, EventArgs e)
        {
            // The label text is the countdown state: from the designer value 5, ticks give 4, 3,
            // 2, 1, so the form closes on the fourth tick, about four seconds after the timer
            // starts.
            lblNoUpdates.Text = Convert.ToString(Convert.ToInt32(lblNoUpdates.Text) - 1);
            if (lblNoUpdates.Text == "1")
                Close();
        }

        private void OnShowMess(object sender, EventArgs e)
        {
            Exception err = FData.BroadcastMess(eUDPMessage.UMNoUpdateWait, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
            // A non-null result means the broadcast failed, so the timer never starts.
            if (err != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(
                    "There Was A Problem While Connecting To Checker Service", null);
                Close();

            }
            else
                tmrWaitMess.Enabled = true;
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.UiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.UiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblNoUpdates = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrWaitMess = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiPanel0)).BeginInit();
            this.UiPanel0.SuspendLayout();
            this.UiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.UiPanel0.Id = new System.Guid("edcc7902-5012-411f-a3d9-20d603c3ed16");
            this.PanelManagerMain.Panels.Add(this.UiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5e746cef-1dba-4c92-af0c-a3b34cd53284"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(364, 61), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("edcc7902-5012-411f-a3d9-20d603c3ed16"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UiPanel0
            // 
            this.UiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.UiPanel0.InnerContainer = this.UiPanel0Container;
            this.UiPanel0.Location = new System.Drawing.Point(0, 0);
            this.UiPanel0.Name = "UiPanel0";
            this.UiPanel0.Size = new System.Drawing.Size(364, 61);
            this.UiPanel0.TabIndex = 4;
            this.UiPanel0.Text = "UiPanel0";
            // 
            // UiPanel0Container
            // 
            this.UiPanel0Container.Controls.Add(this.lblNoUpdates);
            this.UiPanel0Container.Controls.Add(this.pictureBox1);
            this.UiPanel0Container.Controls.Add(this.label1);
            this.UiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.UiPanel0Container.Name = "UiPanel0Container";
            this.UiPanel0Container.Size = new System.Drawing.Size(362, 59);
            this.UiPanel0Container.TabIndex = 0;
            // 
            // lblNoUpdates
            // 
            this.lblNoUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoUpdates.BackColor = System.Drawing.Color.Transparent;
            this.lblNoUpdates.ForeColor = System.Drawing.Color.Blue;
            this.lblNoUpdates.Location = new System.Drawing.Point(98, 20);
            this.lblNoUpdates.Name = "lblNoUpdates";
            this.lblNoUpdates.Size = new System.Drawing.Size(26, 13);
            this.lblNoUpdates.TabIndex = 2;
            this.lblNoUpdates.Text = "5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UpdateTools.Properties.Resources.Wait;
            this.pictureBox1.Location = new System.Drawing.Point(37, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(130, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "update checker service is running";
            // 
            // tmrWaitMess
            // 
            this.tmrWaitMess.Interval = 1000;
            this.tmrWaitMess.Tick += new System.EventHandler(this.tmrWaitMess_Tick);
            // 
            // FrmShowUpdateMess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(364, 61);
            this.ControlBox = false;
            this.Controls.Add(this.UiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmShowUpdateMess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "check for updates";
            this.Shown += new System.EventHandler(this.OnShowMess);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiPanel0)).EndInit();
            this.UiPanel0.ResumeLayout(false);
            this.UiPanel0Container.ResumeLayout(false);
            this.UiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
	}

}
