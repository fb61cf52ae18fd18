/*
 * Shows a report in one of three viewer controls: Crystal Reports, Microsoft ReportViewer or
 * Stimulsoft. Each viewer is created on demand by its PrepareShow_ method and docked to fill the
 * form. The InputData given to the constructor supplies the session data. The Crystal setup and
 * the non-web Stimulsoft setup ask its middle layer whether the current user may export, and they
 * show or hide the export controls to match. The viewers are kept in object-typed fields, so
 * FrmMain_FormClosed casts them back to dispose them, releases the Excel table, forces a garbage
 * collection and brings the main window to the front.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataApp;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Stimulsoft.Report;
using Types;
using Janus.Windows.Ribbon;

namespace Reports
{
	public class FrmMain : Form
	{
		/// <summary>
		/// One value per viewer kind that a PrepareShow_ method sets up.
		/// </summary>
		public enum showtype { Crystal,	ReportBuilder,	StimulReport }
		/// <summary>
		/// Holds the CrystalReportViewer from PrepareShow_Crystal and stays null until that runs,
		/// so the close handler tests it before disposing.
		/// </summary>
		public object _reportViewer;
		public object _ReportBuilderViewer;
		public object _stiViewerControl1;
		/// <summary>
		/// Set by PrepareShow_StimulReport even in web mode, while _stiViewerControl1 is set only
		/// outside web mode.
		/// </summary>
		public object _stiReport1;
		DataTable rptExcel;
		private InputData myInput;

		private IContainer components = null;
		private OfficeFormAdorner officeFormAdorner1;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmMain(InputData inputData)
		{
			components = null;
			InitializeComponent();
			this.Shown += new EventHandler(FrmMain_Shown);
			myInput = inputData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmMain_Shown(object sender, EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmMain_Load(object sender, EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrepareShow_Crystal()
		{
			CrystalReportViewer cryReportMgr = new CrystalReportViewer();
			_reportViewer = cryReportMgr;
			Controls.Add(cryReportMgr);
			cryReportMgr.ActiveViewIndex = -1;
			cryReportMgr.BorderStyle = BorderStyle.FixedSingle;
			cryReportMgr.Cursor = Cursors.Default;
			cryReportMgr.DisplayStatusBar = false;
			cryReportMgr.Name = "reportViewer";
			cryReportMgr.TabIndex = 0;
			cryReportMgr.ToolPanelView = ToolPanelViewType.None;
			cryReportMgr.Dock = DockStyle.Fill;

			// The export button appears only when the session info for the current SessionId
			// reports UserCanExport, and that info is fetched from the middle layer each time this
			// runs.
			cryReportMgr.ShowExportButton = myInput.FData.MiddleLayer.GetSessionInfo(myInput.FData.SessionId).UserCanExport;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrepareShow_ReportBuilder()
		{
			Microsoft.Reporting.WinForms.ReportViewer rbReportMgr = new Microsoft.Reporting.WinForms.ReportViewer();
			_ReportBuilderViewer = rbReportMgr;
			Controls.Add(rbReportMgr);
			rbReportMgr.IsDocumentMapWidthFixed = true;
			rbReportMgr.Name = "reportBuilderViewer";
			rbReportMgr.TabIndex = 1;
			rbReportMgr.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
			rbReportMgr.Dock = DockStyle.Fill;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrepareShow_StimulReport(bool WebMode)
		{
			StiReport stiviewer = new StiReport();
			_stiReport1 = stiviewer;
			// In web mode only the StiReport object exists; no viewer control is created or added
			// to the form.
			if (WebMode)
				return;

			stiviewer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			// These are the assemblies the report's C# script is compiled against.
			stiviewer.ReferencedAssemblies = new string[] {
				"System.dll",
				"System.Windows.Forms.dll",
				"System.Drawing.dll",
				"System.Data.dll",
				"System.Xml.dll",
				"Stimulsoft.Base.dll",
				"Stimulsoft.Controls.dll",
				"Stimulsoft.Report.dll"};
			stiviewer.ReportAlias = "Report";
			stiviewer.ReportGuid = "b878436e1e184d3192325a511796308a";
			stiviewer.ReportName = "Report";
			stiviewer.ReportSource = null;
			stiviewer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			stiviewer.ScriptLanguage = StiReportLanguageType.CSharp;
			stiviewer.UseProgressInThread = false;
			// 
			// stiViewerControl1
			// 
			Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
			_stiViewerControl1 = stiViewerControl1;
			Controls.Add(stiViewerControl1);
			stiViewerControl1.AllowDrop = true;
			stiViewerControl1.Name = "stiViewerControl1";
			stiViewerControl1.Report = null;
			stiViewerControl1.RightToLeft = RightToLeft.No;
			stiViewerControl1.ShowThumbsPanel = false;
			stiViewerControl1.ShowZoom = true;
			stiViewerControl1.TabIndex = 2;
			stiViewerControl1.ThumbsPanelEnabled = false;
			stiViewerControl1.Dock = DockStyle.Fill;
			// Opens at page width, matching the ReportBuilder viewer's zoom mode.
			stiViewerControl1.InvokeZoomPageWidth();
			stiViewerControl1.ShowExport = myInput.FData.MiddleLayer.GetSessionInfo(myInput.FData.SessionId).UserCanExport;
			// Save follows the export permission, so a user who cannot export cannot save the
			// rendered report either.
			stiViewerControl1.ShowSave = stiViewerControl1.ShowExport;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_reportViewer != null)
			{
				(_reportViewer as CrystalReportViewer).Dispose();
			}
			// The Stimulsoft report is tested here; in web mode _stiViewerControl1 is never
			// created, so the viewer is disposed only when it was set.
			if (_stiReport1 != null)
			{
				(_stiReport1 as StiReport).Dispose();
				if (_stiViewerControl1 != null)
					(_stiViewerControl1 as Stimulsoft.Report.Viewer.StiViewerControl).Dispose();
			}
			if (rptExcel != null)
			{
				// Rows are cleared before the table is disposed, and the field is then nulled so
				// the table is not touched again.
				rptExcel.Rows.Clear();
				rptExcel.Dispose();
				rptExcel = null;
			}
			// Forces a full collection right after the viewers and the table are released.
			GC.Collect();

			// Focus returns to the application's main window by its handle, but only when TData
			// holds one.
			if (myInput.FData.MainForm != null)
				CommonTask.SetForegroundWindow(myInput.FData.MainForm.Handle.ToInt32());
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowDataInGrid(DataView dv)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components holds only designer-made parts such as officeFormAdorner1; the runtime
			// viewers live in Controls instead.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
			((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
			this.SuspendLayout();
			// 
			// officeFormAdorner1
			// 
			this.officeFormAdorner1.EnableGlassEffect = false;
			this.officeFormAdorner1.Form = this;
			this.officeFormAdorner1.VisualStyle = Janus.Windows.Ribbon.VisualStyle.OfficeCompatible;
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(918, 499);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Name = "FrmMain";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
	/// <summary>
	/// Carries what FrmMain needs: FData gives the middle layer, the session id and the main form.
	/// FrmMain reads it through myInput.
	/// </summary>
	public class InputData
	{
		public Janus.Windows.Common.VisualStyleManager visualStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		public DataApp.TData FData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		public ShowRepInfo ShowRepInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InputData()
		{
		}
	}
}
