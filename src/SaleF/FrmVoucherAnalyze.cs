/*
 * Shows an analysis grid for one sale header: the data constructor stores the header id, and when
 * the form is first shown it asks ComGoods for the voucher analysis, reports an error if none
 * comes back, then binds the result columns into MainGrid.
 */
using DataApp;
using System;
using System.Windows.Forms;

namespace SaleF
{
	/// <summary>
	/// FrmVoucherAnalyze üçün xülasə təsviri.
	/// </summary>
	public class FrmVoucherAnalyze : BaseF2.frmBasicShow
	{
		/// <summary>
		/// Stays 0 when the parameterless designer constructor is used.
		/// </summary>
		private int SalHe=0;
		private System.ComponentModel.IContainer components;
 
		public FrmVoucherAnalyze()
		{
			//
			// Windows Forma Dizayner dəstəyi üçün bu hissə lazımdır.
			//
			InitializeComponent();
		}

		public FrmVoucherAnalyze(TData AData, int SaleHeaderId)
            : base(AData)
		{
			//
			// Windows Forma Dizayner dəstəyi üçün bu hissə lazımdır.
			//
			InitializeComponent();
			this.SalHe = SaleHeaderId;
		}

		private void FrmContAnalyze_Shown(object sender, System.EventArgs e)
		{
			BaseOperationClass.Common.ComGoods dt = new BaseOperationClass.Common.ComGoods(this.FData.MiddleLayer);
			// A null result only triggers the message; the grid setup below still runs.
			if (dt.ShowSaleVoucherAnalyze(this.FData.SessionId, this.SalHe) == null)
			{
                this.FData.MiddleLayer.MessageCenter.ShowMessageError(XMLMessages.GetXMLMessageText(0x1270), null);
			}

			// Passed by ref to SetDataGrid1; its value afterwards is not read here.
			string s = "";
			dt.SetDataGrid1(this.MainGrid, this._arrInfoColumnValue, ref s, null);
		}


		/// <summary>
		/// İstifadə olunan resursları təmizləyin.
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

		#region Windows Forma Dizaynerin yaratdığı kod
		/// <summary>
		/// Konstruktor üçün tələb olunan metod - bu metodun 
		/// məzmununu kod redaktoru ilə dəyişdirmək olmaz.
		/// </summary>
		private void InitializeComponent()
		{
			this.uiGridPanelCont.SuspendLayout();
			this.uiGridPanel.BeginInit();
			this.uiGridPanel.SuspendLayout();
			this.PanelManagerMain.BeginInit();
			this.SuspendLayout();
			// 
			// uiGridPanelCont
			// 
			this.uiGridPanelCont.Size = new System.Drawing.Size(544, 409);
			// 
			// MainGrid
			// 
			this.MainGrid.ShowToolBarPanel = true;
			this.MainGrid.Size = new System.Drawing.Size(544, 409);
			// 
			// uiGridPanel
			// 
			this.uiGridPanel.Location = new System.Drawing.Point(0, 0);
			this.uiGridPanel.Size = new System.Drawing.Size(546, 411);
			// 
			// PanelManagerMain
			// 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
			this.uiGridPanel.Id = new System.Guid("4d66f8f2-3cdb-426e-ac8e-2e10647a436d");
			this.PanelManagerMain.Panels.Add(this.uiGridPanel);
			this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4d66f8f2-3cdb-426e-ac8e-2e10647a436d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(546, 411), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4d66f8f2-3cdb-426e-ac8e-2e10647a436d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// frmContAnalyze
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(546, 411);
			this.Name = "frmContAnalyze";
			this.Text = "Qaimə Analizi";
			this.Shown += new System.EventHandler(this.FrmContAnalyze_Shown);
			this.Controls.SetChildIndex(this.uiGridPanel, 0);
			this.uiGridPanelCont.ResumeLayout(false);
			this.uiGridPanel.EndInit();
			this.uiGridPanel.ResumeLayout(false);
			this.PanelManagerMain.EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
