/*
 * Holds the data passed to a report viewer and manages the Crystal Reports runtime on the local
 * machine. ShowRepInfo and ParamSettingEventArgs only carry values. CrystalDllManager checks
 * whether the report engine loads, and can install it. InstallCrystal runs a silent msiexec
 * install from a batch file. InstallCrystalNew first removes older runtimes found in the registry
 * Uninstall list, then runs the bundled VC++ redistributable and runtime installers. Every
 * installer path is built from TData.ErpPath_EndedWithSlash plus "Reportes\\", so TData must be
 * set before any install or check is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Diagnostics;
using Types;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.Printing;
using MessageCenter;
using DataApp;
using Stimulsoft.Report;
using static Types.MyLib;

namespace Reports
{
    /// <summary>
    /// Carries one report request: the data view, caption, report path, sort fields and subreport
    /// settings, plus callbacks the viewer can use to fill a grid or fetch subreport tables.
    /// </summary>
    public class ShowRepInfo
    {
        public DataView dw;
        public string Caption;
        public string ReportPath;
        public OnSetDataGrid SetDataGrid;
        public List<string> SortFields;
        /// <summary>
        /// Starts at 1, so a report is printed once unless the caller changes it.
        /// </summary>
        public short PrintCount = 1;
        public string ReportState;

        public bool IsWEB { get; set; }
        public string OutFileName { get; set; }

        public List<SubReportParam> SubReportInfo;
        public OnGetSubReportData GetSubReportData;
        public delegate bool OnSetDataGrid(object CustomGrid, SaveGridInfo SGI, ref string Msg, DataTable dt = null);
        public delegate DataTable OnGetSubReportData(string SPName, List<string> pn, List<string> pv, string ImgCol);
    }


    public class ParamSettingEventArgs : EventArgs
    {
        private string _ParameterName;

        public String ParameterName
        {
            get
            {
                return _ParameterName;
            }
        }

        public Object ParameterValue { set; get; }
        /// <summary>
        /// The name can be set only here, so handlers can change ParameterValue but not which
        /// parameter it belongs to.
        /// </summary>
        public ParamSettingEventArgs(string ParameterName_)
        {
            _ParameterName = ParameterName_;
        }

        /// <summary>
        /// With this constructor ParameterName stays null.
        /// </summary>
        public ParamSettingEventArgs() { }
    }

    public class CrystalDllManager
    {
        DataApp.TData TData;
        #region VC_redist
        public const string vc_redist = "vc_redist.x86_2015.exe";
        #endregion
        #region CR
        public const string cr64 = "CRRuntime_64bit_13_0_21.msi";
        public const string cr32 = "CRRuntime_32bit_13_0_21.msi";
        #endregion
        #region ctor
        public CrystalDllManager(DataApp.TData FData)
        {
            TData = null;
            TData = FData;
        }

        /// <summary>
        /// Uses a static engine call to see whether the Crystal assemblies can load. Only a
        /// TypeInitializationException counts as "not installed". Any other exception is swallowed
        /// and still returns true.
        /// </summary>
        public bool IsInstall()
        {
            bool Retorn = true;
            try
            {
                ReportDocument.EnableEventLog(EventLogLevel.LogEngineErrors);
            }
            catch (Exception exc)
            {
                if(exc is TypeInitializationException)
                    Retorn = false;
            }

            return Retorn;
        }
        #endregion

        #region Install
        /// <summary>
        /// Returns null both on success and when the user cancels. Use the out flag to tell these
        /// apart: it is true only after the installer process has exited. Errors come back as a
        /// CustomException, not as a throw.
        /// </summary>
        public CustomException InstallCrystal(out bool result)
        {
            CustomException cusEx = null;
            bool fExists = true;
            result = false;
            string filePath = string.Empty;

            System.Diagnostics.Process objProc = null;
            try
            {
                DirectoryInfo directory = new DirectoryInfo(TData.ErpPath_EndedWithSlash + "Reportes");

                if (directory == null || !directory.Exists)
                    fExists = false;
                else
                {
                    string fileName = string.Empty;
                    // An 8-byte IntPtr means a 64-bit process, so the 64-bit MSI is chosen;
                    // otherwise the 32-bit one is used.
                    if (IntPtr.Size == 8)
                        fileName = cr64;
                    else
                        fileName = cr32;

                    // Both names are lower-cased before comparing, so the match ignores case.
                    if (!directory.GetFiles().Any<FileInfo>(a => a.Name.ToLower() == fileName.ToLower()))
                        fExists = false;
                    else
                    {
                        filePath = TData.ErpPath_EndedWithSlash + "Reportes\\" + fileName;
                    }
                }

                // If the MSI is not in the Reportes folder, the user may pick one by hand.
                // Declining the prompt or the dialog returns null with result false.
                if (!fExists)
                {
                    if (TData.MiddleLayer.MessageCenter.ShowMessage_NoYes("Desea instalar de forma manual el motor necesario del reporte?"))
                    {
                        System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
                        fd.Filter = "Cr Files|*.msi";
                        fd.InitialDirectory = TData.ErpPath_EndedWithSlash;
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            filePath = fd.FileName;
                        }
                        else
                            return cusEx;
                    }
                    else
                        return cusEx;
                }

                // The path is quoted so folders with spaces work. The /qn switch runs the install
                // with no UI.
                string cmd = "msiexec /i \"{0}\" /qn";
                StringBuilder str = new StringBuilder();
                str.AppendLine(@"@echo off");
                str.AppendLine(string.Format(cmd, filePath));
                // The batch file is written to the temp folder under a fixed name, so each call
                // overwrites the last one.
                File.WriteAllText(Path.GetTempPath() + "inst_cryst.bat", str.ToString());
                Thread.Sleep(300);

                objProc = new System.Diagnostics.Process();
                objProc = Process.Start(Path.GetTempPath() + "inst_cryst.bat");
                objProc.StartInfo.UseShellExecute = false;
                // Blocks the calling thread until the batch file, and so the install, has
                // finished.
                objProc.WaitForExit();

                result = true;
            }
            catch (Exception exc)
            {
                result = false;
                cusEx = new CustomException("Ocurrio un error al actualizar el Cristal para Reportes " + exc.Message);
            }
            finally
            {
                if (objProc != null)
                    objProc.Dispose();
            }

            return cusEx;
        }

        /// <summary>
        /// Scans each subkey under the machine Uninstall key for an exact, case-sensitive
        /// DisplayName match. It returns that entry's UninstallString, or "" when nothing matches.
        /// </summary>
        protected string IsInstall_OldEngin(string name)
        {
            var rKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");
            var subKeyNames = rKey.GetSubKeyNames();
            if (subKeyNames.Count() > 0)
            {
                foreach (var item in rKey.GetSubKeyNames())
                {
                    Microsoft.Win32.RegistryKey sub_rKey = rKey.OpenSubKey(item);
                    var name_ = Convert.ToString(sub_rKey.GetValue("DisplayName"));
                    if (name_ == name)
                        return Convert.ToString(sub_rKey.GetValue("UninstallString"));
                }
            }
            return "";
        }
        /// <summary>
        /// err is never set to anything but "". The method returns false only when the user
        /// declines to remove old runtimes; otherwise it returns true whatever the installers did.
        /// </summary>
        public bool InstallCrystalNew(out string err)
        {
            err = "";
            string crystal = IsInstall_OldEngin("Crystal Reports Runtime Engine .NET Framework 4.0 (x86)");
            // Two known display names are checked, one per old runtime. A non-empty result means
            // that runtime is registered.
            string crystal_x64 = IsInstall_OldEngin("Cristal de la versión 13.0.22.0 (64 bits) del tiempo de ejecución que cumple con .NET Framework");

            if (crystal != "" || crystal_x64 != "")
            {
                if (!TData.MiddleLayer.MessageCenter.ShowMessage_YesNo("Se detecto que tiene instalaciones antiguas del Cristal." + Environment.NewLine + "Se va desinstalar version antigua y actualizar a la nueva. Esto puede tomar algún tiempo, espere por favor"))
                    return false;

                if (crystal != "")
                {
                    System.Diagnostics.Process cmd = new System.Diagnostics.Process();
                    // Assumes the uninstall string holds a braced product code. Everything from
                    // the first "{" on is passed to MsiExec /x. For example, "MsiExec.exe /I{X}"
                    // becomes "/x{X} /quiet /norestart".
                    string subParam = crystal.Substring(crystal.IndexOf("{"));
                    cmd.StartInfo.FileName = "MsiExec.exe";
                    cmd.StartInfo.Arguments = "/x" + subParam + " /quiet /norestart";

                    cmd.Start();
                    // Each uninstall finishes before the next step, so installs never overlap with
                    // a removal.
                    cmd.WaitForExit();
                }
                if (crystal_x64 != "")
                {
                    System.Diagnostics.Process cmd = new System.Diagnostics.Process();
                    string subParam = crystal_x64.Substring(crystal_x64.IndexOf("{"));
                    cmd.StartInfo.FileName = "MsiExec.exe";
                    cmd.StartInfo.Arguments = "/x" + subParam + " /quiet /norestart";

                    cmd.Start();
                    cmd.WaitForExit();
                }
            }

            // The VC++ redistributable runs before the report runtime installer.
            if (IsExistsVC2015())
            {
                System.Diagnostics.Process objProc = new System.Diagnostics.Process();
                //Instalacion de VS2015
                objProc = Process.Start(TData.ErpPath_EndedWithSlash + "Reportes\\" + vc_redist);
                objProc.StartInfo.UseShellExecute = false;
                objProc.WaitForExit();
            }

            if (IsExistsCR21())
            {
                System.Diagnostics.Process objProc = new System.Diagnostics.Process();
                //Instalacion de CR
                objProc = Process.Start(TData.ErpPath_EndedWithSlash + "Reportes\\" + (IntPtr.Size == 8 ? cr64 : cr32));
                objProc.StartInfo.UseShellExecute = false;
                objProc.WaitForExit();
            }
            return true;
        }

        /// <summary>
        /// Counts the file as present only if its length equals a fixed byte count. A missing file
        /// makes Length throw, which is caught and gives false.
        /// </summary>
        public bool IsExistsVC2015()
        {

            try
            {
                FileInfo fi = new FileInfo(TData.ErpPath_EndedWithSlash + "Reportes\\" + vc_redist);
                return fi.Length == 14157672;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// Chooses the size check that matches the bitness of the current process, as
        /// InstallCrystal does.
        /// </summary>
        public bool IsExistsCR21()
        {
            if (IntPtr.Size == 8)
                return IsExistsCR21_64();
            else
                return IsExistsCR21_32();


        }
        protected bool IsExistsCR21_32()
        {

            try
            {
                FileInfo fi = new FileInfo(TData.ErpPath_EndedWithSlash + "Reportes\\" + "CRRuntime_32bit_13_0_21.msi");
                // A file of any other size is treated as absent, so a partial or different MSI is
                // not run.
                return fi.Length == 97574912;
            }
            catch
            {
                return false;
            }

        }
        protected bool IsExistsCR21_64()
        {

            try
            {
                FileInfo fi = new FileInfo(TData.ErpPath_EndedWithSlash + "Reportes\\" + "CRRuntime_64bit_13_0_21.msi");
                return fi.Length == 96800768;
            }
            catch
            {
                return false;
            }

        }
        #endregion
    }
}
