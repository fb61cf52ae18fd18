/*
 * Builds a printable table report from the rows and visible columns of a data grid. The user picks
 * columns, widths, title, orientation and options in a settings grid. The column list in
 * itemSaveDefualtReport is shared by the settings grid, through ParamsBindingSource, and by the
 * RDLC builders, which turn it into fields, column widths, three table rows and footer members.
 * Those fragments are put into an embedded RDLC template by text substitution and loaded into a
 * ReportViewer bound to the grid's view, or to a copy of its checked rows. Named layouts are
 * saved, loaded and deleted through a UserSetting object and listed in a combo over the table Dt.
 * Static helpers look for a report designer in the registry and can run its setup file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using MHMiddle;
using Types;

namespace BaseF2
{
    /// <summary>
    /// Passes the TData to frmBase. The constructor must receive a CustomGrid, because every
    /// builder reads the grid's columns, name and TagSaveColumn.
    /// </summary>
    public class frmDefaultReport : frmBase
    {
        /// <summary>
        /// Gives access to the middle layer for messages, session information, export rights and
        /// the server date.
        /// </summary>
        private TData pCustomData;
        /// <summary>
        /// Source grid. Its visible columns define the column list, its Name and TagSaveColumn key
        /// the saved layouts, and its column Tags supply number formats.
        /// </summary>
        private CustomGrid pcustomGrid;
        /// <summary>
        /// Rows the report shows. PrintReport binds this view to the dataset name the template
        /// declares.
        /// </summary>
        private DataView pdataView;
        /// <summary>
        /// Holds the working column list bound to the settings grid and the options written on
        /// save. LoadPrinterInstalled replaces its List with a fresh one from the grid.
        /// </summary>
        private DefualtReportSaveInfo itemSaveDefualtReport = new DefualtReportSaveInfo();
        /// <summary>
        /// Template text read once in the constructor. PrintReport substitutes into a copy and
        /// never changes this string, so every rebuild starts again from the original placeholders.
        /// </summary>
        private string XmlSchema = "";
        private string pFormName;
        /// <summary>
        /// Saved layouts for this form and grid. The code reads its ReportName, ReportId and
        /// XMLData columns.
        /// </summary>
        private DataTable Dt;
        /// <summary>
        /// Created in the Load handler, so saving, loading and deleting layouts work only once the
        /// form has loaded.
        /// </summary>
        private UserSetting DefualtReportBase;
        /// <summary>
        /// Binds Dt to the layout combo. Its Position and Find are used to reach the Dt row behind
        /// the current combo item.
        /// </summary>
        BindingSource ItemBindingSource = new BindingSource();
        PrinterSettings _PrinterSettings = new PrinterSettings();
        /// <summary>
        /// Serves both as the box where a new layout name is typed and as the list of saved
        /// layouts. Its Text becomes the saved report name.
        /// </summary>
        CustomComboBox cmbPrinter;
        /// <summary>
        /// Set only when the grid has checked rows. The form creates this table, so the close
        /// handler disposes it.
        /// </summary>
        private DataTable MemDT = null;
        /// <summary>
        /// Page size in centimetres. btnSetting_Click swaps these two values, so PaperWitth is the
        /// page dimension the width sums use.
        /// </summary>
        private double PaperWitth = 21.0;
        private double PaperHeight = 29.7;
        /// <summary>
        /// Page margins in centimetres. btnSetting_Click converts them to hundredths of an inch for
        /// the viewer's page settings.
        /// </summary>
        private double MargineRight = 0.5;
        private double MargineLeft = 0.5;
        private double MargineTop = 0.5;
        private double MargineButtom = 0.5;
        /// <summary>
        /// Subtracted once in GetRemainingSpace and twice in the BodyHeight value.
        /// </summary>
        private double NetMargineButtom = 0.2;
        /// <summary>
        /// Height in centimetres of the header row of the generated table.
        /// </summary>
        private double LogoHeight = 1.0;
        private double NetMargineTop = 0.5;
        private double NetMargineLeft = 0.5;
        /// <summary>
        /// Header cell font and colour, written into each header textbox by CompleteFontAndColor.
        /// </summary>
        private Font ReportTitleFOnt = new System.Drawing.Font("B Yekan", 9F, FontStyle.Bold);
        private Color ReportTitleForeColor = Color.Black;
        /// <summary>
        /// Font and colour of the detail and sum cells.
        /// </summary>
        private Font DetailFont = new Font("B Yekan", 8F);
        private Color DetailForeColor = Color.Black;
        /// <summary>
        /// Width in centimetres reserved for the row-number column. GetRemainingSpace multiplies it
        /// by 10 to get millimetres.
        /// </summary>
        private double HoghehHeaderColumen = 1.0;
        /// <summary>
        /// Chooses the template in the constructor and turns on the ReportDateTopDistance and
        /// HospitalPlace substitutions in PrintReport.
        /// </summary>
        private bool _IsForNet;
        /// <summary>
        /// Text that replaces HospitalPlace, used only with the template chosen by _IsForNet.
        /// </summary>
        private string _CustomText;
        private eSaveMode _SaveMode;
        /// <summary>
        /// Selects which of the three table rows CompleteDataFromRow builds, and with it the
        /// textbox name prefix, value, border and font.
        /// </summary>
        public enum eRowType
        {
            Header = 0, Detail = 1, Sum = 2
        }
        /// <summary>
        /// Current state of the layout commands. The SaveMode setter applies each value to the
        /// combo and the command buttons.
        /// </summary>
        public enum eSaveMode { Inserting, Browse }
        /// <summary>
        /// Inserting clears the name and lets a new name be typed. Browse restricts the combo to
        /// existing layouts and enables Delete and New.
        /// </summary>
        private eSaveMode SaveMode
        {
            get
            {
                return _SaveMode;
            }
            set
            {
                if (value == eSaveMode.Inserting)
                {
                    cmbPrinter.Text = string.Empty;
                    cmbPrinter.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
                    btnDeleteDefualtRepot.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    btnNewDefualtReport.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                    // Save stays enabled in both modes. In Inserting it stores the typed name as a
                    // new layout.
                    btnSaveDefualtRepoer.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
                else if (value == eSaveMode.Browse)
                {
                    cmbPrinter.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
                    btnDeleteDefualtRepot.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    btnNewDefualtReport.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                    btnSaveDefualtRepoer.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }

        #region Constractor 
        /// <summary>
        /// Order matters here. The grid is taken first, then the report rows, then the column list
        /// built from those rows, and last the template text. The layout list is loaded later, in
        /// the Load handler.
        /// </summary>
        public frmDefaultReport(TData FData_, object customGrid_, string FormName_, bool IsForNet, string CustomText)
            : base(FData_)
        {
            InitializeComponent();
            pCustomData = FData_;

            // The argument is still cast after the warning.
            if (!(customGrid_ is CustomGrid))
                MessageBox.Show("شيء چاپ قابل قبولي مشخص نشده است");
            pcustomGrid = (CustomGrid)customGrid_;

            // Whether the viewer offers export depends on the session user's UserCanExport right.
            rptDefaultS_RDLC.ShowExportButton = pCustomData.MiddleLayer.GetSessionInfo(pCustomData.SessionId).UserCanExport;


            #region GetParameters

            // When the grid has checked rows, only those rows are copied into MemDT and reported.
            // Otherwise the grid's whole view is used.
            if (pcustomGrid.gridMain.HasCheckedRows)
            {
                // CopyToDataTable needs at least one row, and the HasCheckedRows test assures one
                // is selected. The new table holds copies of the values, so the report rows do not
                // follow later edits in the grid.
                MemDT = pcustomGrid.GetSelectedDataRow().CopyToDataTable();
                pdataView = MemDT.DefaultView;
            }
            else
                pdataView = pcustomGrid.GetDatView();

            #endregion GetParameters


            // This must run after pdataView is set, because the column list is built from the
            // columns of the view's table.
            itemSaveDefualtReport.List = GetListColData(pcustomGrid);

            // ListChanged events from this binding source drive OnChangeCol, which keeps positions
            // and widths up to date while the user edits the settings grid.
            ParamsBindingSource.DataSource = itemSaveDefualtReport.List;




            pFormName = FormName_;

            _IsForNet = IsForNet;
            _CustomText = CustomText;

            #region XML ReadAll

            TextReader tr;
            // The flag selects which embedded RDLC template is filled. Only that template gets the
            // HospitalPlace and ReportDateTopDistance substitutions.
            if (IsForNet)
                tr = new StringReader(BaseF2.Properties.Resources.RdlcReport_Net.ToString());
            else
                tr = new StringReader(BaseF2.Properties.Resources.RdlcReport.ToString());

            // The whole template is read into memory. The reader is not needed afterwards.
            XmlSchema = tr.ReadToEnd();

            #endregion XML ReadAll


        }
        #endregion Constractor 



        #region Install
        /// <summary>
        /// Looks for either of two ReportDesigner registry keys under the local machine hive.
        /// Either key counts as installed.
        /// </summary>
        static bool IsVQReportInstalled()
        {
            // An empty machine name makes OpenRemoteBaseKey open the local registry, so the check
            // runs against this machine.
            using (RegistryKey localKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, string.Empty))
                if (localKey != null)
                {
                    // Only the existence of the key is tested. Its values are not read.
                    var reg = localKey.OpenSubKey(@"Software\Microsoft\VisualStudio\10.0\ReportDesigner\70873D1B-221C-4C79-98F0-D7A0BF3A38B6");
                    if (reg == null)
                        reg = localKey.OpenSubKey(@"Software\Microsoft\VisualStudio\10.0\ReportDesigner\72BF5F8C-B7C9-4B36-AF21-01E3A42FA913");
                    if (reg != null)
                        return true;
                }
            // Returns false when neither key exists.
            return false;
        }
        /// <summary>
        /// Returns null on success. A Tag of 1 marks a cancellation by the user, which Install does
        /// not report as an error.
        /// </summary>
        static Types.CustomException InstallVQReport(DataApp.TData FData)
        {
            // Stays null on success. InstallVQReport returns this value to Install.
            Types.CustomException ceErrorMessage = null;
            bool IsExist = true;
            string setupfilePath = "";
            // A value of 0 marks a real error, which Install shows to the user. The cancel paths
            // set 1 just before they throw, so the catch block can copy it into the exception's
            // Tag.
            int ErrorTag = 0;
            try
            {
                // 1-Find file
                DirectoryInfo dirinfo = new DirectoryInfo(FData.ErpPath_EndedWithSlash);
                // The setup file is looked for by name, without regard to case, in the application
                // folder. If the folder cannot be read, GetFiles throws, and the catch block
                // reports it as an error with tag 0.
                if (dirinfo == null)
                    IsExist = false;
                else if (!dirinfo.GetFiles().Any(a => a.Name.ToLower() == "vqreport.exe"))
                    IsExist = false;
                // 2-Select console exist from local
                if (!IsExist)
                {
                    // When no setup file is found, the user chooses between searching for a file
                    // by hand and cancelling the setup.
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("خطا: لطفا نسخه قديمي و قابل دسترس نرم افزار گزار ساز را جستجو کنيد"))
                    {
                        // The dialog has no filter. The file chosen is checked by its version
                        // resource below.
                        OpenFileDialog IFindRepo = new OpenFileDialog();
                        if (IFindRepo.ShowDialog() == DialogResult.OK)
                        {
                            setupfilePath = IFindRepo.FileName;
                            // 3-Validate selected file

                            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(setupfilePath);
                            // A file chosen by hand is accepted only if its version resource gives
                            // console.exe as its original file name.
                            if (fvi.OriginalFilename.ToLower() != "console.exe")
                            {
                                // Rejects the chosen file. The catch block prefixes this text, and
                                // tag 0 makes Install show it.
                                throw new Exception("فايل انتخابي مجاز نمي باشد");
                            }

                        }
                        else
                        {
                            // Closing the file dialog without a choice counts as a cancellation.
                            ErrorTag = 1;
                            throw new Exception("جستجوي فايل توسط کاربر لغو شد");

                        }
                    }
                    else
                    {
                        // Answering no to the search question also counts as a cancellation, so no
                        // error is shown.
                        ErrorTag = 1;
                        throw new Exception("نصب برنامه لغو شد");
                    }
                }
                else
                    setupfilePath = FData.ErpPath_EndedWithSlash + "VQReport.exe";
                // 4-Install Setup
                Process p = Process.Start(setupfilePath);
                p.StartInfo.UseShellExecute = false;
                // The call blocks until the setup process exits.
                p.WaitForExit();
            }
            catch (Exception ex)
            {
                // Every failure, including a cancellation, becomes a CustomException whose text is
                // a fixed prefix followed by the exception message.
                ceErrorMessage = new Types.CustomException("خطاي اجراي نصب برنامه" + ex.Message);
                ceErrorMessage.Tag = ErrorTag;
            }
            return ceErrorMessage;
        }

        /// <summary>
        /// Returns true when the designer is already present, or after a setup run finished without
        /// error. In the second case the user is asked to run the report again.
        /// </summary>
        public static bool Install(DataApp.TData FData)
        {
            // Stays false when the user declines the setup or the setup fails.
            bool result = false;
            if (!IsVQReportInstalled())
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("نرم افزار گزارش ساز يافت نشد کليد بلي جهت جستجو ونصب نرم افزار گزار ساز فشار دهيد"))
                {
                    // Runs the setup and blocks until it exits.
                    Types.CustomException ce = InstallVQReport(FData);
                    if (ce != null)
                    {
                        // Errors tagged 1 are cancellations and are not shown. Everything else is
                        // shown to the user.
                        if (Types.CustomExtensions.ToInt(ce.Tag, 0) == 0)
                            FData.MiddleLayer.MessageCenter.ShowMessage(ce.Message);

                    }
                    else
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("لطفا پس از پايان نصب اين گزارش دوباره اجرا شود");

                        // A successful setup run returns true even though the report itself does
                        // not run now.
                        result = true;
                    }
                }
            }
            else
                result = true;
            // Returns true only when the designer is already present or the setup finished without
            // error.
            return result;
        }

        #endregion

        #region Events  
        /// <summary>
        /// Runs once the form opens. It creates the settings object that the layout methods depend
        /// on, fills the layout combo and then puts the commands into Inserting mode.
        /// </summary>
        private void frmTotal_Load(object SENDER_, EventArgs e_)
        {
            rptDefaultS_RDLC.RefreshReport();
            // Must come before LoadDefualtRepot, which calls through this object.
            DefualtReportBase = new UserSetting(pCustomData.MiddleLayer);
            LoadDefualtRepot();
            // The form opens ready to save a new layout, even when saved layouts were loaded.
            SaveMode = eSaveMode.Inserting;
        }

        /// <summary>
        /// Fetches the layouts saved for this session, form name, grid name and TagSaveColumn, and
        /// binds them to the combo.
        /// </summary>
        private void LoadDefualtRepot()
        {
            string errorMSG = string.Empty;
            // LoadDefualtRepot replaces Dt through its out parameter, so the earlier table is only
            // cleared, not reused.
            if (Dt == null)
                Dt = new DataTable();
            else
                Dt.Clear();

            // On error the message is shown, but binding still goes ahead with whatever table the
            // call returned.
            Types.CustomException ex = DefualtReportBase.LoadDefualtRepot(pCustomData.SessionId, pFormName,
                pcustomGrid.Name, pcustomGrid.TagSaveColumn, out Dt);

            if (ex != null)
                pCustomData.MiddleLayer.MessageCenter.ShowMessage("در اجراي عمليات خطايي روي داده است" + Environment.NewLine + ex.Message, false);

            ItemBindingSource.DataSource = Dt;
            // The combo shows ReportName and returns ReportId as its value. Delete and
            // cmbPrinter_SelectedItemChanged rely on that value.
            cmbPrinter.DataSource = ItemBindingSource;
            cmbPrinter.DisplayMember = "ReportName";
            cmbPrinter.ValueMember = "ReportId";
        }


        /// <summary>
        /// The date printed on the report comes from the server's clock, not the local one.
        /// </summary>
        private string GetLastDateTimeServer()
        {
            BaseOperationClass.System.SysValue item_ = new BaseOperationClass.System.SysValue(pCustomData.MiddleLayer);
            return item_.GetServerDateTime(pCustomData.SessionId);
        }


        /// <summary>
        /// Rebuilds the preview from the current settings in these steps: check that a column is
        /// selected, fill the page placeholders, build and insert the four table fragments, set
        /// orientation, load the definition, then bind the data and refresh.
        /// </summary>
        private void PrintReport()
        {
            // With no column selected there would be no table cells, so the method stops here and
            // the previous preview stays on screen.
            if (itemSaveDefualtReport.List.Any(a => a.Selected == true) == false)
            {
                pCustomData.MiddleLayer.MessageCenter.ShowMessage(" فيلدي انتخاب نشده است");
                return;
            }
            PageSettings settting = _PrinterSettings.DefaultPageSettings;
            // ResetBindings raises a Reset ListChanged event, which OnChangeCol ignores.
            // UpdateData then commits any open cell edit in the settings grid, so the list read
            // below holds the latest values.
            ParamsBindingSource.ResetBindings(false);
            mGridEXComdefualtInfolist.UpdateData();
            string ErrorMsg = string.Empty;
            // The template is filled by plain text substitution, so every occurrence of each
            // placeholder word in the RDLC text is replaced, including occurrences inside longer
            // placeholder names.
            string SchemaOuput = XmlSchema.Replace("ReportTitle", System.Security.SecurityElement.Escape(txtReportTitle.Text));
            // ReportDateTopDistance has to be replaced before ReportDate, which is its prefix. The
            // other order would replace part of the longer placeholder. In portrait the value is
            // 21.0 - 0.5 - 0.5 = 20.
            if (_IsForNet)
                SchemaOuput = SchemaOuput.Replace("ReportDateTopDistance", Convert.ToString(PaperWitth - MargineLeft - MargineRight));
            SchemaOuput = SchemaOuput.Replace("ReportDate", GetLastDateTimeServer());
            // The branch short cut comes from the current session's information.
            SchemaOuput = SchemaOuput.Replace("Branchname", pCustomData.MiddleLayer.GetSession(pCustomData.SessionId).SessionInformation.PlaceShortCut);
            SchemaOuput = SchemaOuput.Replace("PageWidth", Convert.ToString(PaperHeight));
            SchemaOuput = SchemaOuput.Replace("PageHeight", Convert.ToString(PaperWitth));
            // Sizes here are in centimetres. For portrait paper this is 21.0 - 0.5 - 0.5 - 2 * 0.2
            // = 19.6.
            SchemaOuput = SchemaOuput.Replace("BodyHeight", Convert.ToString(PaperWitth - MargineLeft - MargineRight - 2 * NetMargineButtom));
            // For portrait paper the footer position is 21.0 - 0.5 - 0.5 - 14 = 6.0 cm.
            SchemaOuput = SchemaOuput.Replace("FooterPosition", Convert.ToString(PaperWitth - MargineLeft - MargineRight - 14));
            if (_IsForNet)
            {
                SchemaOuput = SchemaOuput.Replace("HospitalPlace", _CustomText);
            }
            string ColHederOutPut = string.Empty;
            // The field list declares every grid column, so expressions in the body cells can
            // refer to any selected field.
            if (!Complete_Data_For_Header_Row(out ColHederOutPut, out ErrorMsg))
            {
                MessageBox.Show("خطا درتهيه گزارش" + ErrorMsg);
                return;
            }
            // The field list, column widths, body cells and footer members must all describe the
            // same columns, or the generated RDLC will not load. Each step returns early, leaving
            // the previous preview in place, if its fragment cannot be built.
            SchemaOuput = SchemaOuput.Replace("CurrentHeaderRowReportInfo", ColHederOutPut);

            string HederOutPut = string.Empty;
            if (!Complete_Header_Group_Row(out HederOutPut, out ErrorMsg))
            {
                MessageBox.Show("خطا درتهيه گزارش" + ErrorMsg);
                return;
            }
            SchemaOuput = SchemaOuput.Replace("CurrentHeaderGroupRowReportInfo", HederOutPut);

            string BodyOutPut = string.Empty;
            if (!Complete_Body_Details_Row(out BodyOutPut, out ErrorMsg))
            {
                MessageBox.Show("خطا درتهيه گزارش" + ErrorMsg);
                return;
            }
            SchemaOuput = SchemaOuput.Replace("CurrentBodyRowReportInfo", BodyOutPut);

            string FooterOutPut = string.Empty;
            if (!Complete_Footer_Total_Row(out FooterOutPut, out ErrorMsg))
            {
                MessageBox.Show("خطا درتهيه گزارش" + ErrorMsg);
                return;
            }
            SchemaOuput = SchemaOuput.Replace("CurrentFooterRowReportInfo", FooterOutPut);


            // Orientation follows the radio buttons. Anything other than portrait is treated as
            // landscape.
            if (radioBtnVerticalReport.Checked == false)
            {
                settting.Landscape = true;
            }
            else
            {
                settting.Landscape = false;
            }

            byte[] byte_xml = new byte[0];
            // The RDLC text is encoded as UTF-8, so captions and titles in any script keep their
            // characters when the viewer reads the stream.
            byte_xml = Encoding.UTF8.GetBytes(SchemaOuput);
            MemoryStream stream = new MemoryStream(byte_xml);


            // The definition is read from the stream during this call, which is why the stream can
            // be disposed once the report has been refreshed.
            rptDefaultS_RDLC.LocalReport.LoadReportDefinition(stream);

            // The dataset name must match the one declared in the embedded RDLC template. The view
            // is either the grid's own view or the copy of its checked rows.
            ReportDataSource s = new ReportDataSource("DataConTainer", pdataView);
            // Clearing first leaves exactly one data source, under the name the template expects,
            // however often the preview is rebuilt.
            rptDefaultS_RDLC.LocalReport.DataSources.Clear();
            rptDefaultS_RDLC.LocalReport.DataSources.Add(s);

            rptDefaultS_RDLC.RefreshReport();

            stream.Dispose();



        }

        /// <summary>
        /// Handles the command bar. The clicked command is compared by reference against the four
        /// known commands, and any other command does nothing.
        /// </summary>
        private void b_Click_c(object SENDER_, Janus.Windows.UI.CommandBars.CommandEventArgs e_)
        {
            if (e_.Command == cmdPrintDefaultReport)
            {
                PrintReport();
            }
            else if (e_.Command == btnSaveDefualtRepoer)
            {
                // Saving also rebuilds the preview and reloads the layout list.
                SaveDefualtRepotServer();
            }
            else if (e_.Command == btnNewDefualtReport)
            {
                SaveMode = eSaveMode.Inserting;
                cmbPrinter.Text = string.Empty;
            }
            else if (e_.Command == btnDeleteDefualtRepot)
            {
                if (pCustomData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آيا مايل به حذف اين مورد مي باشيد"))
                {
                    // When nothing is selected, ToInt returns 0, and that id goes to
                    // DeleteUserSetting.
                    Types.CustomException ce = DefualtReportBase.DeleteUserSetting(pCustomData.SessionId, Types.CustomExtensions.ToInt(cmbPrinter.SelectedValue, 0));
                    if (ce != null)
                        pCustomData.MiddleLayer.MessageCenter.ShowMessage(ce.Message, false);
                    else
                    {
                        // The form is reset before the deleted row is removed, using the position
                        // of the row that is still current.
                        LoadPrinterInstalled();
                        // The row is deleted locally and committed, so the combo matches the
                        // server without reloading it.
                        Dt.Rows[ItemBindingSource.Position].Delete();
                        // AcceptChanges removes the deleted row from Dt for good, so the combo no
                        // longer lists it.
                        Dt.AcceptChanges();

                        // An empty name together with Inserting mode leaves the form ready for a
                        // new layout.
                        cmbPrinter.Text = string.Empty;
                        SaveMode = eSaveMode.Inserting;
                    }

                }
            }
        }

        private double MillimetersToInches(double Millimeters)
        {
            // Margins are multiplied by 0.393701 and then by 100, because page settings use
            // hundredths of an inch. A margin of 0.5 gives (int)(0.1968505 * 100) = 19.
            return Millimeters * 0.393701;
        }

        /// <summary>
        /// Wired to the portrait radio button's CheckedChanged. Choosing either orientation changes
        /// that button's state, so this runs for both choices.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Landscape swaps the paper sizes, so PaperWitth stays the page dimension used for
            // layout sums: 29.7 in landscape, 21.0 in portrait.
            if (radioBtnHorizontalReport.Checked == true)
            {

                PaperHeight = 21.0;
                PaperWitth = 29.7;
                // The new page settings start from the viewer's printer settings. Orientation and
                // margins are then applied to the viewer's own print layout.
                PageSettings ps = new PageSettings(rptDefaultS_RDLC.PrinterSettings);
                ps.Landscape = true;
                ps.Margins.Bottom = (int)(MillimetersToInches(MargineButtom) * 100);
                ps.Margins.Left = (int)(MillimetersToInches(MargineLeft) * 100);
                ps.Margins.Right = (int)(MillimetersToInches(MargineRight) * 100);
                ps.Margins.Top = (int)(MillimetersToInches(MargineTop) * 100);
                rptDefaultS_RDLC.SetPageSettings(ps);

            }
            else if (radioBtnVerticalReport.Checked == true)
            {
                PaperHeight = 29.7;
                PaperWitth = 21.0;
                PageSettings ps = new PageSettings(rptDefaultS_RDLC.PrinterSettings);
                ps.Landscape = false;
                ps.Margins.Bottom = (int)(MillimetersToInches(MargineButtom) * 100);
                ps.Margins.Left = (int)(MillimetersToInches(MargineLeft) * 100);
                ps.Margins.Right = (int)(MillimetersToInches(MargineRight) * 100);
                ps.Margins.Top = (int)(MillimetersToInches(MargineTop) * 100);
                rptDefaultS_RDLC.SetPageSettings(ps);

            }

            // Widths are recalculated for the new paper size before the preview is rebuilt. With
            // nothing selected, the preview is not rebuilt.
            if (itemSaveDefualtReport.List.Any(a => a.Selected == true))
            {
                // The width rebalance runs before the grid is rebound, so the rebound grid and the
                // rebuilt preview show the widths for the new paper size.
                DataTable_FillGroupCol();
                ParamsBindingSource.ResetBindings(false);
                mGridEXComdefualtInfolist.DataSource = ParamsBindingSource;
                PrintReport();
            }

        }


        /// <summary>
        /// Called for every change in the column list. An ItemChanged event is routed by the grid's
        /// current column, so the column being edited must also be the current column in the
        /// settings grid.
        /// </summary>
        private void OnChangeCol(object SENDER_,
        System.ComponentModel.ListChangedEventArgs e_)
        {
            if (e_.ListChangedType == ListChangedType.ItemChanged)
            {
                if (mGridEXComdefualtInfolist.RootTable.Columns[mGridEXComdefualtInfolist.Col].DataMember == "Selected")
                {
                    // The changed item is taken from the binding position, not from the event's
                    // index, so the current row must be the edited one.
                    bool IsSelected = itemSaveDefualtReport.List[ParamsBindingSource.Position].Selected;
                    Grid_SelectedColum(IsSelected);
                }
                else if (mGridEXComdefualtInfolist.RootTable.Columns[mGridEXComdefualtInfolist.Col].DataMember == "Width" ||
                    mGridEXComdefualtInfolist.RootTable.Columns[mGridEXComdefualtInfolist.Col].DataMember == "ChangeWidth")
                {
                    // Unselected columns drop back to width 0 and to automatic sizing, so they
                    // take no space from the page.
                    foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in itemSaveDefualtReport.List.Where(a => a.Selected == false))
                    {
                        item.Width = 0;
                        item.ChangeWidth = false;
                    }
                    var temp = GetRemainingSpace();
                    // The query is deferred, so Count() runs it again on each pass. The result
                    // stays the same because the loop keeps ChangeWidth false.
                    var LstNoChangeWidth = itemSaveDefualtReport.List.Where(a => a.Selected == true && a.ChangeWidth == false);
                    foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in LstNoChangeWidth)
                    {
                        // The remaining space is split evenly over the automatic columns, in
                        // millimetres. For example, 18.8 cm shared by 3 columns gives round(188 /
                        // 3) = 63 each. DataTable_FillGroupCol then absorbs the rounding.
                        item.Width = (int)Math.Round((temp * 10) / LstNoChangeWidth.Count());
                        item.ChangeWidth = false;
                    }
                    // Absorbs the rounding left by the even split, so the automatic columns fill
                    // the page budget.
                    DataTable_FillGroupCol();
                    ParamsBindingSource.ResetBindings(false);
                }

            }
        }

        /// <summary>
        /// Handles a finished cell edit in the settings grid. The row is found through the binding
        /// position.
        /// </summary>
        private void mGridEXComdefualtInfolist_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column == mGridEXComdefualtInfolist.RootTable.Columns["Width"])
            {
                // A width typed by the user marks the column as fixed, so the automatic
                // redistribution leaves it alone.
                itemSaveDefualtReport.List[ParamsBindingSource.Position].ChangeWidth = true;
            }
            else if (e.Column == mGridEXComdefualtInfolist.RootTable.Columns["HasSummary"])
            {
                // The cell edit is mirrored by flipping the flag, so every change in this cell
                // inverts HasSummary.
                itemSaveDefualtReport.List[ParamsBindingSource.Position].HasSummary = !itemSaveDefualtReport.List[ParamsBindingSource.Position].HasSummary;
            }
        }

        /// <summary>
        /// Builds one Field element for each entry in the column list. On any exception it returns
        /// false and puts the message in outMsg, and PrintReport then stops.
        /// </summary>
        private bool Complete_Data_For_Header_Row(out string XmlResult, out string outMsg)
        {
            bool result = true;
            outMsg = string.Empty;
            XmlResult = string.Empty;
            StringBuilder sb = new StringBuilder("");
            // Placeholders: {0} and {1} both get the FieldName, so the field is named after the
            // data column it reads, and {2} gets the CLR type name.
            string FieldRow = @"<Field Name=""{0}"">
				  <DataField>{1}</DataField>
				  <rd:TypeName>{2}</rd:TypeName>
				</Field>";
            try
            {
                // Every grid column is declared as a field, selected or not. Only selected columns
                // get cells, so field declarations never limit which columns can be chosen later.
                foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in itemSaveDefualtReport.List)
                {
                    // Type.ToString gives the full type name, for example System.Decimal. An entry
                    // with a null Type makes this throw, and the method then returns false.
                    sb.AppendLine(string.Format(FieldRow, item.FieldName, item.FieldName, item.Type.ToString()));
                }
                XmlResult = sb.ToString();
            }
            catch (Exception ex)
            {
                result = false;
                outMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Writes one TablixColumn width for each selected column, plus the row-number column when
        /// that is switched on.
        /// </summary>
        private bool Complete_Header_Group_Row(out string XmlResult, out string outMsg)
        {
            bool result = true;
            XmlResult = string.Empty;
            outMsg = string.Empty;
            StringBuilder sb = new StringBuilder("");
            // Widths are kept in millimetres. Dividing by 10 gives the centimetres RDLC expects,
            // for example 63 becomes 6.3cm.
            string TableColumnWidth = "<TablixColumn><Width>{0}cm</Width></TablixColumn>";
            // Columns go out by descending position, so the first column ticked comes last. For
            // positions 1, 2 and 3 the order is 3, 2, 1. int.Parse throws on an empty pos, which
            // makes the method return false.
            IOrderedEnumerable<DefualtReportSaveInfo.DefualtRepoertColumnInfo> SelectedColumns
                = itemSaveDefualtReport.List.Where(a => a.Selected == true).OrderByDescending(a => int.Parse(a.pos));
            try
            {
                foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in SelectedColumns)
                    sb.AppendLine(string.Format(TableColumnWidth, item.Width / 10));
                if (chkInsertRow.Checked)
                    sb.AppendLine(string.Format(TableColumnWidth, 1.5));
                XmlResult = sb.ToString();
            }
            catch (Exception ex)
            {
                result = false;
                outMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds the header, detail and sum rows. In each row the cells follow the same column
        /// order as the width list, and the counts must match, or the definition will not load.
        /// </summary>
        private bool Complete_Body_Details_Row(out string XmlResult, out string outMsg)
        {
            bool result = true;
            XmlResult = string.Empty;
            outMsg = string.Empty;
            StringBuilder sb = new StringBuilder("");
            try
            {
                sb.AppendLine("<TablixRows>");
                // The three tablix rows are the header, the detail and the sum row. Their heights
                // come from LogoHeight, NetMargineLeft and NetMargineTop, which are 1.0, 0.5 and
                // 0.5 cm.
                for (int i = 1; i <= 3; i++)
                {
                    sb.AppendLine("<TablixRow>");
                    if (i == 1) sb.AppendLine("<Height>" + Convert.ToString(LogoHeight) + "cm</Height>");
                    else if (i == 2) sb.AppendLine("<Height>" + Convert.ToString(NetMargineLeft) + "cm</Height>");
                    else if (i == 3) sb.AppendLine("<Height>" + Convert.ToString(NetMargineTop) + "cm</Height>");
                    sb.AppendLine("<TablixCells>");
                    sb.AppendLine("");
                    // Uses the same filter and descending order as Complete_Header_Group_Row, so
                    // each cell lines up with its width.
                    foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in itemSaveDefualtReport.List.Where(a => a.Selected == true).OrderByDescending(a => int.Parse(a.pos)))
                    {
                        if (i == 1)
                            sb.AppendLine(CompleteDataFromRow(item.FieldName, item.Caption, eRowType.Header, false, item.Type, false));
                        else if (i == 2)
                            sb.AppendLine(CompleteDataFromRow(item.FieldName, item.Caption, eRowType.Detail, false, item.Type, false));
                        else if (i == 3)
                            sb.AppendLine(CompleteDataFromRow(item.FieldName, item.Caption, eRowType.Sum, false, item.Type, item.HasSummary));
                    }

                    // Row-number cells come after the data cells in every row, matching the extra
                    // width appended last.
                    if (chkInsertRow.Checked)
                    {
                        if (i == 1)
                            sb.AppendLine(CompleteDataFromRow("columnNoCaption", "ردیف", eRowType.Header, true, typeof(string), false));
                        else if (i == 2)
                            sb.AppendLine(CompleteDataFromRow("columnNoDetail", "ردیف", eRowType.Detail, true, typeof(string), false));
                        else if (i == 3)
                            sb.AppendLine(CompleteDataFromRow("columnNoSum", "ردیف", eRowType.Sum, true, typeof(string), false));
                    }
                    sb.AppendLine("</TablixCells>");
                    sb.AppendLine("</TablixRow>");
                }
                sb.AppendLine("</TablixRows>");
                XmlResult = sb.ToString();
            }
            catch (Exception ex)
            {
                result = false;
                outMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds the column-hierarchy members. Only their number matters, so the selected columns
        /// are not sorted here.
        /// </summary>
        private bool Complete_Footer_Total_Row(out string XmlResult, out string outMsg)
        {
            bool result = true;
            outMsg = string.Empty;
            XmlResult = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                // One empty member is written per selected column, plus one for the row-number
                // column, so the count matches the TablixColumn list.
                IEnumerable<DefualtReportSaveInfo.DefualtRepoertColumnInfo> SelectedColumns = itemSaveDefualtReport.List.Where(a => a.Selected == true);
                foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in SelectedColumns)
                {
                    sb.AppendLine("<TablixMember />");
                }

                if (chkInsertRow.Checked)
                    sb.AppendLine("<TablixMember />");
                XmlResult = sb.ToString();
            }
            catch (Exception ex)
            {
                result = false;
                outMsg = ex.Message;
            }
            return result;
        }


        /// <summary>
        /// Builds a fresh, unselected column entry for every data column of the report view that a
        /// visible grid column is bound to. Entries keep the table's column order.
        /// </summary>
        private List<DefualtReportSaveInfo.DefualtRepoertColumnInfo> GetListColData(CustomGrid TotalGridEX)
        {
            List<DefualtReportSaveInfo.DefualtRepoertColumnInfo> list = new List<DefualtReportSaveInfo.DefualtRepoertColumnInfo>();
            int i = 1;
            // A data column appears in the list only if the grid has a visible column bound to it,
            // matched without regard to case. A blank caption falls back to the DataMember.
            foreach (DataColumn dc in pdataView.Table.Columns)
            {
                // When more than one visible grid column matches, the first one found is used.
                GridEXColumn cEX = TotalGridEX.gridMain.RootTable.Columns.Cast<GridEXColumn>().Where(a => a.DataMember.ToLower() == dc.ColumnName.ToLower()
                    && a.Visible == true).FirstOrDefault();
                if (cEX != null)
                {
                    DefualtReportSaveInfo.DefualtRepoertColumnInfo item = new DefualtReportSaveInfo.DefualtRepoertColumnInfo();
                    item.Selected = false;
                    item.Row = i;
                    // Convert.ToString turns a null caption into an empty string, so a null
                    // caption also falls back to the DataMember.
                    item.Caption = (Convert.ToString(cEX.Caption) == "") ? cEX.DataMember : cEX.Caption;
                    item.Width = 0;
                    item.font = new Font("B Yekan", 8.25F);
                    item.FieldName = cEX.DataMember;
                    // The type comes from the grid column. It later picks the number format and
                    // the field's type name.
                    item.Type = cEX.Type;
                    item.ChangeWidth = false;
                    // An empty pos means the column is not selected. Grid_SelectedColum assigns a
                    // number when it is ticked.
                    item.pos = "";
                    item.HasSummary = false;
                    // Row numbers count only the columns that were added, starting at 1.
                    i++;
                    list.Add(item);
                }
            }
            return list;
        }
        #endregion Events   
        /// <summary>
        /// Closes the gap between the page budget and the sum of automatic widths. Widths fixed by
        /// hand stay as they are.
        /// </summary>
        private void DataTable_FillGroupCol()
        {
            // The budget is in millimetres. For portrait paper with the row-number column: (21.0 -
            // 0.5 - 0.5 - 0.2 - 1.0) * 10 = 188.
            double TotalWidth = GetRemainingSpace() * 10;
            // The sum uses the same filter as LstNoChangeWidth below, so only columns this method
            // may change are counted.
            double SumWidth = itemSaveDefualtReport.List.Where(a => a.Selected == true && a.ChangeWidth == false).Sum(a => a.Width);
            IEnumerable<DefualtReportSaveInfo.DefualtRepoertColumnInfo> LstNoChangeWidth
                = itemSaveDefualtReport.List.Where(a => a.Selected == true && a.ChangeWidth == false);

            if (LstNoChangeWidth.Count() > 0)
            {
                // The target is one millimetre less than the budget. If automatic widths add up to
                // 180 out of 188, Difference is 7, and the first seven automatic columns each gain
                // 1 mm.
                int Difference = Convert.ToInt32(TotalWidth - SumWidth - 1);
                // The sign of the gap decides whether columns grow or shrink. When the gap is
                // already 0, the loop below does not run.
                int Step = Difference > 0 ? 1 : -1;
                // Widths change by 1 mm at a time, cycling through the automatic columns until the
                // gap is closed. A negative Difference shrinks them in the same way. Columns the
                // user sized by hand are never touched.
                while (Difference != 0)
                {
                    // The list is known to be non-empty, and each step moves Difference one unit
                    // toward 0, so the loop ends.
                    foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in LstNoChangeWidth)
                    {
                        item.Width = item.Width + Step;
                        Difference -= Step;
                        if (Difference == 0)
                            break;
                    }
                }
            }
        }

        #region XML Attributes
        /// <summary>
        /// Returns the XML for one TablixCell. The row type picks the textbox name, value,
        /// alignment and border. UseByDefault turns the cell into a row-number cell. HaveSummary
        /// turns on a Sum expression in the total row.
        /// </summary>
        private string CompleteDataFromRow(string FieldName, string Title, eRowType eRowType, bool UseByDefault, Type type, bool HaveSummary)
        {
            StringBuilder sb = new StringBuilder("");
            string fontStyle = string.Empty;
            string format = string.Empty;
            string errorMsg = string.Empty;
            // Placeholders: {0} is the value or expression, {1} the font style, {2} the format and
            // {3} the paragraph alignment.
            string paragraphs = @"<Paragraphs>
					<Paragraph>
					  <TextRuns>
						<TextRun>
						  <Value>{0}</Value>
						  <Style>
                              {1}
                              {2}
						  </Style>
						</TextRun>
					  </TextRuns>
					  <Style>
						<TextAlign>{3}</TextAlign>
					  </Style>
					</Paragraph>
				  </Paragraphs>";
            // Placeholder {0} takes the border style element. Padding is a fixed 0.5 mm on every
            // side.
            string style = @"<Style>
                      <Border>
                          {0}
                      </Border>
					  <PaddingLeft>0.5mm</PaddingLeft>
					  <PaddingRight>0.5mm</PaddingRight>
					  <PaddingTop>0.5mm</PaddingTop>
					  <PaddingBottom>0.5mm</PaddingBottom>
				  </Style>";

            sb.AppendLine("<TablixCell>");
            sb.AppendLine("<CellContents>");
            // The error outputs of the helper calls are not checked. A failed helper leaves
            // fontStyle or format empty, and the cell is still written.
            if (eRowType == eRowType.Header)
            {
                CompleteFontAndColor(ReportTitleFOnt, ReportTitleForeColor, out fontStyle, out errorMsg);
                // The prefixes Header_, ParameterId_ and Total_ keep the three textboxes of one
                // column apart, since textbox names must be unique within the report.
                sb.AppendLine("<Textbox Name=\"Header_" + FieldName + "\">");
            }
            else if (eRowType == eRowType.Detail)
            {
                CompleteFontAndColor(DetailFont, DetailForeColor, out fontStyle, out errorMsg);
                // A number format is added only for decimal, int, byte and double columns whose
                // grid column carries a FieldInfo tag.
                if (type == typeof(decimal) || type == typeof(int) || type == typeof(byte) || type == typeof(double))
                    CompleteTextAlig(FieldName, out format, out errorMsg);
                sb.AppendLine("<Textbox Name=\"ParameterId_" + FieldName + "\">");
            }
            else if (eRowType == eRowType.Sum)
            {
                CompleteFontAndColor(DetailFont, DetailForeColor, out fontStyle, out errorMsg);
                if (type == typeof(decimal) || type == typeof(int) || type == typeof(byte) || type == typeof(double))
                    CompleteTextAlig(FieldName, out format, out errorMsg);
                sb.AppendLine("<Textbox Name=\"Total_" + FieldName + "\">");
            }
            sb.AppendLine("<CanGrow>true</CanGrow>");
            sb.AppendLine("<KeepTogether>true</KeepTogether>");

            if (eRowType == eRowType.Header)
            {
                // Captions are escaped because they go into XML as text. Detail and sum values are
                // expressions built from field names and are not escaped.
                sb.AppendLine(string.Format(paragraphs, System.Security.SecurityElement.Escape(Title), fontStyle, "", "Center"));
                sb.AppendLine("<rd:DefaultName>Header_" + FieldName + "</rd:DefaultName>");
                // Header cells have a solid border whatever the options.
                sb.AppendLine(string.Format(style, "<Style>Solid</Style>"));
            }
            else if (eRowType == eRowType.Detail)
            {
                // The row-number column shows RowNumber(Nothing), which counts rows over the whole
                // dataset.
                if (UseByDefault)
                    sb.AppendLine(string.Format(paragraphs, "=RowNumber(Nothing)", fontStyle, "", "Center"));
                else
                    sb.AppendLine(string.Format(paragraphs, "=Fields!" + FieldName + ".Value", fontStyle, format, "Right"));

                if (UseByDefault)
                    sb.AppendLine("<rd:DefaultName>RowNo_" + FieldName + "</rd:DefaultName>");
                else
                    sb.AppendLine("<rd:DefaultName>ParameterId_" + FieldName + "</rd:DefaultName>");

                // The check box switches the detail cell borders between Solid and None.
                if (chkEvenRows.Checked)
                    sb.AppendLine(string.Format(style, "<Style>Solid</Style>"));
                else
                    sb.AppendLine(string.Format(style, "<Style>None</Style>"));
            }
            else if (eRowType == eRowType.Sum)
            {
                // A column is summed only when it has HasSummary and the total row is switched on.
                // Otherwise the cell stays empty but still exists, so the columns stay aligned.
                if (HaveSummary && chkShowTotalRow.Checked)
                    sb.AppendLine(string.Format(paragraphs, "=Sum(Fields!" + FieldName + ".Value)", fontStyle, format, "Center"));
                else
                    sb.AppendLine(string.Format(paragraphs, "", fontStyle, "", "Center"));
                sb.AppendLine("<rd:DefaultName>Total_" + FieldName + "</rd:DefaultName>");
                // Total cells have a double border.
                sb.AppendLine(string.Format(style, "<Style>Double</Style>"));
            }
            sb.AppendLine("</Textbox>");
            sb.AppendLine("</CellContents>");
            sb.AppendLine("</TablixCell>");

            return sb.ToString();
        }

        /// <summary>
        /// Builds a Format element, not an alignment. The grid column bound to FieldName is found
        /// without regard to case, and a format is made only when its Tag is a FieldInfo. In every
        /// other case format stays empty.
        /// </summary>
        private bool CompleteTextAlig(string FieldName, out string format, out string errorMsg)
        {
            bool Result = true;
            errorMsg = string.Empty;
            format = string.Empty;
            try
            {
                GridEXColumn col = pcustomGrid.gridMain.RootTable.Columns.OfType<GridEXColumn>().Where(a => a.DataMember.ToLower() == FieldName.ToLower()).FirstOrDefault();
                if (col != null && col.Tag != null && col.Tag is BaseOperationClass.TBaseOperation.FieldInfo)
                {
                    BaseOperationClass.TBaseOperation.FieldInfo info = col.Tag as BaseOperationClass.TBaseOperation.FieldInfo;
                    // For example, IsThreeDigit with FloatingCount 2 gives "#,0.##": digits
                    // grouped in thousands with up to two decimals. Without grouping it gives
                    // "#0.##".
                    string mask = info.IsThreeDigit ? "#,0." : "#0.";
                    // FloatingCount sets the number of optional decimal places. A count of 0
                    // leaves the mask ending in a dot, for example "#,0.".
                    mask += new string('#', (int)info.FloatingCount);
                    format = "<Format>" + mask + "</Format>";
                }
            }
            catch (Exception ex)
            {
                Result = false;
                errorMsg = ex.Message;
            }
            return Result;
        }

        /// <summary>
        /// Builds the text style elements from a font and colour. Only the name, size in points,
        /// bold weight and colour name are written, so italic and underline are dropped.
        /// </summary>
        private bool CompleteFontAndColor(Font font, Color color, out string styleXml, out string errorMsg)
        {
            bool Result = true;
            styleXml = string.Empty;
            errorMsg = string.Empty;
            StringBuilder sb = new StringBuilder("");
            try
            {
                // The colour is written only together with a font, so a null font leaves the text
                // style empty.
                if (font != null)
                {
                    sb.AppendLine("<FontFamily>" + font.Name + "</FontFamily>");
                    // Font.Size is in points here, so an 8-point font gives "8pt".
                    sb.AppendLine("<FontSize>" + Convert.ToString(font.Size) + "pt</FontSize>");
                    if (font.Bold)
                        sb.AppendLine("<FontWeight>Bold</FontWeight>");
                    // Color.Name gives a known colour name, for example Black, which the report
                    // accepts as a colour value.
                    sb.AppendLine("<Color>" + color.Name + "</Color>");
                }
                styleXml = sb.ToString();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                Result = false;
            }
            return Result;
        }
        #endregion XML Attributes
        /// <summary>
        /// Grid Write functions
        /// </summary>
        /// <param name="Trigger"></param>
        private void Grid_SelectedColum(bool Trigger)
        {
            // When a column is selected, positions 1 and 3 in use give the new column 4. When one
            // is deselected, the remaining 1 and 3 become 1 and 2.
            if (Trigger)
            {
                int WidthCol = 0;
                // A newly selected column gets the next position after the highest one in use, or
                // 1 if none is in use, so columns print in the order they were ticked.
                var ColCount = itemSaveDefualtReport.List.Where(a => a.pos != "")
                    .Select(a => new { pos = Convert.ToInt32(a.pos) });
                if (ColCount.Count() == 0)
                    WidthCol = 1;
                else
                    WidthCol = ColCount.Max(a => a.pos) + 1;
                // The entry is found through the binding position, so the current row must be the
                // one just ticked.
                itemSaveDefualtReport.List[ParamsBindingSource.Position].pos = WidthCol.ToString();
            }
            else
            {
                // When a column is deselected, its position is cleared and the remaining selected
                // columns are renumbered from 1 without gaps.
                foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo cEX in itemSaveDefualtReport.List.Where(a => a.Selected == false))
                    cEX.pos = "";
                IOrderedEnumerable<DefualtReportSaveInfo.DefualtRepoertColumnInfo> Result
                    = itemSaveDefualtReport.List.Where(a => a.Selected == true).OrderBy(a => int.Parse(a.pos));
                int counter = 1;
                foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in Result)
                {
                    item.pos = counter.ToString();
                    counter++;
                }
            }

        }

        /// <summary>
        /// Returns the centimetres left for automatic columns: page width minus both margins,
        /// NetMargineButtom, widths fixed by hand and the row-number reserve.
        /// </summary>
        private double GetRemainingSpace()
        {
            // Only widths fixed by hand count as used space. Automatic columns are sized from
            // whatever this method returns.
            double Result = itemSaveDefualtReport.List.Where(a => a.ChangeWidth == true).Sum(a => a.Width);
            // The reserve is 1.0 * 10 = 10 mm, which the division below brings back to 1 cm.
            if (chkInsertRow.Checked)
                Result = Result + (HoghehHeaderColumen * 10);
            // The result is in centimetres, while Result is summed in millimetres, hence the
            // division by 10.
            return (PaperWitth - MargineRight - MargineLeft - NetMargineButtom - Result / 10);
        }

        /// <summary>
        /// Wired to the row-number check box. Adding or removing that column changes the free
        /// space, so the automatic widths are rebalanced. With no column selected there is nothing
        /// to resize.
        /// </summary>
        private void TheWidthMustBeChanged(object sender, EventArgs e)
        {
            if (itemSaveDefualtReport.List.Any(a => a.Selected == true))
            {
                DataTable_FillGroupCol();
                ParamsBindingSource.ResetBindings(false);
            }

        }

        /// <summary>
        /// Saves the current settings as a layout named by the combo text, then reloads the layout
        /// list and switches to Browse mode. An empty name stops it before anything is saved.
        /// </summary>
        private void SaveDefualtRepotServer()
        {
            string ErrorMSG = string.Empty;
            if (cmbPrinter.Text == "")
            {
                pCustomData.MiddleLayer.MessageCenter.ShowMessage("نام گزارش را وارد نماييد");
                return;
            }

            // The preview is rebuilt before saving. If no column is selected, it only shows a
            // message and the save still continues.
            PrintReport();
            itemSaveDefualtReport.AlternativeRow = chkEvenRows.Checked;
            itemSaveDefualtReport.ControlName = pcustomGrid.Name;
            itemSaveDefualtReport.FormName = pFormName;
            itemSaveDefualtReport.InsertRow = chkInsertRow.Checked;
            // The combo text is saved as both the method name and the report name.
            itemSaveDefualtReport.MethodName = cmbPrinter.Text;
            itemSaveDefualtReport.TagSaveColumns = pcustomGrid.TagSaveColumn.Trim();
            // True means portrait. Loading applies the same meaning when it sets the radio
            // buttons.
            itemSaveDefualtReport.PaperType = radioBtnVerticalReport.Checked;
            itemSaveDefualtReport.ReportName = cmbPrinter.Text;
            itemSaveDefualtReport.ReportTitle = txtReportTitle.Text;
            itemSaveDefualtReport.SessionId = pCustomData.SessionId;
            itemSaveDefualtReport.UserId = pCustomData.MiddleLayer.GetSessionInfo(pCustomData.SessionId).UserId;
            itemSaveDefualtReport.ShowTotalRow = chkShowTotalRow.Checked;

            Byte[] Xml = new byte[0];
            // The layout is stored against the session's PlaceId as well as the user and grid keys
            // set above.
            Types.CustomException ErroMessage = DefualtReportBase.SaveDefualtRepot(itemSaveDefualtReport,
                (int)pCustomData.MiddleLayer.GetSessionInfo(pCustomData.SessionId).PlaceId, out Xml);
            // A failed save returns before the list is reloaded, so the combo and mode stay as
            // they were.
            if (ErroMessage != null)
            {
                pCustomData.MiddleLayer.MessageCenter.ShowMessage(ErroMessage.Message);
                return;
            }

            // Dt is cleared and then replaced by the out parameter, as in LoadDefualtRepot.
            Dt.Clear();
            ErroMessage = DefualtReportBase.LoadDefualtRepot(pCustomData.SessionId, pFormName,
                pcustomGrid.Name, pcustomGrid.TagSaveColumn.Trim(), out Dt);

            if (ErroMessage != null)
                pCustomData.MiddleLayer.MessageCenter.ShowMessage("در اجراي عمليات خطايي روي داده است" + Environment.NewLine + ErroMessage.Message, false);

            try
            {
                // The handler is detached while the combo is rebound, so reloading the saved list
                // does not also load a layout. The finally block makes sure it is attached again.
                cmbPrinter.SelectedItemChanged -= cmbPrinter_SelectedItemChanged;
                ItemBindingSource.DataSource = Dt;
                cmbPrinter.DataSource = ItemBindingSource;
                cmbPrinter.DisplayMember = "ReportName";
                cmbPrinter.ValueMember = "ReportId";
            }
            finally
            {
                cmbPrinter.SelectedItemChanged += cmbPrinter_SelectedItemChanged;
            }

            // Browse limits the combo to existing layouts and enables Delete and New.
            SaveMode = eSaveMode.Browse;

        }

        /// <summary>
        /// Runs after the form closes. Dropping the references lets the tables and settings objects
        /// be collected along with the form.
        /// </summary>
        private void frmDefualtReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // References are dropped on close. Only MemDT, which this form created, is cleared and
            // disposed.
            if (Dt != null)
            {
                Dt = null;

            }

            if (pdataView != null)
                pdataView = null;
            if (DefualtReportBase != null)
                DefualtReportBase = null;
            if (itemSaveDefualtReport != null)
                itemSaveDefualtReport = null;
            if (MemDT != null)
            {
                MemDT.Rows.Clear();
                MemDT.Dispose();
                MemDT = null;
            }
        }

        /// <summary>
        /// Returns the form to its defaults: a fresh unselected column list from the grid, no
        /// title, portrait, row numbers and borders on, and an empty preview.
        /// </summary>
        private void LoadPrinterInstalled()
        {
            itemSaveDefualtReport.List = GetListColData(pcustomGrid);
            ParamsBindingSource.DataSource = itemSaveDefualtReport.List;
            txtReportTitle.Text = string.Empty;
            // If this changes the portrait button, btnSetting_Click runs. The new list has nothing
            // selected, so it does not rebuild the preview.
            radioBtnVerticalReport.Checked = true;

            // Raises TheWidthMustBeChanged when the state changes. It does nothing, because no
            // column is selected yet.
            chkInsertRow.Checked = true;
            chkEvenRows.Checked = true;

            // With the data source removed, the refresh clears the previous layout from the
            // viewer.
            rptDefaultS_RDLC.LocalReport.DataSources.Clear();
            rptDefaultS_RDLC.RefreshReport();
        }

        private void cmbPrinter_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex -1 is raised while the text is cleared or the combo is rebound, so no
            // layout is loaded then.
            if (cmbPrinter.SelectedIndex == -1)
                return;
            // Switches to Browse before the reset, so Delete and New refer to the layout just
            // chosen.
            SaveMode = eSaveMode.Browse;
            // The column list and settings are reset first, so anything the saved layout does not
            // mention returns to its defaults.
            LoadPrinterInstalled();

            Types.DefualtReportSaveInfo objSaveDefualtReportInfo = new Types.DefualtReportSaveInfo();
            string Message = string.Empty;

            // The saved layout is looked up by ReportId in the loaded table and arrives as
            // serialized XML bytes.
            byte[] bytXmlData = (byte[])Dt.Rows[ItemBindingSource.Find(cmbPrinter.ValueMember, cmbPrinter.SelectedValue)]["XMLData"];

            // Turns the stored bytes back into a DefualtReportSaveInfo. On failure a general
            // message and the detailed message are shown, and the form keeps the defaults set by
            // LoadPrinterInstalled.
            if (!DefualtReportBase.CreateDefualtReportFromXML(bytXmlData, out objSaveDefualtReportInfo, out Message))
            {
                pCustomData.MiddleLayer.MessageCenter.ShowMessageError("در اجراي عمليات خطايي روي داده است");
                pCustomData.MiddleLayer.MessageCenter.ShowError(Message, DateTime.Now, 0, "95");
                return;
            }



            txtReportTitle.Text = objSaveDefualtReportInfo.ReportTitle;

            if (objSaveDefualtReportInfo.PaperType)
                radioBtnVerticalReport.Checked = true;
            else
                radioBtnHorizontalReport.Checked = true;

            chkEvenRows.Checked = objSaveDefualtReportInfo.AlternativeRow;
            chkShowTotalRow.Checked = objSaveDefualtReportInfo.ShowTotalRow;
            // These assignments can raise their check-box handlers. The column list is still
            // unselected at this point, so no widths are rebalanced.
            chkInsertRow.Checked = objSaveDefualtReportInfo.InsertRow;

            // Grid Janus Check Change
            Janus.Windows.GridEX.GridEXRow[] Rows = mGridEXComdefualtInfolist.GetRows();


            // Saved columns replace the live entries with the same FieldName. Saved columns no
            // longer present in the grid are appended to the list.
            foreach (DefualtReportSaveInfo.DefualtRepoertColumnInfo item in objSaveDefualtReportInfo.List)
            {
                int index = -1;
                IEnumerable<DefualtReportSaveInfo.DefualtRepoertColumnInfo> temp
                    = itemSaveDefualtReport.List.Where(a => a.FieldName == item.FieldName);
                if (temp.Count() > 0)
                {
                    index = itemSaveDefualtReport.List.IndexOf(temp.FirstOrDefault());
                    // The saved entry replaces the fresh one whole, bringing back its width,
                    // position, fixed-width flag and summary flag.
                    itemSaveDefualtReport.List[index] = item;
                    Janus.Windows.GridEX.GridEXRow Result
                        = Rows.Where(a => (a.DataRow as DefualtReportSaveInfo.DefualtRepoertColumnInfo).FieldName == item.FieldName).FirstOrDefault();
                    if (Result != null)
                    {
                        Result.BeginEdit();
                        Result.Cells["Selected"].Value = item.Selected;
                        Result.EndEdit();
                        // The handler is detached while the check state is set from the saved
                        // layout, so the change is not handled as if the user had clicked the row.
                        mGridEXComdefualtInfolist.RowCheckStateChanged -= gridEXExGridResult_RowCheckStateChanged;
                        Result.CheckState = (item.Selected == true) ? Janus.Windows.GridEX.RowCheckState.Checked : Janus.Windows.GridEX.RowCheckState.Unchecked;
                        mGridEXComdefualtInfolist.RowCheckStateChanged += gridEXExGridResult_RowCheckStateChanged;
                    }
                }
                else
                {
                    itemSaveDefualtReport.List.Add(item);
                }

            }

            // Puts the first row in the settings grid back as current after the rows were edited.
            if (mGridEXComdefualtInfolist.RowCount >= 1)
                mGridEXComdefualtInfolist.Row = 0;

            // Rebuilds the preview from the loaded layout. A layout with no selected column only
            // shows the no-field message.
            PrintReport();
        }

        private void gridEXExGridResult_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            // SourceControl is a check on a single row. The column is moved to Selected first, so
            // that OnChangeCol sees the Selected column as current and assigns or clears
            // positions.
            if (e.ChangeType == Janus.Windows.GridEX.CheckStateChangeType.SourceControl)
            {
                mGridEXComdefualtInfolist.Col = mGridEXComdefualtInfolist.RootTable.Columns["Selected"].Index;
                DefualtReportSaveInfo.DefualtRepoertColumnInfo temp = (DefualtReportSaveInfo.DefualtRepoertColumnInfo)e.Row.DataRow;
                // The data item is updated directly, and the cell is then written through the grid
                // so the change reaches the binding source.
                temp.Selected = (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked) ? true : false;
                mGridEXComdefualtInfolist.CurrentRow.BeginEdit();
                mGridEXComdefualtInfolist.CurrentRow.Cells["Selected"].Value = (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked) ? true : false;
                mGridEXComdefualtInfolist.CurrentRow.EndEdit();
            }
            else if (e.ChangeType == Janus.Windows.GridEX.CheckStateChangeType.SelfChanged)
            {
                // SelfChanged comes from the check box that checks or unchecks every row at once.
                // Each row is written with the same state.
                mGridEXComdefualtInfolist.Col = mGridEXComdefualtInfolist.RootTable.Columns["Selected"].Index;
                bool temp = (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked) ? true : false;
                for (int i = 0; i < mGridEXComdefualtInfolist.RowCount; i++)
                {
                    // The current row is moved to each row before its cell is set, so the row
                    // OnChangeCol reads through the binding position is the one being edited.
                    mGridEXComdefualtInfolist.Row = i;
                    mGridEXComdefualtInfolist.GetRow(i).BeginEdit();
                    mGridEXComdefualtInfolist.GetRow(i).Cells["Selected"].Value = temp;
                    mGridEXComdefualtInfolist.GetRow(i).EndEdit();
                }
            }
        }

        private void OnPrintingRptDefault(object sender, ReportPrintEventArgs e)
        {
            // Orientation at print time is taken from _PrinterSettings.
            e.PrinterSettings.DefaultPageSettings.Landscape = _PrinterSettings.DefaultPageSettings.Landscape;
        }

        private void mGridEXComdefualtInfolist_EndCustomEdit(object sender, EndCustomEditEventArgs e)
        {
        }

        private void mGridEXComdefualtInfolist_CurrentCellChanging(object sender, CurrentCellChangingEventArgs e)
        {
        }

        private void chkShowTotalRow_CheckedChanged(object sender, EventArgs e)
        {
            // The HasSummary column is shown in the column grid only while the total row is
            // enabled.
            mGridEXComdefualtInfolist.RootTable.Columns["HasSummary"].Visible = (sender as CustomCheckBox).Checked;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components created with it, such as ParamsBindingSource and UiCommandManager1,
        /// which Dispose releases together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel pnlSetting;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlSettingContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlReport;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlReportContainer;
        /// <summary>
        /// Shows the generated RDLC. PrintReport loads its definition and data source, and
        /// btnSetting_Click sets its page settings.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rptDefaultS_RDLC;
        /// <summary>
        /// Settings grid listing one row per report column. It is bound to ParamsBindingSource and
        /// updates values cell by cell.
        /// </summary>
        private Janus.Windows.GridEX.GridEX mGridEXComdefualtInfolist;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommandManager UiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommand Command1;
        private Janus.Windows.UI.CommandBars.UICommand Command2;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommand Command3;
        /// <summary>
        /// Dispatched by b_Click_c: it rebuilds the preview from the current settings.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdPrintDefaultReport;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        /// <summary>
        /// The save, delete and new commands are enabled and disabled by the SaveMode setter.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand btnSaveDefualtRepoer;
        private Janus.Windows.UI.CommandBars.UICommand btnDeleteDefualtRepot;
        /// <summary>
        /// Switches the row-number column on or off. That column takes page width, a width entry
        /// and one cell in each row.
        /// </summary>
        private CustomControls.CustomCheckBox chkInsertRow;
        private CustomControls.CustomRadioButton radioBtnHorizontalReport;
        private CustomControls.CustomRadioButton radioBtnVerticalReport;
        private CustomControls.CustomEdit txtReportTitle;
        /// <summary>
        /// Binds the column list to the settings grid. Its Position marks the column being edited,
        /// and its ListChanged event drives OnChangeCol.
        /// </summary>
        private System.Windows.Forms.BindingSource ParamsBindingSource;
        private CustomControls.CustomCheckBox chkEvenRows;
        private Janus.Windows.UI.CommandBars.UICommand cmdReportName;
        private Janus.Windows.UI.CommandBars.UICommand Command4;
        private Janus.Windows.UI.CommandBars.UICommand btnNewDefualtReport;
        private Janus.Windows.UI.CommandBars.UICommand Command5;
        /// <summary>
        /// Turns the Sum expressions in the total row on or off, and shows or hides the HasSummary
        /// column in the settings grid.
        /// </summary>
        private CustomControls.CustomCheckBox chkShowTotalRow;

        /// <summary>
        /// Releases the container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the panels, settings controls, command bar and viewer, and wires the events the
        /// form relies on: Load and FormClosed, CommandClick to b_Click_c, the combo's
        /// SelectedItemChanged, ListChanged to OnChangeCol, the grid's check and cell events, the
        /// check boxes, the portrait button to btnSetting_Click, and the viewer's PrintingBegin.
        /// The portrait button is checked before its handler is attached, so creating the form does
        /// not rebuild the preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout mGridEXComdefualtInfolist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefaultReport));
            this.pnlSetting = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlSettingContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkShowTotalRow = new CustomControls.CustomCheckBox();
            this.chkEvenRows = new CustomControls.CustomCheckBox();
            this.chkInsertRow = new CustomControls.CustomCheckBox();
            this.radioBtnHorizontalReport = new CustomControls.CustomRadioButton();
            this.radioBtnVerticalReport = new CustomControls.CustomRadioButton();
            this.txtReportTitle = new CustomControls.CustomEdit();
            this.mGridEXComdefualtInfolist = new Janus.Windows.GridEX.GridEX();
            this.ParamsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdPrintDefaultReport = new Janus.Windows.UI.CommandBars.UICommand("cmdPrintDefaultReport");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator1");
            this.btnNewDefualtReport = new Janus.Windows.UI.CommandBars.UICommand("btnNewDefualtReport");
            this.btnSaveDefualtRepoer = new Janus.Windows.UI.CommandBars.UICommand("btnSaveDefualtRepoer");
            this.btnDeleteDefualtRepot = new Janus.Windows.UI.CommandBars.UICommand("btnDeleteDefualtRepot");
            this.cmdReportName = new Janus.Windows.UI.CommandBars.UICommand("cmdReportName");
            this.cmbPrinter = new CustomControls.CustomComboBox();
            this.Command1 = new Janus.Windows.UI.CommandBars.UICommand("Command1");
            this.Command2 = new Janus.Windows.UI.CommandBars.UICommand("Command2");
            this.Command3 = new Janus.Windows.UI.CommandBars.UICommand("Command3");
            this.Command4 = new Janus.Windows.UI.CommandBars.UICommand("Command4");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.pnlReport = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlReportContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rptDefaultS_RDLC = new Microsoft.Reporting.WinForms.ReportViewer();
            this.Command5 = new Janus.Windows.UI.CommandBars.UICommand("Command5");
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSetting)).BeginInit();
            this.pnlSetting.SuspendLayout();
            this.pnlSettingContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridEXComdefualtInfolist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParamsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            this.BottomRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).BeginInit();
            this.UiCommandBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReport)).BeginInit();
            this.pnlReport.SuspendLayout();
            this.pnlReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSetting.Id = new System.Guid("3b1f6c2e-8d4a-4f5e-9a7b-1c2d3e4f5a6b");
            this.PanelManagerMain.Panels.Add(this.pnlSetting);
            this.pnlReport.Id = new System.Guid("7e2d9a41-5c3b-4b8e-a6f1-2d3c4b5a6e7f");
            this.PanelManagerMain.Panels.Add(this.pnlReport);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b1f6c2e-8d4a-4f5e-9a7b-1c2d3e4f5a6b"), (Janus.Windows.UI.Dock.PanelDockStyle)1, new System.Drawing.Size(773, 185), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7e2d9a41-5c3b-4b8e-a6f1-2d3c4b5a6e7f"), (Janus.Windows.UI.Dock.PanelDockStyle)4, new System.Drawing.Size(773, 311), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b1f6c2e-8d4a-4f5e-9a7b-1c2d3e4f5a6b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7e2d9a41-5c3b-4b8e-a6f1-2d3c4b5a6e7f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlSetting
            // 
            this.pnlSetting.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSetting.CaptionDoubleClickAction = (Janus.Windows.UI.Dock.CaptionDoubleClickAction)1;
            this.pnlSetting.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSetting.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.pnlSetting.InnerContainer = this.pnlSettingContainer;
            this.pnlSetting.Location = new System.Drawing.Point(0, 0);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(773, 185);
            this.pnlSetting.TabIndex = 4;
            this.pnlSetting.Text = "Report settings";
            // 
            // pnlSettingContainer
            // 
            this.pnlSettingContainer.Controls.Add(this.chkShowTotalRow);
            this.pnlSettingContainer.Controls.Add(this.chkEvenRows);
            this.pnlSettingContainer.Controls.Add(this.chkInsertRow);
            this.pnlSettingContainer.Controls.Add(this.radioBtnHorizontalReport);
            this.pnlSettingContainer.Controls.Add(this.radioBtnVerticalReport);
            this.pnlSettingContainer.Controls.Add(this.txtReportTitle);
            this.pnlSettingContainer.Controls.Add(this.mGridEXComdefualtInfolist);
            this.pnlSettingContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlSettingContainer.Name = "pnlSettingContainer";
            this.pnlSettingContainer.Size = new System.Drawing.Size(771, 157);
            this.pnlSettingContainer.TabIndex = 0;
            // 
            // chkShowTotalRow
            // 
            this.chkShowTotalRow.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotalRow.Checked = true;
            this.chkShowTotalRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTotalRow.Location = new System.Drawing.Point(50, 74);
            this.chkShowTotalRow.Name = "chkShowTotalRow";
            this.chkShowTotalRow.Size = new System.Drawing.Size(117, 20);
            this.chkShowTotalRow.TabIndex = 11;
            this.chkShowTotalRow.Text = "Show total row";
            this.chkShowTotalRow.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            this.chkShowTotalRow.CheckedChanged += new System.EventHandler(this.chkShowTotalRow_CheckedChanged);
            // 
            // chkEvenRows
            // 
            this.chkEvenRows.BackColor = System.Drawing.Color.Transparent;
            this.chkEvenRows.Checked = true;
            this.chkEvenRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEvenRows.Location = new System.Drawing.Point(165, 74);
            this.chkEvenRows.Name = "chkEvenRows";
            this.chkEvenRows.Size = new System.Drawing.Size(166, 14);
            this.chkEvenRows.TabIndex = 10;
            this.chkEvenRows.Text = "Row borders";
            this.chkEvenRows.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            // 
            // chkInsertRow
            // 
            this.chkInsertRow.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertRow.Checked = true;
            this.chkInsertRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInsertRow.Location = new System.Drawing.Point(4, 4);
            this.chkInsertRow.Name = "chkInsertRow";
            this.chkInsertRow.Size = new System.Drawing.Size(60, 23);
            this.chkInsertRow.TabIndex = 9;
            this.chkInsertRow.Text = "Row No.";
            this.chkInsertRow.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            this.chkInsertRow.CheckedChanged += new System.EventHandler(this.TheWidthMustBeChanged);
            // 
            // radioBtnHorizontalReport
            // 
            this.radioBtnHorizontalReport.BackColor = System.Drawing.Color.Transparent;
            this.radioBtnHorizontalReport.Location = new System.Drawing.Point(229, 50);
            this.radioBtnHorizontalReport.Name = "radioBtnHorizontalReport";
            this.radioBtnHorizontalReport.Size = new System.Drawing.Size(104, 23);
            this.radioBtnHorizontalReport.TabIndex = 8;
            this.radioBtnHorizontalReport.Text = "Landscape";
            // 
            // radioBtnVerticalReport
            // 
            this.radioBtnVerticalReport.BackColor = System.Drawing.Color.Transparent;
            this.radioBtnVerticalReport.Checked = true;
            this.radioBtnVerticalReport.Location = new System.Drawing.Point(243, 30);
            this.radioBtnVerticalReport.Name = "radioBtnVerticalReport";
            this.radioBtnVerticalReport.Size = new System.Drawing.Size(90, 23);
            this.radioBtnVerticalReport.TabIndex = 7;
            this.radioBtnVerticalReport.TabStop = true;
            this.radioBtnVerticalReport.Text = "Portrait";
            this.radioBtnVerticalReport.CheckedChanged += new System.EventHandler(this.btnSetting_Click);
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.AllowNegative = false;
            this.txtReportTitle.AllowNewline = true;
            this.txtReportTitle.CanShowBigTextEdit = true;
            this.txtReportTitle.CanShowCalculate = false;
            this.txtReportTitle.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReportTitle.FloatCount = 4;
            this.txtReportTitle.Formul = "";
            this.txtReportTitle.IsCurency = false;
            this.txtReportTitle.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReportTitle.LabelText = "Report title";
            this.txtReportTitle.LabelVisable = true;
            this.txtReportTitle.Location = new System.Drawing.Point(71, 6);
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportTitle.Size = new System.Drawing.Size(204, 21);
            this.txtReportTitle.TabIndex = 6;
            this.txtReportTitle.Text = "";
            this.txtReportTitle.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtReportTitle.Value = "";
            // 
            // mGridEXComdefualtInfolist
            // 
            this.mGridEXComdefualtInfolist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridEXComdefualtInfolist.DataSource = this.ParamsBindingSource;
            mGridEXComdefualtInfolist_DesignTimeLayout.LayoutString = resources.GetString("mGridEXComdefualtInfolist_DesignTimeLayout.LayoutString");
            this.mGridEXComdefualtInfolist.DesignTimeLayout = mGridEXComdefualtInfolist_DesignTimeLayout;
            this.mGridEXComdefualtInfolist.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mGridEXComdefualtInfolist.GroupByBoxVisible = false;
            this.mGridEXComdefualtInfolist.Location = new System.Drawing.Point(344, 0);
            this.mGridEXComdefualtInfolist.Name = "mGridEXComdefualtInfolist";
            this.mGridEXComdefualtInfolist.Size = new System.Drawing.Size(428, 157);
            this.mGridEXComdefualtInfolist.TabIndex = 0;
            this.mGridEXComdefualtInfolist.UpdateMode = Janus.Windows.GridEX.UpdateMode.CellUpdate;
            this.mGridEXComdefualtInfolist.VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;
            this.mGridEXComdefualtInfolist.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.gridEXExGridResult_RowCheckStateChanged);
            this.mGridEXComdefualtInfolist.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.mGridEXComdefualtInfolist_CellValueChanged);
            this.mGridEXComdefualtInfolist.CurrentCellChanging += new Janus.Windows.GridEX.CurrentCellChangingEventHandler(this.mGridEXComdefualtInfolist_CurrentCellChanging);
            this.mGridEXComdefualtInfolist.EndCustomEdit += new Janus.Windows.GridEX.EndCustomEditEventHandler(this.mGridEXComdefualtInfolist_EndCustomEdit);
            // 
            // ParamsBindingSource
            // 
            this.ParamsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.OnChangeCol);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandManager = this.UiCommandManager1;
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(773, 0);
            // 
            // UiCommandManager1
            // 
            this.UiCommandManager1.BottomRebar = this.BottomRebar1;
            this.UiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.UiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Command1,
            this.Command2,
            this.Command3,
            this.Command4});
            this.UiCommandManager1.ContainerControl = this;
            this.UiCommandManager1.Id = new System.Guid("c4a8e2f1-6b3d-4e9a-8f2c-5d1e7a9b3c60");
            this.UiCommandManager1.LeftRebar = this.LeftRebar1;
            this.UiCommandManager1.RightRebar = this.RightRebar1;
            this.UiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UiCommandManager1.TopRebar = this.TopRebar1;
            this.UiCommandManager1.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.BottomRebar1.CommandManager = this.UiCommandManager1;
            this.BottomRebar1.Controls.Add(this.UiCommandBar1);
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 496);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(773, 28);
            // 
            // UiCommandBar1
            // 
            this.UiCommandBar1.CommandManager = this.UiCommandManager1;
            this.UiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdPrintDefaultReport,
            this.Separator1,
            this.btnNewDefualtReport,
            this.btnSaveDefualtRepoer,
            this.btnDeleteDefualtRepot,
            this.cmdReportName});
            this.UiCommandBar1.DockStyle = (Janus.Windows.UI.CommandBars.BarsDockStyle)2;
            this.UiCommandBar1.FloatingLocation = new System.Drawing.Point(51, 401);
            this.UiCommandBar1.FloatingSize = new System.Drawing.Size(132, 44);
            this.UiCommandBar1.FullRow = true;
            this.UiCommandBar1.Key = "CommandBar1";
            this.UiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UiCommandBar1.Name = "UiCommandBar1";
            this.UiCommandBar1.RowIndex = 0;
            this.UiCommandBar1.Size = new System.Drawing.Size(773, 28);
            this.UiCommandBar1.Text = "CommandBar1";
            this.UiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.b_Click_c);
            // 
            // cmdPrintDefaultReport
            // 
            this.cmdPrintDefaultReport.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrintDefaultReport.Image")));
            this.cmdPrintDefaultReport.Key = "cmdPrintDefaultReport";
            this.cmdPrintDefaultReport.Name = "cmdPrintDefaultReport";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = (Janus.Windows.UI.CommandBars.CommandType)10;
            this.Separator1.Image = ((System.Drawing.Image)(resources.GetObject("Separator1.Image")));
            this.Separator1.Key = "Separator1";
            this.Separator1.Name = "Separator1";
            // 
            // btnNewDefualtReport
            // 
            this.btnNewDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnNewDefualtReport.Image")));
            this.btnNewDefualtReport.Key = "btnNewDefualtReport";
            this.btnNewDefualtReport.Name = "btnNewDefualtReport";
            this.btnNewDefualtReport.ToolTipText = "New";
            // 
            // btnSaveDefualtRepoer
            // 
            this.btnSaveDefualtRepoer.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDefualtRepoer.Image")));
            this.btnSaveDefualtRepoer.Key = "btnSaveDefualtRepoer";
            this.btnSaveDefualtRepoer.Name = "btnSaveDefualtRepoer";
            this.btnSaveDefualtRepoer.ToolTipText = "Save";
            // 
            // btnDeleteDefualtRepot
            // 
            this.btnDeleteDefualtRepot.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDefualtRepot.Image")));
            this.btnDeleteDefualtRepot.Key = "btnDeleteDefualtRepot";
            this.btnDeleteDefualtRepot.Name = "btnDeleteDefualtRepot";
            this.btnDeleteDefualtRepot.ToolTipText = "Delete";
            // 
            // cmdReportName
            // 
            this.cmdReportName.Control = this.cmbPrinter;
            this.cmdReportName.ControlWidth = 150;
            this.cmdReportName.Key = "cmdReportName";
            this.cmdReportName.Name = "cmdReportName";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.AllowChangeItem = true;
            this.cmbPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPrinter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbPrinter.LabelText = "Report name";
            this.cmbPrinter.LabelVisable = true;
            this.cmbPrinter.Location = new System.Drawing.Point(107, 4);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(150, 21);
            this.cmbPrinter.TabIndex = 11;
            this.cmbPrinter.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            this.cmbPrinter.SelectedItemChanged += new System.EventHandler(this.cmbPrinter_SelectedItemChanged);
            // 
            // Command1
            // 
            this.Command1.Key = "Command1";
            this.Command1.Name = "Command1";
            // 
            // Command2
            // 
            this.Command2.CommandType = (Janus.Windows.UI.CommandBars.CommandType)3;
            this.Command2.IsEditableControl = Janus.Windows.UI.InheritableBoolean.True;
            this.Command2.Key = "Command2";
            this.Command2.Name = "Command2";
            // 
            // Command3
            // 
            this.Command3.CommandType = (Janus.Windows.UI.CommandBars.CommandType)0;
            this.Command3.Key = "Command3";
            this.Command3.Name = "Command3";
            // 
            // Command4
            // 
            this.Command4.CommandType = (Janus.Windows.UI.CommandBars.CommandType)8;
            this.Command4.Key = "Command4";
            this.Command4.Name = "Command4";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 508);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(757, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 508);
            // 
            // pnlReport
            // 
            this.pnlReport.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlReport.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.pnlReport.InnerContainer = this.pnlReportContainer;
            this.pnlReport.Location = new System.Drawing.Point(0, 185);
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(773, 311);
            this.pnlReport.TabIndex = 4;
            this.pnlReport.Text = "Report";
            // 
            // pnlReportContainer
            // 
            this.pnlReportContainer.Controls.Add(this.rptDefaultS_RDLC);
            this.pnlReportContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlReportContainer.Name = "pnlReportContainer";
            this.pnlReportContainer.Size = new System.Drawing.Size(771, 309);
            this.pnlReportContainer.TabIndex = 0;
            // 
            // rptDefaultS_RDLC
            // 
            this.rptDefaultS_RDLC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptDefaultS_RDLC.IsDocumentMapWidthFixed = true;
            this.rptDefaultS_RDLC.Location = new System.Drawing.Point(6, 6);
            this.rptDefaultS_RDLC.Name = "rptDefaultS_RDLC";
            this.rptDefaultS_RDLC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rptDefaultS_RDLC.Size = new System.Drawing.Size(760, 296);
            this.rptDefaultS_RDLC.TabIndex = 0;
            this.rptDefaultS_RDLC.UseWaitCursor = true;
            this.rptDefaultS_RDLC.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rptDefaultS_RDLC.PrintingBegin += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.OnPrintingRptDefault);
            // 
            // Command5
            // 
            this.Command5.Key = "Command5";
            this.Command5.Name = "Command5";
            // 
            // frmDefaultReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(773, 524);
            this.Controls.Add(this.pnlReport);
            this.Controls.Add(this.pnlSetting);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmDefaultReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Default Report";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDefualtReport_FormClosed);
            this.Load += new System.EventHandler(this.frmTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSetting)).EndInit();
            this.pnlSetting.ResumeLayout(false);
            this.pnlSettingContainer.ResumeLayout(false);
            this.pnlSettingContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridEXComdefualtInfolist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParamsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            this.BottomRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).EndInit();
            this.UiCommandBar1.ResumeLayout(false);
            this.UiCommandBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReport)).EndInit();
            this.pnlReport.ResumeLayout(false);
            this.pnlReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
