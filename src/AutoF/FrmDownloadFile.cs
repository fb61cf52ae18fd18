/*
 * Lets the user pick one of three sections from the ribbon, fetches that section's list with a
 * background request through CustomControls.Upload, and shows it in the section's grid. Selected
 * grid rows are turned into download rows (a TableLayoutPanel holding a close icon, an
 * UpDownLoadProgress and a status label) and stacked in the section's panel. Each row's Tag tracks
 * its state: 0 queued, 1 started, 2 finished. A burst of up to three starts is kicked off after
 * queuing, and every finished download starts the next queued row of the same section. The field
 * SelF ties the ribbon's Refresh and Download commands to whichever section was last opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.ComponentModel;
using AutoF.Properties;

namespace AutoF
{
    public partial class FrmDownloadFile : BaseF2.frmBase
    {
        /// <summary>
        /// The numeric values matter: QueueDownload stores the section in the progress control's
        /// Tag, and RemoveRow_Click unboxes that Tag as int and compares it with 1, 2 and 3 to find
        /// the panel that holds the row.
        /// </summary>
        private enum DownloadSection
        {
            None = 0,
            Automation = 1,
            Files = 2,
            SystemFiles = 3
        }

        /// <summary>
        /// One table per section, each created with four columns; the loaders fill them row by row
        /// from the parsed response, and the grids bind to views of them.
        /// </summary>
        DataTable dtAutomation;
        DataTable dtFiles;
        DataTable dtSystem;
        /// <summary>
        /// Set to true only after a successful load, so the tab buttons fetch a list once; Refresh
        /// and the radio handlers can still force a reload. A failed load leaves the flag false, so
        /// the next tab click retries.
        /// </summary>
        bool IsLoadData;
        bool IsLoadDataInfo;
        bool IsLoadDataSystem;
        /// <summary>
        /// Starts as None (zero), so Refresh and Download do nothing until a section button has
        /// been clicked.
        /// </summary>
        DownloadSection SelF;

        #region Initialize
        /// <summary>
        /// The base form receives AData; FData, used throughout, comes from that base class.
        /// </summary>
        public FrmDownloadFile(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Moving the alert panel from the automation panel onto the form lets it be centred
            // over the whole window, and leaves PnlDownloadAutomation holding only download rows,
            // whose Tag the queue loops cast to int.
            pnlAlert.Parent = this;
            lst_tbl = new List<TableLayoutPanel>();
        }
        /// <summary>
        /// Builds the automation table and adds three text columns to its grid; str is passed by
        /// ref as AddColumn requires and is not read afterwards.
        /// </summary>
        private void InitData()
        {
            string str = "";

            dtAutomation = new DataTable();
            dtAutomation.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26226));
            dtAutomation.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26242));
            dtAutomation.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26254));
            dtAutomation.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26266));
            grdInfoAuto.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26290), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26310), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26322), Width = 350 }, ref str);
            grdInfoAuto.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26334), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26360), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26372), Width = 80, RightToLeft = RightToLeft.No }, ref str);
            grdInfoAuto.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26384), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26430), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26454), Width = 120 }, ref str);
            // Runs after the columns are added, so the selector applies to the finished column
            // set; the toolbar is turned on only once setup is done.
            grdInfoAuto.btnShowSelector_Click();
            grdInfoAuto.ShowToolBarPanel = true;

        }
        /// <summary>
        /// Same setup as InitData, but for the files table and grid.
        /// </summary>
        void InitFilesData()
        {
            string str = "";

            dtFiles = new DataTable();
            dtFiles.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26478));
            dtFiles.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26494));
            dtFiles.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26506));
            dtFiles.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26518));
            grd_FileSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26542), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26562), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26574), Width = 350 }, ref str);
            grd_FileSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26586), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26612), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26624), Width = 80, RightToLeft = RightToLeft.No }, ref str);
            grd_FileSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26636), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26682), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26706), Width = 120 }, ref str);
            grd_FileSystem.btnShowSelector_Click();
            grd_FileSystem.ShowToolBarPanel = true;
        }
        /// <summary>
        /// Same setup as InitData, but for the system-files table and grid.
        /// </summary>
        void InitSystemData()
        {
            string str = "";

            dtSystem = new DataTable();
            dtSystem.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26730));
            dtSystem.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26746));
            dtSystem.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26758));
            dtSystem.Columns.Add(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26770));
            grdSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26794), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26814), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26826), Width = 350 }, ref str);
            grdSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26838), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26864), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26876), Width = 80, RightToLeft = RightToLeft.No }, ref str);
            grdSystem.AddColumn(new Janus.Windows.GridEX.GridEXColumn() { Caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26888), ColumnType = Janus.Windows.GridEX.ColumnType.Text, Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26934), DataMember = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26958), Width = 120 }, ref str);
            grdSystem.btnShowSelector_Click();
            grdSystem.ShowToolBarPanel = true;
        }
        /// <summary>
        /// The tables must exist before any tab button is clicked, because every loader clears and
        /// binds them.
        /// </summary>
        void FrmDownloadFile_Load(object sender, EventArgs e)
        {
            InitData();
            InitFilesData();
            InitSystemData();
            // All three dock panels start closed; a section panel opens only when its ribbon
            // button is clicked.
            PnlSystemDock.Closed = true;
            PnlDownload.Closed = true;
            PnlFilesDock.Closed = true;
            // Drops the last character of the executable path, which the property name says is the
            // trailing slash; a one-character path would become empty here.
            foldSaveFileTxt.SelectedPath = FData.ExePath_EndedWithSlash.Remove(FData.ExePath_EndedWithSlash.Length - 1);
        }
        /// <summary>
        /// Opens the automation panel, closes the other two, and swaps the folder drop-down for the
        /// plain download button, since automation downloads go to a fixed folder rather than a
        /// chosen one.
        /// </summary>
        void btnTabAutomation_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            SelF = DownloadSection.Automation;
            PnlDownload.Closed = false;
            btnTabSystem.Checked = false;
            btnTabFiles.Checked = false;
            ddDownloadTo.Visible = false;
            PnlSystemDock.Closed = true;
            PnlFilesDock.Closed = true;
            btnTabAutomation.Checked = true;
            btnDownload.Visible = true;
            // Loads only on the first visit or after a failed load; use Refresh to fetch again.
            if (!IsLoadData)
            {
                LoadAutomation();
            }
        }
        /// <summary>
        /// Opens the files panel and shows the destination drop-down as a plain drop-down button,
        /// so opening it always asks for a folder first.
        /// </summary>
        void btnTabFiles_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {

            // Resets the destination to the executable folder on every visit, replacing any folder
            // chosen earlier.
            foldSaveFileTxt.SelectedPath = FData.ExePath_EndedWithSlash;
            SelF = DownloadSection.Files;
            PnlFilesDock.Closed = false;
            btnTabSystem.Checked = false;
            btnTabAutomation.Checked = false;
            btnDownload.Visible = false;
            PnlSystemDock.Closed = true;
            PnlDownload.Closed = true;
            btnTabFiles.Checked = true;
            ddDownloadTo.Visible = true;
            ddDownloadTo.DropDownStyle = Janus.Windows.Ribbon.DropDownButtonStyle.DropDownButton;
            if (!IsLoadDataInfo)
            {
                LoadFiles();
            }
        }
        /// <summary>
        /// Opens the system-files panel; like the files tab, it hides the plain download button and
        /// shows the destination drop-down.
        /// </summary>
        void btnTabSystem_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {

            SelF = DownloadSection.SystemFiles;

            PnlSystemDock.Closed = false;
            btnTabAutomation.Checked = false;
            btnTabFiles.Checked = false;
            btnDownload.Visible = false;
            PnlFilesDock.Closed = true;
            PnlDownload.Closed = true;
            btnTabSystem.Checked = true;
            ddDownloadTo.Visible = true;
            // Split-button style: clicking the button part runs Download_Click straight into the
            // current folder, while opening the drop-down asks for a folder first.
            ddDownloadTo.DropDownStyle = Janus.Windows.Ribbon.DropDownButtonStyle.SplitButton;
            if (!IsLoadDataSystem)
                LoadSystem();
        }
        /// <summary>
        /// Shows message only when it is non-empty; every call in this form passes an empty string,
        /// so errors are shown by the callers.
        /// </summary>
        void EndLoading(string message)
        {
            if (message.ToString() != "") { FData.MiddleLayer.MessageCenter.ShowMessage(message.ToString()); }
            // The chained assignment sets all three Enabled flags to true at once; PnlSystemDock
            // is not among the controls toggled here or in StartLoading.
            bool alertVisible = pnlAlert.Visible = false;
            ((System.Windows.Forms.Control)uiRibAuto).Enabled = ((System.Windows.Forms.Control)PnlDownload).Enabled = ((System.Windows.Forms.Control)PnlFilesDock).Enabled = !alertVisible;
        }
        /// <summary>
        /// Shows the alert and disables the ribbon and two dock panels while a list request runs,
        /// so no second request can be launched from the ribbon meanwhile.
        /// </summary>
        void StartLoading()
        {
            bool alertVisible = pnlAlert.Visible = true;
            ((System.Windows.Forms.Control)uiRibAuto).Enabled = ((System.Windows.Forms.Control)PnlDownload).Enabled = ((System.Windows.Forms.Control)PnlFilesDock).Enabled = !alertVisible;
            // Centres the alert with integer division, e.g. a 856x510 client and a 127x42 panel
            // give (428-63, 255-21) = (365, 234); the Resize handler repeats this.
            pnlAlert.Location = new System.Drawing.Point(this.ClientSize.Width / 2 - pnlAlert.Width / 2, this.ClientSize.Height / 2 - pnlAlert.Height / 2);
            pnlAlert.BringToFront();
        }
        #endregion

        #region ListData
        /// <summary>
        /// Fetches the files list without blocking the UI: the request runs on the worker thread
        /// and the parsing and binding run in RunWorkerCompleted.
        /// </summary>
        private void LoadFiles()
        {
            StartLoading();

            try
            {
                // The grid is cleared and rebound at once, so old rows vanish while the request is
                // pending.
                dtFiles.Rows.Clear();
                grd_FileSystem.DataSource = dtFiles.AsDataView();

                CustomControls.CTransferResult ResultstrE = new CustomControls.CTransferResult();

                // The worker is started before the using block ends, and the request result comes
                // back through ResultstrE, which both handlers capture.
                using (BackgroundWorker bg = new BackgroundWorker())
                {
                    bg.DoWork += (sender, e) =>
                    {
                        using (CustomControls.Upload up = new CustomControls.Upload(FData.PortalSetting))
                        {
                            up.SimpleRequest(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(125800) + FData.WebUserSessionId, ResultstrE);
                        }
                    };
                    // Calls EndLoading first, so the UI is re-enabled on both success and failure.
                    bg.RunWorkerCompleted += (sender, e) =>
                    {
                        EndLoading("");

                        // Success is defined as both error texts being empty; anything else falls
                        // through to the error message below.
                        if (ResultstrE.ClientErrorMes == "" && ResultstrE.ServerErrorMes == "")
                        {
                            MemoryStream ms = CustomControls.Upload.UnZip(ResultstrE.ResStream);
                            // The unzipped payload is UTF-8 text with records separated by '?' and
                            // fields by '*'; e.g. "a*b*c*d?e*f*g*h" yields two rows.
                            foreach (string item in System.Text.Encoding.UTF8.GetString(ms.GetBuffer()).Split('?'))
                            {
                                try
                                {
                                    // A record with fewer than four fields throws on the index and
                                    // the empty catch skips it, so an empty trailing record adds
                                    // nothing; fields after the fourth are ignored.
                                    string[] stritm = item.Split('*');
                                    dtFiles.Rows.Add(new object[] { stritm[0], stritm[1], stritm[2], stritm[3] });
                                }
                                catch
                                {
                                }
                            }

                            // Rebinds to a fresh view so the grid picks up the added rows.
                            grd_FileSystem.DataSource = dtFiles.AsDataView();
                            IsLoadDataInfo = true;
                            return;
                        }
                        // IsLoadDataInfo stays false here, so clicking the files tab again
                        // retries.
                        FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(125852) + Environment.NewLine + ResultstrE.ClientErrorMes + ResultstrE.ServerErrorMes);
                    };

                    bg.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                // Covers failures while setting up or starting the request; errors inside the
                // worker surface through ResultstrE instead.
                EndLoading("");
                FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(26982) + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Same request/parse/bind flow as LoadFiles, for the automation table, but the final
        /// binding depends on the filter radio buttons.
        /// </summary>
        private void LoadAutomation()
        {
            StartLoading();

            try
            {
                dtAutomation.Rows.Clear();
                grdInfoAuto.DataSource = dtAutomation.AsDataView();

                CustomControls.CTransferResult ResultstrE = new CustomControls.CTransferResult();

                using (BackgroundWorker bg = new BackgroundWorker())
                {
                    bg.DoWork += (sender, e) =>
                    {
                        using (CustomControls.Upload up = new CustomControls.Upload(FData.PortalSetting))
                        {
                            up.SimpleRequest(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(125900) + FData.WebUserSessionId, ResultstrE);
                        }
                    };
                    bg.RunWorkerCompleted += (sender, e) =>
                    {
                        EndLoading("");

                        if (ResultstrE.ClientErrorMes == "" && ResultstrE.ServerErrorMes == "")
                        {
                            MemoryStream ms = CustomControls.Upload.UnZip(ResultstrE.ResStream);
                            foreach (string item in System.Text.Encoding.UTF8.GetString(ms.GetBuffer()).Split('?'))
                            {
                                try
                                {
                                    string[] stritm = item.Split('*');
                                    dtAutomation.Rows.Add(new object[] { stritm[0], stritm[1], stritm[2], stritm[3] });
                                }
                                catch
                                {
                                }
                            }

                            // With the removed-files filter on, the grid gets only the rows that
                            // have no match on disk instead of the whole table.
                            if (rbRemovedFile.Checked)
                                ShowRemovedFiles();
                            else
                                grdInfoAuto.DataSource = dtAutomation.AsDataView();
                            // Set after binding, so the radio handlers switch to filtering the
                            // cached table rather than reloading.
                            IsLoadData = true;
                            return;
                        }
                        FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(125958) + Environment.NewLine + ResultstrE.ClientErrorMes + ResultstrE.ServerErrorMes);
                    };

                    bg.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                EndLoading("");
                FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27030) + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Same request/parse/bind flow as LoadFiles, for the system-files table.
        /// </summary>
        private void LoadSystem()
        {
            StartLoading();

            try
            {
                dtSystem.Rows.Clear();
                grdSystem.DataSource = dtSystem.AsDataView();

                CustomControls.CTransferResult ResultstrE = new CustomControls.CTransferResult();

                using (BackgroundWorker bg = new BackgroundWorker())
                {
                    bg.DoWork += (sender, e) =>
                    {
                        using (CustomControls.Upload up = new CustomControls.Upload(FData.PortalSetting))
                        {
                            up.SimpleRequest(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126028) + FData.WebUserSessionId, ResultstrE);
                        }
                    };
                    bg.RunWorkerCompleted += (sender, e) =>
                    {
                        EndLoading("");

                        if (ResultstrE.ClientErrorMes == "" && ResultstrE.ServerErrorMes == "")
                        {
                            MemoryStream ms = CustomControls.Upload.UnZip(ResultstrE.ResStream);
                            foreach (string item in System.Text.Encoding.UTF8.GetString(ms.GetBuffer()).Split('?'))
                            {
                                try
                                {
                                    string[] stritm = item.Split('*');
                                    dtSystem.Rows.Add(new object[] { stritm[0], stritm[1], stritm[2], stritm[3] });
                                }
                                catch
                                {
                                }
                            }

                            grdSystem.DataSource = dtSystem.AsDataView();
                            IsLoadDataSystem = true;
                            return;
                        }
                        FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126084) + Environment.NewLine + ResultstrE.ClientErrorMes + ResultstrE.ServerErrorMes);
                    };

                    bg.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                EndLoading("");
                FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27100) + Environment.NewLine + ex.Message);
            }
        }
        #endregion



        /// <summary>
        /// Forces a fresh request for the active section even if it was already loaded; with SelF
        /// still None nothing happens.
        /// </summary>
        void btnRefresh_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            switch (SelF)
            {
                case DownloadSection.Automation: LoadAutomation(); break;
                case DownloadSection.Files: LoadFiles(); break;
                case DownloadSection.SystemFiles: LoadSystem(); break;
            }
        }
        /// <summary>
        /// For the active section, turns each selected grid row into a queued download row, removes
        /// it from the grid, then starts up to three queued rows from a background worker.
        /// </summary>
        void Download_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (SelF == DownloadSection.Automation)
            {
                foreach (Janus.Windows.GridEX.GridEXRow row in grdInfoAuto.GetSelectedRow())
                {
                    DataRowView slItm = row.DataRow as DataRowView;

                    // The query string is fixed text, the session id, more fixed text and the
                    // row's id column; a null column gives an empty tail through ?. and string
                    // concatenation.
                    QueueDownload(slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27148)], row.RowIndex, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27160) + FData.WebUserSessionId + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27218) + slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27232)]?.ToString(), DownloadSection.Automation);

                    // Deleting the grid row keeps the same entry from being queued twice; it comes
                    // back only on a reload.
                    row.Delete();
                }

                // Starting rows off the UI thread lets the 150 ms gaps between starts pass without
                // freezing the form.
                using (BackgroundWorker bg = new BackgroundWorker())
                {

                    bg.DoWork += new DoWorkEventHandler(StartAutomationDownloads);

                    bg.RunWorkerAsync();
                }

            }
            else if (SelF == DownloadSection.Files)
            {
                // Counted before the new rows are queued, and rows with Tag 0 or 1 (anything not
                // finished) count, unlike the automation and system workers, which count only Tag
                // 1.
                int numberTems = 0;
                List<Janus.Windows.GridEX.GridEXRow> rowsss = grd_FileSystem.GetSelectedRow();

                //به دست می آوریم که چند تا تسک در حال اجرا داریم
                foreach (Control item in PnlFiles.Controls)
                {
                    // Every child of PnlFiles is a row table whose Tag holds a boxed int, so this
                    // cast holds only as long as nothing else is added to PnlFiles.
                    if ((int)item.Tag != 2)
                        numberTems++;
                }

                foreach (Janus.Windows.GridEX.GridEXRow row in rowsss)
                {
                    DataRowView slItm = row.DataRow as DataRowView;

                    QueueDownload(slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27346)], row.RowIndex, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27358) + FData.WebUserSessionId + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27410) + slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27424)]?.ToString(), DownloadSection.Files);

                    row.Delete();
                }
                using (BackgroundWorker bg = new BackgroundWorker())
                {

                    bg.DoWork += (s, evt) =>
                    {
                        // The counter is bumped on every pass, including rows that are already
                        // running or finished; e.g. with numberTems = 1 and five rows, only
                        // indexes 4 and 3 are examined before 3 < 3 stops the loop.
                        for (int i = PnlFiles.Controls.Count - 1; i >= 0 && (numberTems++) < 3; i--)
                        {

                            // Invoke marshals the Tag check and Start onto the UI thread and
                            // waits, so the captured i is still the current index when the
                            // delegate runs.
                            this.Invoke((MethodInvoker)delegate
                            {
                                if ((int)PnlFiles.Controls[i].Tag == 0)
                                {
                                    PnlFiles.Controls[i].Tag = 1;
                                    (((PnlFiles.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0)) as CustomControls.UpDownLoadProgress).Start();

                                }
                            });
                            // Spaces out the starts by 150 ms between passes.
                            System.Threading.Thread.Sleep(150);
                        }
                    };

                    bg.RunWorkerAsync();
                }

            }
            else if (SelF == DownloadSection.SystemFiles)
            {
                // Same queuing as the automation branch, for system files, with the start burst
                // handled by StartSystemDownloads.
                foreach (Janus.Windows.GridEX.GridEXRow row in grdSystem.GetSelectedRow())
                {
                    DataRowView slItm = row.DataRow as DataRowView;

                    QueueDownload(slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27248)], row.RowIndex, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27260) + FData.WebUserSessionId + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27316) + slItm[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27330)]?.ToString(), DownloadSection.SystemFiles);

                    row.Delete();
                }

                using (BackgroundWorker bg = new BackgroundWorker())
                {

                    bg.DoWork += new DoWorkEventHandler(StartSystemDownloads);

                    bg.RunWorkerAsync();
                }

            }
        }


        List<TableLayoutPanel> lst_tbl;
        /// <summary>
        /// Builds one download row for a grid entry and adds it, not yet started (Tag 0), to the
        /// section's panel; the OnEndWork handler writes the file, updates the row's label and
        /// chains to the next queued row.
        /// </summary>
        void QueueDownload(object str_FileName, object i_loop, object str_QueryString, DownloadSection IntSelSys)
        {
            try
            {
                int tek = (int)i_loop;

                CustomControls.UpDownLoadProgress p = new CustomControls.UpDownLoadProgress(FData.PortalSetting);

                p.SendFileName = str_FileName.ToString();

                p.AutoStart = false;
                p.QueryString = str_QueryString.ToString();
                p.ActionType = CustomControls.UpDownLoadProgress.EActionType.DownLoad;
                // The progress control's Tag holds the section enum, read later by
                // RemoveRow_Click; the row table's own Tag holds the 0/1/2 state.
                p.Tag = IntSelSys;
                // Captured now so a folder chosen later for another batch does not change where
                // this row writes.
                string queuedPath = foldSaveFileTxt.SelectedPath;

                // Marks the row finished (Tag 2) first, so it no longer counts as pending in
                // FormClosing, whatever the outcome below.
                p.OnEndWork += result =>
                {
                    (((p).Parent) as TableLayoutPanel).Tag = 2;

                    try
                    {
                        // A transfer error goes to the row's label in red, and the next queued row
                        // is still started, so one failure does not stall the queue.
                        if (result.ClientErrorMes != "" || result.ServerErrorMes != "")
                        {
                            Label lb = (((p.Parent) as TableLayoutPanel).GetControlFromPosition(2, 0)) as Label;
                            lb.ForeColor = System.Drawing.Color.Red;
                            lb.Text = result.ClientErrorMes + result.ServerErrorMes;

                            StartNextDownload(IntSelSys);
                            return;
                        }


                        DirectoryInfo d = null;
                        d = new DirectoryInfo(FData.ExePath_EndedWithSlash);


                        // The whole response stream is read in one call; a length above int range
                        // makes Convert.ToInt32 throw, which lands in the catch below as a red
                        // label.
                        BinaryReader reader = new BinaryReader(result.ResStream);
                        if (IntSelSys == DownloadSection.Automation)
                        {
                            // Automation files go to a fixed folder found two Parent steps above
                            // the executable path, ignoring the chosen destination; the fixed
                            // suffix is appended only when the path does not already end with the
                            // first fixed text.
                            string str_SelectePath = d.Parent.Parent.FullName.EndsWith(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126140)) ? d.Parent.Parent.FullName : d.Parent.Parent.FullName + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126146);
                            str_SelectePath += CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126152);
                            // Checked before the name is appended; a name that would leave the
                            // folder throws here and is reported on the row by the catch.
                            EnsureInsideFolder(str_SelectePath, result.FileName);
                            str_SelectePath += result.FileName;

                            if (!Directory.Exists(Path.GetDirectoryName(str_SelectePath)))
                                Directory.CreateDirectory(Path.GetDirectoryName(str_SelectePath));
                            // Subfolders in the returned name are created first, since
                            // WriteAllBytes does not create directories.
                            File.WriteAllBytes(str_SelectePath, reader.ReadBytes(Convert.ToInt32(result.ResStream.Length)));
                            ((((p.Parent) as TableLayoutPanel).GetControlFromPosition(2, 0)) as Label).Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126186) + str_SelectePath + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126216);
                        }
                        else if (IntSelSys == DownloadSection.Files)
                        {
                            // Uses the folder captured at queue time, adding the fixed text only
                            // if the path does not already end with it; unlike the automation
                            // branch no subfolders are created, so a name with a missing subfolder
                            // fails into the catch.
                            string SelPath = queuedPath.EndsWith(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126236)) ? queuedPath : (queuedPath + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126242));//اگر آخر مسیر ه اسلش بود همان را برگردان
                            EnsureInsideFolder(SelPath, result.FileName);
                            File.WriteAllBytes(SelPath + result.FileName, reader.ReadBytes(Convert.ToInt32(result.ResStream.Length)));
                            ((((p.Parent) as TableLayoutPanel).GetControlFromPosition(2, 0)) as Label).Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126248) + SelPath + result.FileName + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126278);
                        }
                        else if (IntSelSys == DownloadSection.SystemFiles)
                        {
                            string SelPath = queuedPath.EndsWith(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126298)) ? queuedPath : (queuedPath + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126304));//اگر آخر مسیر ه اسلش بود همان را برگردان
                            EnsureInsideFolder(SelPath, result.FileName);
                            File.WriteAllBytes(SelPath + result.FileName, reader.ReadBytes(Convert.ToInt32(result.ResStream.Length)));
                            ((((p.Parent) as TableLayoutPanel).GetControlFromPosition(2, 0)) as Label).Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126310) + SelPath + result.FileName + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126340);
                        }

                        // Chains the queue: each finished row starts at most one more queued row
                        // of the same section.
                        StartNextDownload(IntSelSys);
                    }
                    catch (Exception ex)
                    {
                        // The inner try keeps a failure while updating the label from stopping the
                        // chaining call that follows.
                        try
                        {
                            Label lb = (((p.Parent) as TableLayoutPanel).GetControlFromPosition(2, 0)) as Label;
                            lb.ForeColor = System.Drawing.Color.Red;
                            lb.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126360) + ex.Message;
                        }
                        catch { }
                        StartNextDownload(IntSelSys);

                    }
                };




                // The progress control goes into column 1 of the row; the other handlers find it
                // and the status label by these fixed cell positions.
                TableLayoutPanel tb = CreateRow();

                tb.Controls.Add(p, 1, 0);

                // Tag 0 marks the row queued; only the start loops and StartNextDownload move it
                // to 1.
                tb.Tag = 0;
                lst_tbl.Add(tb);
                // With SelF None no panel receives the row, so it is never shown or started.
                switch (IntSelSys)
                {
                    case DownloadSection.Automation:
                        PnlDownloadAutomation.Controls.Add(tb);
                        break;
                    case DownloadSection.Files:
                        PnlFiles.Controls.Add(tb);
                        break;
                    case DownloadSection.SystemFiles:
                        PnlAuto.Controls.Add(tb);
                        break;
                }

                // Controls.Add already places the row at the highest index and SendToBack keeps it
                // there; the start loops walk from that highest index downwards.
                tb.SendToBack();

                // Pumps messages so each added row is painted while a large selection is being
                // queued.
                System.Windows.Forms.Application.DoEvents();
            }
            catch { }
        }

        /// <summary>
        /// Throws IOException when fileName is rooted or resolves outside folder; e.g. folder
        /// C:\Out\ gives root C:\Out\, so sub\a.txt passes while ..\a.txt resolves to C:\a.txt and
        /// is rejected.
        /// </summary>
        private static void EnsureInsideFolder(string folder, string fileName)
        {
            // Appending "_" before taking the directory name yields the folder itself when it ends
            // with a separator; the trim and re-add leave exactly one trailing separator, so
            // C:\Out does not also match C:\Outer.
            string root = Path.GetDirectoryName(Path.GetFullPath(folder + "_")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(folder + fileName);
            // The prefix test ignores case, following the usual case-insensitive Windows path
            // comparison.
            if (Path.IsPathRooted(fileName) || !full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("The file name " + fileName + " is outside the download folder.");
        }

        /// <summary>
        /// Starts the first queued row (Tag 0) of the given section, scanning from the highest
        /// index, and stops after one; if none is queued nothing happens.
        /// </summary>
        void StartNextDownload(DownloadSection Sel)
        {
            switch (Sel)
            {
                case DownloadSection.Automation:
                    for (int i = PnlDownloadAutomation.Controls.Count - 1; i >= 0; i--)
                    {
                        if ((int)PnlDownloadAutomation.Controls[i].Tag == 0)
                        {
                            PnlDownloadAutomation.Controls[i].Tag = 1;
                            ((PnlDownloadAutomation.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Start();
                            return;
                        }
                    }

                    break;
                case DownloadSection.Files:

                    for (int i = PnlFiles.Controls.Count - 1; i >= 0; i--)
                    {
                        if ((int)PnlFiles.Controls[i].Tag == 0)
                        {
                            PnlFiles.Controls[i].Tag = 1;
                            ((PnlFiles.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Start();
                            return;
                        }
                    }
                    break;
                case DownloadSection.SystemFiles:
                    for (int i = PnlAuto.Controls.Count - 1; i >= 0; i--)
                    {
                        if ((int)PnlAuto.Controls[i].Tag == 0)
                        {
                            PnlAuto.Controls[i].Tag = 1;
                            ((PnlAuto.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Start();
                            return;
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Builds an empty download row: a 22-pixel close icon, a 500-pixel column for the progress
        /// control added by the caller, and a label filling the rest, docked to the top and 22
        /// pixels high.
        /// </summary>
        TableLayoutPanel CreateRow()
        {
            // Column order is a contract: (0,0) close icon, (1,0) progress control, (2,0) status
            // label, used by every GetControlFromPosition call.
            TableLayoutPanel tbl = new TableLayoutPanel()
            {
                ColumnCount = 3,
                ColumnStyles = { new ColumnStyle(SizeType.Absolute, 22),           new ColumnStyle(SizeType.Absolute, 500), new ColumnStyle() },
                RowStyles = { new RowStyle(SizeType.Percent, 100), }

            };
            tbl.Padding = tbl.Margin = new Padding(0);
            tbl.RowCount = 1;

            tbl.Dock = DockStyle.Top;
            tbl.Height = 22;
            PictureBox pic = new PictureBox() { Cursor = Cursors.Hand, SizeMode = PictureBoxSizeMode.Normal, Image = Resources.close };
            pic.Click += new EventHandler(RemoveRow_Click);
            tbl.Controls.Add(pic, 0, 0);
            Label lb = new Label()
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(0, 4, 2, 0),
                AutoSize = false,
                AutoEllipsis = true
            };
            tbl.Controls.Add(lb, 2, 0);

            return tbl;
        }

        /// <summary>
        /// Removes the clicked icon's row: it finds the progress control in the same row and uses
        /// its section Tag to pick the panel to remove the row from.
        /// </summary>
        void RemoveRow_Click(object object_sender, EventArgs e)
        {
            CustomControls.UpDownLoadProgress uploadinfo = (((object_sender as Control).Parent) as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress;

            // Disposed before the row is removed, so a running transfer is torn down even though
            // the row table's Tag is not updated.
            uploadinfo.Dispose();

            // The section enum is unboxed as its int value: 1 is Automation, 2 Files, 3
            // SystemFiles, matching the panels that QueueDownload uses.
            if ((int)uploadinfo.Tag == 1)
            {
                PnlDownloadAutomation.Controls.Remove((((object_sender as Control).Parent) as TableLayoutPanel));
                return;
            }
            if ((int)uploadinfo.Tag == 2)
            {
                PnlFiles.Controls.Remove((((object_sender as Control).Parent) as TableLayoutPanel));
                return;
            }
            if ((int)uploadinfo.Tag == 3)
            {
                PnlAuto.Controls.Remove((((object_sender as Control).Parent) as TableLayoutPanel));
                return;
            }



        }


        /// <summary>
        /// Keeps the loading alert centred as the form is resized, using the same arithmetic as
        /// StartLoading.
        /// </summary>
        void FrmDownloadFile_Resize(object sender, EventArgs e)
        {
            pnlAlert.Location = new System.Drawing.Point(this.ClientSize.Width / 2 - pnlAlert.Width / 2, this.ClientSize.Height / 2 - pnlAlert.Height / 2);
        }
        /// <summary>
        /// Filters the automation table to entries that have no matching file under a fixed folder,
        /// searched recursively below the folder two Parent steps above the executable path, and
        /// binds the result.
        /// </summary>
        void ShowRemovedFiles()
        {
            try
            {
                DirectoryInfo d = new DirectoryInfo(FData.ExePath_EndedWithSlash);
                // The fixed text is appended only when the path does not already end with it,
                // mirroring the path built for automation downloads.
                string SelPath = d.Parent.Parent.FullName.EndsWith(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27440)) ? d.Parent.Parent.FullName : d.Parent.Parent.FullName + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27446);//اگر آخر مسیر ه اسلش بود همان را برگردان
                string[] files = Directory.GetFiles(SelPath + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27452), CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27486), SearchOption.AllDirectories);
                for (int i = 0; i < files.Length; i++)
                {
                    // Paths are lowercased here and row values below, so the match ignores case.
                    files[i] = files[i].ToLower();
                }
                // A row is kept when its column value occurs in no path at an index above zero; an
                // empty value gives IndexOf 0, which never counts, so such a row is always listed.
                DataRow[] drow = dtAutomation.AsEnumerable().Where(a => (files.Where(n => n.IndexOf(a[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(126402)].ToString().ToLower()) > 0)).Count() == 0).Select(b => b).ToArray();
                // With no rows left the grid is unbound rather than bound to an empty table, since
                // CopyToDataTable throws on an empty sequence.
                if (drow != null && drow.Length > 0)
                    grdInfoAuto.DataSource = drow.CopyToDataTable().AsDataView();
                else
                    grdInfoAuto.DataSource = null;
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27500) + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Runs only when this button becomes checked; the designer sets Checked before wiring the
        /// handler, so it does not fire during InitializeComponent. Before the first load it calls
        /// LoadAutomation, which applies this filter when done.
        /// </summary>
        private void rbRemovedFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRemovedFile.Checked)
            {
                if (IsLoadData)
                    ShowRemovedFiles();
                else LoadAutomation();
            }
        }

        /// <summary>
        /// Shows the whole cached table, or loads it first; LoadAutomation binds the full view
        /// because rbRemovedFile is then unchecked.
        /// </summary>
        private void rbAllFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAllFile.Checked)
            {
                if (IsLoadData == false)
                    LoadAutomation();
                else grdInfoAuto.DataSource = dtAutomation.AsDataView();
            }
        }

        /// <summary>
        /// Prompts only when a row in the files or automation panel is not finished (Tag other than
        /// 2); empty panels or all-finished rows close without asking.
        /// </summary>
        private void FrmDownloadFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool IsCancel = true;
            // IsCancel starts true and becomes false at the first unfinished row; the automation
            // panel is checked only if the files panel had none.
            foreach (object item in PnlFiles.Controls)
            {
                if ((int)((Control)item).Tag != 2) IsCancel = false;
            }
            if (IsCancel)
                foreach (object item in PnlDownloadAutomation.Controls)
                {
                    if ((int)((Control)item).Tag != 2) IsCancel = false;
                }

            // A false answer to the yes/no prompt cancels the close and leaves all transfers
            // untouched.
            if (!IsCancel)
                if (FData.MiddleLayer.MessageCenter.ShowMessage_NoYes(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27568)) == false)
                {
                    e.Cancel = true;
                    return;
                }

            // Once closing goes ahead, each progress control in these two panels is disposed; rows
            // in PnlAuto are not touched here.
            foreach (object item in PnlFiles.Controls)
            {
                ((((Control)item) as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Dispose();
            }
            foreach (object item in PnlDownloadAutomation.Controls)
            {
                ((((Control)item) as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Dispose();
            }
        }

        /// <summary>
        /// Opening the drop-down resets the dialog to the executable folder, asks for a
        /// destination, and downloads the selection there only when the user confirms.
        /// </summary>
        void ddDownloadTo_DropDownOpening(object sender, Janus.Windows.Ribbon.CommandCancelEventArgs cmd)
        {
            foldSaveFileTxt.SelectedPath = FData.ExePath_EndedWithSlash;
            if (foldSaveFileTxt.ShowDialog() != DialogResult.OK)
                return;
            // Download_Click does not read its arguments, so nulls are passed; queued rows capture
            // the newly chosen folder.
            Download_Click(null, null);
        }

        /// <summary>
        /// روند کد برای دانلود و آپدیت بنه ها
        /// </summary>
        void StartAutomationDownloads(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; only rows already started (Tag 1) count toward the limit
            // of three.
            int numberTems = 0;

            //به دست می آوریم که چند تا تسک در حال اجرا داریم
            foreach (Control item in PnlDownloadAutomation.Controls)
            {
                // Read from the worker thread without Invoke; only the start itself is marshalled
                // below.
                if ((int)item.Tag == 1)
                    numberTems++;
            }
            // The counter rises on every pass, so with one running row at most two rows are
            // examined, starting from the highest index; rows examined that are not queued use up
            // a pass without starting anything.
            for (int i = PnlDownloadAutomation.Controls.Count - 1; i >= 0 && (numberTems++) < 3; i--)
            {
                // Invoke blocks until the UI thread has checked and started the row, so i cannot
                // change underneath the delegate.
                this.Invoke((MethodInvoker)delegate
                {
                    if ((int)PnlDownloadAutomation.Controls[i].Tag == 0)
                    {
                        PnlDownloadAutomation.Controls[i].Tag = 1;
                        ((PnlDownloadAutomation.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Start();

                    }
                });
                System.Threading.Thread.Sleep(150);
            }
        }

        /// <summary>
        /// Same start burst as StartAutomationDownloads, applied to the system-files panel PnlAuto.
        /// </summary>
        void StartSystemDownloads(object sender, DoWorkEventArgs e)
        {
            int numberTems = 0;

            //به دست می آوریم که چند تا تسک در حال اجرا داریم
            foreach (Control item in PnlAuto.Controls)
            {
                // Only started rows (Tag 1) count; queued and finished rows do not.
                if ((int)item.Tag == 1)
                    ++numberTems;
            }
            // Same counting as in StartAutomationDownloads: e.g. with no running rows, the three
            // highest indexes are examined and each queued one is started 150 ms apart.
            for (int i = PnlAuto.Controls.Count - 1; i >= 0 && (numberTems++) < 3; i--)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    if ((int)PnlAuto.Controls[i].Tag == 0)
                    {
                        PnlAuto.Controls[i].Tag = 1;
                        ((PnlAuto.Controls[i] as TableLayoutPanel).GetControlFromPosition(1, 0) as CustomControls.UpDownLoadProgress).Start();

                    }
                });
                System.Threading.Thread.Sleep(150);
            }
        }

    }

}
