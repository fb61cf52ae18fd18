/*
 * Reads the version numbers of installed and available updates and compares them. The database
 * version comes from the newest UpdateSetting row, the program version from the running
 * application, and each update package's version from its zip archive comment, all in an "updates"
 * folder two levels above the startup directory. Every method returns an Exception instead of
 * throwing: null means success, and any failure is wrapped with a prefixed message. Results come
 * back through out, ref or holder parameters. SpecifyUpdateMode and EqualAllVersion parse these
 * version strings with System.Version to choose an update mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using CustomControls;
using Types;

namespace UpdateTools
{
    public class UpdaterManager
    {
        /// <summary>
        /// Set only by the constructor and read only by OnLineModeEnable.
        /// </summary>
        bool OnLineMode;
        public UpdaterManager(bool onLineModeEnable)
        {
            OnLineMode = onLineModeEnable;
        }

        public string UpdateFileAdr()
        {
            string startup_path = Application.StartupPath;
            var root = new DirectoryInfo(startup_path);
            string returnStr = Directory.GetParent(root.FullName).FullName;
            returnStr = Directory.GetParent(returnStr).FullName;
            return returnStr + @"\updates";
        }

        public Exception GetDBVersion(DbConnection _Connection, out string ver)
        {
            Exception err = null;
            ver = string.Empty;
            try
            {
                string sqlCmd = string.Empty;
                DataTable dt = new DataTable();
                SqlDataAdapter da;

                // Rows are sorted by descending UpDateSettingID and only the first is read, so the
                // row with the highest id decides the version. Fill opens a closed connection and
                // closes it again afterwards.
                da = new SqlDataAdapter("select Version from UpdateSetting order by UpDateSettingID Desc", _Connection as SqlConnection);
                da.Fill(dt);

                // Both checks throw into the catch below, so the caller gets the shared prefix
                // followed by the specific message, and ver stays empty.
                if (dt.Rows.Count == 0)
                    throw new Exception("کد به روز رسانی نصب شده در پایگاه داده پیدا نشد لطفا به روز رسانی دستی را اجرا کنید");

                if (dt.Rows[0]["Version"].ToString() == "")
                    throw new Exception("کد به روز رسانی مسیر فایل را مشخص نگردیده است");
                ver = dt.Rows[0]["Version"].ToString();
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن اطلاعات از بانک اطلاعاتی : " + ex.Message);
            }
            return err;
        }

        /// <summary>
        /// Although ver is passed by ref, its incoming value is discarded. The result is the
        /// running application's ProductVersion.
        /// </summary>
        public Exception GetExeVersion(ref string ver)
        {
            Exception err = null;
            ver = string.Empty;
            try
            {
                ver = Application.ProductVersion;
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن فایل نسخه نصب شده : " + ex.Message);
            }
            return err;
        }

        public Exception GetUploadVersion(ThreadClass ThreadClass, TPortalSetting PortalSetting)
        {
            Exception err = null;
            try
            {

                // The Upload is disposed when the request finishes. The request is sent with "0"
                // and returns a string result, which is stored in ThreadClass.Value instead of
                // being returned.
                using (Upload up = new Upload(PortalSetting))
                {
                    CTransferResult cResult = new CTransferResult { RetStringRes = true };
                    if (up.SimpleRequest("0", cResult))
                    {

                        ThreadClass.Value = cResult.ResString;
                    }
                    else
                    {
                        // If the request fails, the client-side message is used when it has text;
                        // otherwise the server message is used. The exception is thrown and then
                        // wrapped by the catch below.
                        if (!string.IsNullOrEmpty(cResult.ClientErrorMes))
                            err = new Exception(cResult.ClientErrorMes);
                        else
                            err = new Exception(cResult.ServerErrorMes);
                        throw err;

                    }
                }
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن اطلاعات از بانک اطلاعاتی : " + ex.Message);
            }
            return err;
        }

        public Exception GetFileVersion(string fileName, out string ver)
        {
            Exception err = null;
            ver = string.Empty;
            try
            {

                // The package version is the zip archive's comment. GetZipInfo reports failure as
                // a returned Exception, which is rethrown here so it gets the GetFileVersion
                // prefix.
                Zip zip = new Zip();
                Zip.ZipInfo zipInfo = new Zip.ZipInfo();

                err = zip.GetZipInfo(fileName, ref zipInfo);
                if (err != null)
                    throw err;

                ver = zipInfo.Comment;

            }
            catch (Exception ex)
            {
                err = new Exception("GetFileVersion " + ex.Message);
            }
            return err;
        }

        public Exception GetMaxFileVersion(ref string ver, out string FileName)
        {
            return GetMaxFileVersion(ref ver, out FileName, UpdateFileAdr());
        }

        /// <summary>
        /// Searches only the top level of PathToSearch for files whose extension is ".zip" in any
        /// letter case. If any archive cannot be read, or its comment is not a valid Version
        /// string, the whole search fails. In that case FileName stays empty and ver keeps the
        /// value the caller passed in.
        /// </summary>
        public Exception GetMaxFileVersion(ref string ver, out string FileName, string PathToSearch)
        {
            Exception err = null;
            FileName = string.Empty;
            try
            {
                //باز نمودن مسیر بروز رسانی
                var root = new DirectoryInfo(PathToSearch);

                FileInfo[] files = root.GetFiles()
                    .Where(file => file.Extension.ToLower() == ".zip")
                    .ToArray();

                // Each entry pairs the parsed Version with the archive's full path, so sorting
                // compares numbers, not text. For example, 1.10.0 sorts above 1.9.2, where string
                // order would do the reverse.
                List<KeyValue<Version, String>> lstVersion = new List<KeyValue<Version, string>>();
                string zipFileVer = string.Empty;
                foreach (FileInfo fileZip in files)
                {
                    zipFileVer = string.Empty;
                    err = GetFileVersion(fileZip.FullName, out zipFileVer);
                    if (err != null)
                        throw err;

                    lstVersion.Add(new KeyValue<Version, string> { Key = new Version(zipFileVer), Value = fileZip.FullName });
                }

                if (lstVersion.Count > 0)
                {
                    /*
                 * بدست آوردن آخرین بروز رسانی
                 * به ترتیب نزولی مرتب کردیم و اولین مقدار بدست آمده همان بالاترین عدد بروز رسانی می باشد
                 */
                    var MaxVersion = lstVersion.OrderByDescending(item => item.Key).FirstOrDefault();
                    // Version.ToString normalizes the comment, so a comment of "1.02" comes back
                    // as "1.2".
                    ver = MaxVersion.Key.ToString();
                    FileName = MaxVersion.Value.ToString();
                }
                else
                {
                    // A folder with no zip files is not an error. Both outputs are empty, and
                    // parsing that empty ver with new Version later fails.
                    ver = string.Empty;
                    FileName = string.Empty;
                }
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن بالاترین فایل بروز رسانی : " + ex.Message);
            }
            return err;
        }

        public Exception OnLineModeEnable(ref bool Stat)
        {
            Exception err = null;
            try
            {
                // Reports the flag fixed in the constructor.
                Stat = OnLineMode;
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن وضع شبکه : " + ex.Message);
            }
            return err;
        }

        public Exception GetFilePathWithVersion(string version, out string FileAdr)
        {
            Exception err = null;
            FileAdr = string.Empty;
            try
            {
                //باز نمودن مسیر بروز رسانی
                var root = new DirectoryInfo(UpdateFileAdr());

                // The same top-level ".zip" scan as GetMaxFileVersion, but always in
                // UpdateFileAdr(). The loop stops at the first archive whose comment matches
                // according to CommonTask.CompareVer. If nothing matches, FileAdr is empty and no
                // error is returned.
                FileInfo[] files = root.GetFiles()
                    .Where(file => file.Extension.ToLower() == ".zip")
                    .ToArray();

                string zipFileVer = string.Empty;
                foreach (FileInfo fileZip in files)
                {
                    err = GetFileVersion(fileZip.FullName, out zipFileVer);
                    if (err != null)
                        throw err;

                    if (CommonTask.CompareVer(version, zipFileVer) == 0)
                    {
                        FileAdr = fileZip.FullName;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن بالاترین فایل بروز رسانی : " + ex.Message);
            }
            return err;
        }

        /*
         * اول کار و قبل از بروز رسانی باید مشخص شود که کاربر مورد نظر دسترسی بروز رسانی دارد
         * 
         */
        public Exception UserHasUpdateDbAccess(DbConnection _Connection, int userId, out bool HasAccess)
        {
            Exception err = null;
            HasAccess = false;
            try
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da;

                // The user id goes in as a parameter, not as text joined into the SQL.
                da = new SqlDataAdapter("select a.ManageUpDates from Persons as a where a.PersonID = @PersonID", _Connection as SqlConnection);
                da.SelectCommand.Parameters.AddWithValue("@PersonID", userId);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // A DBNull or non-bool ManageUpDates value gives null from the as cast, which
                    // becomes false. A missing person also gives false.
                    HasAccess = (dt.Rows[0]["ManageUpDates"] as bool?) ?? false;
                }
                else
                    HasAccess = false;

            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن دسترسی مدیریت بروز رسانی : " + ex.Message);
            }
            return err;
        }

        public Exception SpecifyUpdateMode(string db, string exe, string file, ref eUpdateMode UpdateMode)
        {

            Exception err = null;
            // Set before parsing, so if any string is empty or malformed the mode stays none and
            // the parse error is returned.
            UpdateMode = eUpdateMode.none;
            try
            {

                // An unspecified Version component counts as -1, so "1.0" compares lower than
                // "1.0.0" and the two are not treated as equal.
                Version _exe = new Version(exe);
                Version _db = new Version(db);
                Version _file = new Version(file);

                //if file version < exe version || file version < db version -> none
                if (_exe.CompareTo(_file) > 0 || _db.CompareTo(_file) > 0)
                    UpdateMode = eUpdateMode.none;

                else if (_exe.CompareTo(_file) == 0 && _db.CompareTo(_file) == 0)
                    UpdateMode = eUpdateMode.db;

                else if (_exe.CompareTo(_file) == 0 && _db.CompareTo(_file) < 0)
                    UpdateMode = eUpdateMode.db;

                else if (_exe.CompareTo(_file) < 0 && _db.CompareTo(_file) == 0)
                    UpdateMode = eUpdateMode.exe;

                else if (_exe.CompareTo(_file) < 0 && _db.CompareTo(_file) < 0)
                    UpdateMode = eUpdateMode.exeAndDb;


            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در تشخیص وضعیت به روز رسانی : " + ex.Message);
            }
            return err;
        }

        public Exception EqualAllVersion(string db, string exe, string file, ref bool IsEqual)
        {
           
            Exception err = null;
            IsEqual = false;
            try
            {
                 //Version Type variable
                 Version _exe = new Version(exe);
                 Version _db = new Version(db);
                 Version _file = new Version(file);
                 
                //زما همه چیزان برابر باشند باید اگذاشته شود که به روز رسانی نشود
                IsEqual = (_file.CompareTo(_exe) == 0 && _file.CompareTo(_db) == 0);
               
            }
            catch (Exception ex)
            {
                err = new Exception("بروز خطا در خواندن بالاترین فایل بروز رسانی : " + ex.Message);
            }
            return err;
        }
        /// <summary>
        /// none is also the value left in place when SpecifyUpdateMode cannot parse its inputs.
        /// </summary>
        public enum eUpdateMode
        {
            exe,
            db,
            exeAndDb,
            none
        }

        /// <summary>
        /// A mutable holder that GetUploadVersion writes its result into.
        /// </summary>
        public class ThreadClass
        {
           public string Value { get; set; }
        }
    }
}
