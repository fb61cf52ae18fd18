/*
 * Exports the selected staff rows of the grid as an insurance disk. The method first checks the
 * form fields, the grid and the selected rows, then, unless FData.NoCheckBimehDriver is set, makes
 * sure a file in the Windows system directory exists and is large enough. It then fills one
 * employer row in the table from report.GetKar00Table and one row per selected staff member in the
 * table from report.GetWor00Table. It stores both through report.InsertInsurance, and only if that
 * succeeds does it ask Types.Bimeh to create the file. Any failed step shows a message and returns
 * before the later steps run.
 */
using BaseF2;
using BaseOperationClass.stfVoucher;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Types;

namespace StfF
{
    public partial class frmDiskettes : frmBase
    {
        /// <summary>
        /// Runs the whole export in one pass. It stops early on a 64-bit process, on failed
        /// validation, on a contract list without three items, on the file check, or on a failed
        /// insert. The method is marked not to be inlined by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportInsuranceDisk()
        {
            // A 64-bit process gets an informational message and does no validation or export at
            // all.
            if (Types.CommonTask.IsAppliccation64Bit())
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(StringLookup.Lookup.zJS2jRU80G(79668), false);
                return;
            }
            // The checks below do not return one by one. Each failed check shows its own error, so
            // the user sees every problem at once before the single summary error.
            bool isValid = true;
            if (CompanySearchBox.KeyValue == null || CompanySearchBox.KeyValue == DBNull.Value)
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(79892), System.DateTime.Now, 0, "", false);
            }
            // This test only excludes null, so a DBNull key still reaches the Desc2Value check and
            // can add a second error for the same empty company.
            if (CompanySearchBox.KeyValue != null)
            {
                if (CompanySearchBox.Desc2Value == null || CompanySearchBox.Desc2Value.Trim() == "")
                {
                    isValid = false;
                    FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(79972), System.DateTime.Now, 0, "", false);
                }
            }
            // Desc2Value must be digits when present. It is later trimmed and passed to
            // Bimeh.CreateFile as the last argument. Empty values were already reported above, so
            // this only catches non-empty, non-numeric text.
            if (CompanySearchBox.KeyValue != null && CompanySearchBox.Desc2Value != null && Types.CustomExtensions.ToStringDBNULL((object)CompanySearchBox.Desc2Value.Trim()) != "" && !Types.CustomExtensions.IsNumber(CompanySearchBox.Desc2Value.Trim()))
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80152), System.DateTime.Now, 0, "", false);
            }
            if (DiskNumberEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80216), System.DateTime.Now, 0, "", false);
            }
            if (ContractNumberEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80274), System.DateTime.Now, 0, "", false);
            }
            if (OrganizationEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80328), System.DateTime.Now, 0, "", false);
            }
            if (AddressEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80384), System.DateTime.Now, 0, "", false);
            }
            if (DescriptionEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80442), System.DateTime.Now, 0, "", false);
            }
            if (EmployerCodeEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80492), System.DateTime.Now, 0, "", false);
            }
            if (FatherNameEdit.Text == "")
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80546), System.DateTime.Now, 0, "", false);
            }
            if (DataGrid.DataSource == null)
            {
                isValid = false;
                FData.MiddleLayer.MessageCenter.ShowError(StringLookup.Lookup.zJS2jRU80G(80602), System.DateTime.Now, 0, "", false);
            }
            // The report object is shared by the row check, the table factories, the grid field
            // names used for each worker column, and InsertInsurance.
            StfReport report = new StfReport(FData.MiddleLayer);
            List<DataRow> selectedRows = DataGrid.GetSelectedDataRow();
            // Because of the short-circuit &&, CheckInsuranceDisket only runs on the selected rows
            // when every field check passed.
            isValid = (isValid && CheckInsuranceDisket(selectedRows, report));
            if (!isValid)
            {
                // The grid is repainted before the summary error so its display is current when
                // the user reads the message.
                DataGrid.gridMain.Refresh();
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringLookup.Lookup.zJS2jRU80G(80672), null);
                return;
            }
            List<object> contractInfo = ContractSearchBox.Tag as List<object>;
            // The contract tag must hold exactly three items. Items 0 and 2 are used below and
            // item 1 is not read here.
            if (contractInfo.Count != 3)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(StringLookup.Lookup.zJS2jRU80G(80748), false);
                return;
            }
            // The settings grid needs at least four rows, because rows 0 to 3 are read by index
            // for the employer row.
            DataTable settingsTable = SettingsGrid.stringGrid.DataSource as DataTable;
            if (!FData.NoCheckBimehDriver)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(Environment.SystemDirectory + StringLookup.Lookup.zJS2jRU80G(80822));
                System.IO.FileInfo fileInfo2 = new System.IO.FileInfo(FData.ErpPath_EndedWithSlash + StringLookup.Lookup.zJS2jRU80G(80850));
                // The copy is made only when the source under the ERP path exists and the
                // system-directory file is missing or smaller than it. An equal or larger target
                // is left alone.
                if (fileInfo2.Exists && (!fileInfo.Exists || fileInfo.Length < fileInfo2.Length))
                {
                    try
                    {
                        System.IO.File.Copy(FData.ErpPath_EndedWithSlash + StringLookup.Lookup.zJS2jRU80G(80886), Environment.SystemDirectory + StringLookup.Lookup.zJS2jRU80G(80922), true);
                        fileInfo.Refresh();
                    }
                    catch (System.Exception ex)
                    {
                        // A copy failure shows the exception text and then a general error, and
                        // ends the export before any table is built.
                        FData.MiddleLayer.MessageCenter.ShowError(ex.Message, System.DateTime.Now, 0, "", false);
                        FData.MiddleLayer.MessageCenter.ShowMessageError(StringLookup.Lookup.zJS2jRU80G(80950), null);
                        return;
                    }
                }
                // The size check uses the FileInfo refreshed after any successful copy, so a
                // freshly copied file is judged by its new state in this same run.
                if (!fileInfo.Exists || fileInfo.Length < 977000L)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(StringLookup.Lookup.zJS2jRU80G(81148), null);
                    return;
                }
            }
            DataTable kar00Table = report.GetKar00Table();
            // Exactly one employer row is built. Its text fields are trimmed form inputs, apart
            // from the father-name field, which is stored untrimmed here and also passed untrimmed
            // to CreateFile.
            DataRow employerRow = kar00Table.NewRow();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81326)] = DiskNumberEdit.Text.Trim();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81342)] = ContractNumberEdit.Text.Trim();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81362)] = OrganizationEdit.Text.Trim();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81382)] = AddressEdit.Text.Trim();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81402)] = 0;
            // Takes characters 3 and 4 of the first contract item. For "ab12cd" this gives "12".
            // The same slice is used for the worker rows, the insert and the file creation.
            employerRow[StringLookup.Lookup.zJS2jRU80G(81422)] = contractInfo[0].ToString().Substring(2, 2);
            employerRow[StringLookup.Lookup.zJS2jRU80G(81438)] = contractInfo[2];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81454)] = EmployerCodeEdit.Text.Trim();
            employerRow[StringLookup.Lookup.zJS2jRU80G(81478)] = DescriptionEdit.Text.Trim();
            // Each settings row supplies three values, each under a different column key. Rows 0
            // to 3 are read once per group, which gives twelve employer columns.
            employerRow[StringLookup.Lookup.zJS2jRU80G(81498)] = settingsTable.Rows[0][StringLookup.Lookup.zJS2jRU80G(81516)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81544)] = settingsTable.Rows[1][StringLookup.Lookup.zJS2jRU80G(81562)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81590)] = settingsTable.Rows[2][StringLookup.Lookup.zJS2jRU80G(81612)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81640)] = settingsTable.Rows[3][StringLookup.Lookup.zJS2jRU80G(81660)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81688)] = settingsTable.Rows[0][StringLookup.Lookup.zJS2jRU80G(81708)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81736)] = settingsTable.Rows[1][StringLookup.Lookup.zJS2jRU80G(81758)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81786)] = settingsTable.Rows[2][StringLookup.Lookup.zJS2jRU80G(81808)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81836)] = settingsTable.Rows[3][StringLookup.Lookup.zJS2jRU80G(81858)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81886)] = settingsTable.Rows[0][StringLookup.Lookup.zJS2jRU80G(81908)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81936)] = settingsTable.Rows[1][StringLookup.Lookup.zJS2jRU80G(81954)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(81982)] = settingsTable.Rows[2][StringLookup.Lookup.zJS2jRU80G(82002)];
            employerRow[StringLookup.Lookup.zJS2jRU80G(82030)] = settingsTable.Rows[3][StringLookup.Lookup.zJS2jRU80G(82050)];
            // The special-mode checkbox writes 27 when checked and 0 otherwise. The same flag is
            // also passed to CreateFile.
            employerRow[StringLookup.Lookup.zJS2jRU80G(82078)] = (SpecialModeCheckBox.Checked ? 27 : 0);
            employerRow[StringLookup.Lookup.zJS2jRU80G(82100)] = FatherNameEdit.Text;
            kar00Table.Rows.Add(employerRow);
            DataTable wor00Table = report.GetWor00Table();
            // One worker row is added per selected grid row, in selection order. Each staff value
            // is looked up by the report field's GridFieldName.
            foreach (DataRow staffRow in selectedRows)
            {
                DataRow workerRow = wor00Table.NewRow();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82118)] = DiskNumberEdit.Text.Trim();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82134)] = contractInfo[0].ToString().Substring(2, 2);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82150)] = contractInfo[2];
                // Every worker row gets the same fixed lookup text in this column.
                workerRow[StringLookup.Lookup.zJS2jRU80G(82166)] = StringLookup.Lookup.zJS2jRU80G(82190);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82198)] = staffRow[report.StaffInssuranceNumber.GridFieldName].ToString().Trim();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82216)] = staffRow[report.PersonFName.GridFieldName].ToString().Trim();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82238)] = staffRow[report.PersonLName.GridFieldName].ToString().Trim();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82260)] = staffRow[report.FatherName.GridFieldName].ToString().Trim();
                workerRow[StringLookup.Lookup.zJS2jRU80G(82282)] = staffRow[report.IdentityNumber.GridFieldName];
                workerRow[StringLookup.Lookup.zJS2jRU80G(82302)] = staffRow[report.LocationPlaceIssueN.GridFieldName];
                // A non-null date keeps 8 characters starting at the third. For "ab12345678" this
                // gives "12345678". A shorter value makes Substring throw.
                workerRow[StringLookup.Lookup.zJS2jRU80G(82324)] = ((staffRow[report.StaffIdentityEmissionDate.GridFieldName] == DBNull.Value) ? "" : staffRow[report.StaffIdentityEmissionDate.GridFieldName].ToString().Substring(2, 8));
                workerRow[StringLookup.Lookup.zJS2jRU80G(82346)] = ((staffRow[report.BirthDate.GridFieldName] == DBNull.Value) ? "" : staffRow[report.BirthDate.GridFieldName].ToString().Substring(2, 8));
                workerRow[StringLookup.Lookup.zJS2jRU80G(82368)] = staffRow[report.StaffSexDesc.GridFieldName];
                workerRow[StringLookup.Lookup.zJS2jRU80G(82386)] = staffRow[report.Nationality.GridFieldName];
                workerRow[StringLookup.Lookup.zJS2jRU80G(82404)] = staffRow[report.JobInsDesc.GridFieldName];
                // These tests compare ToString() with "" instead of DBNull. DBNull.ToString() is
                // empty, so both DBNull and empty strings give "".
                workerRow[StringLookup.Lookup.zJS2jRU80G(82422)] = ((staffRow[report.StartDate.GridFieldName].ToString() == "") ? "" : staffRow[report.StartDate.GridFieldName].ToString().Substring(2, 8));
                workerRow[StringLookup.Lookup.zJS2jRU80G(82444)] = ((staffRow[report.FinishDate.GridFieldName].ToString() == "") ? "" : staffRow[report.FinishDate.GridFieldName].ToString().Substring(2, 8));
                // The amount columns get 0 when the staff value is DBNull. Other values are copied
                // unchanged.
                workerRow[StringLookup.Lookup.zJS2jRU80G(82466)] = ((staffRow[report.W0001.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.W0001.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82482)] = ((staffRow[report.E0022.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0022.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82502)] = ((staffRow[report.E0029.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0029.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82520)] = ((staffRow[report.E0028.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0028.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82538)] = ((staffRow[report.E0010.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0010.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82558)] = ((staffRow[report.E0027.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0027.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82578)] = ((staffRow[report.E0009.GridFieldName] == DBNull.Value) ? (object)0 : staffRow[report.E0009.GridFieldName]);
                workerRow[StringLookup.Lookup.zJS2jRU80G(82598)] = 0;
                // The job insurance code is exported only when the checkbox is ticked, otherwise
                // the column gets an empty string.
                if (JobCodeCheckBox.Checked)
                {
                    workerRow[StringLookup.Lookup.zJS2jRU80G(82620)] = staffRow[report.JobInsCode.GridFieldName];
                }
                else
                {
                    workerRow[StringLookup.Lookup.zJS2jRU80G(82638)] = "";
                }
                workerRow[StringLookup.Lookup.zJS2jRU80G(82656)] = staffRow[report.NationalCode.GridFieldName];
                workerRow[StringLookup.Lookup.zJS2jRU80G(82680)] = staffRow[report.StaffId.GridFieldName];
                wor00Table.Rows.Add(workerRow);
            }
            // Both tables go to InsertInsurance with the contract parts converted to integers, so
            // the slice "07" becomes 7. A false result stops the export before any file is
            // created.
            if (!report.InsertInsurance(FData.SessionId, DiskNumberEdit.Text, System.Convert.ToInt32(contractInfo[0].ToString().Substring(2, 2)), System.Convert.ToInt32(contractInfo[2]), kar00Table, wor00Table))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringLookup.Lookup.zJS2jRU80G(82698), null);
                return;
            }
            Types.Bimeh bimeh = new Types.Bimeh(FData.ExePath_EndedWithSlash);
            SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The connection string passed to CreateFile is the session connection string,
            // followed by a lookup suffix, followed by the database password for the session's
            // server and database.
            Types.CustomException createError = bimeh.CreateFile(FData.MiddleLayer.GetSession(FData.SessionId).CreateConnectionSting(FData.WindowsAuthenticationMode) + StringLookup.Lookup.zJS2jRU80G(82798) + FData.DBPassWord(sessionInfo.ServerName, sessionInfo.DBName), FatherNameEdit.Text, DiskNumberEdit.Text, System.Convert.ToInt32(contractInfo[0].ToString().Substring(2, 2)), System.Convert.ToInt32(contractInfo[2]), SpecialModeCheckBox.Checked, CompanySearchBox.Desc2Value.Trim());
            // A null result from CreateFile means success. A returned exception only shows its
            // message and leaves the create command enabled.
            if (createError != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(createError.Message, false);
            }
            else
            {
                // After a successful file the create-file command is disabled, so this form cannot
                // run the export again until something else re-enables it.
                CreateFileCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                FData.MiddleLayer.MessageCenter.ShowMessage(StringLookup.Lookup.zJS2jRU80G(82826), true);
            }
        }
    }
}
