/*
 * Applies saved per-form defaults and builds the extra commands of the form's "other info" command
 * bar. Rows from the middle layer's form-defaults table are selected by this form's runtime type
 * name and written onto controls by reflection. Each Setup_ method adds its UICommand once and
 * hooks a handler to the shared CommandClick event, so each handler first checks e.Command against
 * its own field. The Word, scanner and attachment handlers refuse a record that is still new, then
 * work from the table id and key of the current record, or from the override fields when those are
 * set. Attachment content is compressed and decompressed with the same 4096 argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BaseOperationClass;
using Types;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using System.IO;
using BaseOperationClass.System;
using BaseOperationClass.Auto;
using System.Reflection;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using DataApp;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Runtime.CompilerServices;
using CustomControls;

namespace BaseF2
{
    public partial class frmBase : RadForm
    {
        /// <summary>
        /// Rows are matched on FormName against GetType().ToString(), the full runtime type name,
        /// so a derived form reads its own defaults and not those of frmBase. With a null list
        /// every row of the form is applied. With a list, only rows whose ObjectName equals the
        /// Name of a control in it are applied, so an empty list applies nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SetFormDefault(List<Control> AControls)
        {
            // The GetFormDefaults call runs when the query is built, but the where filter runs row
            // by row during the foreach below.
            EnumerableRowCollection<DataRow> allDefaults;

            if (AControls == null)
                allDefaults = from r in FData.MiddleLayer.GetFormDefaults(FData.SessionId).AsEnumerable()
                              where r.Field<string>(Tags.FormName.ToString()) == GetType().ToString()
                              select r;
            else
                allDefaults = from r in FData.MiddleLayer.GetFormDefaults(FData.SessionId).AsEnumerable()
                              where r.Field<string>(Tags.FormName.ToString()) == GetType().ToString() && AControls.Any(p => p.Name == r.Field<string>(Tags.ObjectName.ToString()))
                              select r;

            // The flag stays raised while defaults are applied. Errors for a single row are caught
            // inside the loop, so the reset after the loop is still reached.
            _IsSetDefaultMode = true;

            foreach (DataRow item in allDefaults)
            {
                // Each row has its own try, so one failing row shows its error and the remaining
                // rows are still applied.
                try
                {
                    // Rows whose named object cannot be found come back null and are skipped
                    // silently.
                    object obj = GetObjectByName(item.Field<string>(Tags.ObjectName.ToString()));
                    if (obj != null)
                    {
                        // A DataTable row keeps the whole table as XML in DefaultValue. That XML
                        // is read into a new table and handed to the object's public method named
                        // by Tags.SetData, and continue skips the property path below.
                        if (item.Field<string>(Tags.ObjectType.ToString()) == eControlTypes.DataTable.ToString())
                        {
                            StringReader theReader = new StringReader(item.Field<string>(Tags.DefaultValue.ToString()));
                            DataTable theDataTable = new DataTable();
                            theDataTable.ReadXml(theReader);
                            theReader.Dispose();

                            // If the method name is overloaded, GetMethod throws
                            // AmbiguousMatchException, and the row's catch reports it. If there is
                            // no such method, info is null and the row does nothing.
                            MethodInfo info = obj.GetType().GetMethod(Tags.SetData.ToString());

                            if (info != null)
                                info.Invoke(obj, new object[] { theDataTable });

                            continue;
                        }
                        // For any other object type, the property named in the PropertyName column
                        // is looked up by reflection. An unknown property name leaves the object
                        // unchanged.
                        PropertyInfo info1 = obj.GetType().GetProperty(item.Field<string>(Tags.PropertyName.ToString()));
                        if (info1 != null)
                        {
                            // The value stored in the DefaultValue column is the one written to the
                            // property named by PropertyName, and it is passed as a string, so the
                            // property must accept a string.
                            info1.SetValue(obj, item.Field<string>(Tags.DefaultValue.ToString()), null);

                            // When a SearchBox is restored, its non-public OnSelected delegate
                            // field is read and invoked directly. The value set above then raises
                            // the same notification as a user selection: one row, taken from
                            // GetSelectRows, with SelectAnyRow true.
                            if (obj is SearchBox && (item.Field<string>(Tags.ObjectType.ToString()) == eControlTypes.SearchBox.ToString()))
                            {
                                FieldInfo fi = obj.GetType().GetField("OnSelected",
                                    BindingFlags.Instance | BindingFlags.NonPublic);
                                if (fi != null)
                                {
                                    var theEvent = (SearchBox.OnSelected)fi.GetValue(obj);

                                    if (theEvent != null)
                                    {
                                        CustomControls.SearchFormOutputData data = new SearchFormOutputData();
                                        data.SelectRowCount = 1;
                                        data.SelectRow = (obj as SearchBox).GetSelectRows();
                                        data.SelectAnyRow = true;

                                        theEvent(obj, data);
                                    }
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The error is reported and the loop moves on to the next default row.
                    FData.MiddleLayer.MessageCenter.ShowError(ex.Message);
                }
            }
            _IsSetDefaultMode = false;
        }

        /// <summary>
        /// برای بازیابی مقادیر تنظیمات فرم همان فرم برای پارامتر اول خالی ارسال شود
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SetFormDefault()
        {
            // Passing null applies every stored default of this form type.
            SetFormDefault(null);
        }

        /// <summary>
        /// Fills dt from the form's stored detail defaults and returns true, or returns false and
        /// leaves dt untouched when the form has no defaults row. dt is only filled and renamed,
        /// never replaced, even though it is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool SetFormDetaildefualt(ref DataTable dt, bool OneRow)
        {
            // Only the first matching row is used, even when the form has several default rows;
            // its FormDeafult column holds the compressed detail XML.
            var Defaults = (from r in FData.MiddleLayer.GetFormDefaults(FData.SessionId).AsEnumerable()
                            where r.Field<string>(Tags.FormName.ToString()) == GetType().ToString()
                            select r).FirstOrDefault();

            if (Defaults != null)
            {
                // A blank or whitespace-only table name is replaced with "x2" before ReadXml runs;
                // a table that already has a name keeps it.
                if (dt.TableName.Trim() == "")
                    dt.TableName = "x2";

                Byte[] Content = Defaults.Field<Byte[]>(Tags.FormDeafult.ToString());
                // The column holds compressed bytes; they are decompressed with the same 4096
                // argument the attachment code uses with Compress.
                Content = Types.CommonTask.Decompress(Content, 4096);
                dt.ReadXml(new MemoryStream(Content));
                return true;
            }

            return false;
        }

        /// <summary>
        /// برای فعال سازی آن
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool InitVF(CustomControls.VisualFilter VF, out string ErrInfo)
        {
            bool resVal = true;
            ErrInfo = string.Empty;

            try
            {
                VF.SessionId = FData.SessionId;
                VF.MiddleLayer = FData.MiddleLayer;
                VF.UserFilterTable = _UserFilterTable;
                VF.ClassMethodTable = _ClassMethodTable;
                VF.GetFilterData += RunMethodGetData;
                VF.DeleteFilter += DeleteFilter;
                VF.LoadFilters += GetUserFilters;
                VF.SaveFilters += saveFilter;
            }
            catch (Exception ex)
            {
                resVal = false;
                ErrInfo = ex.Message;
            }

            return resVal;
        }

        /// <summary>
        /// ایجاد کلاس از فایل خارجی
        /// </summary>
        /// <param name="DllName"></param>
        /// <param name="ClassName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected object CreateClass(string DllName, string ClassName, object[] Param)
        {
            string File = FData.ExePath_EndedWithSlash + DllName;
            // A class of the program's own parts is found in its one assembly.
            Assembly TestAssembly = System.IO.File.Exists(File) ? System.Reflection.Assembly.LoadFrom(File) : Assembly.GetExecutingAssembly();
            Type TestType = TestAssembly.GetType(ClassName, true);
            if (Param == null)
                Param = new object[] { FData.MiddleLayer };
            return Activator.CreateInstance(TestType, Param);
        }

        /// <summary>
        /// تنظیم فونت کلیه گرید های فرم
        /// </summary>
        /// <param name="GridFont"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGridFont(Font GridFont)
        {
            FData.GridFont = GridFont;
            string ErrorInfo;
            SearchAndFindControl(this, out ErrorInfo, ControlTypeRefresh.GridFont);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CustomException AddFormLogInfo()
        {
            CustomException res = null;
            try
            {
                SysValue value = new SysValue(FData.MiddleLayer);
                // The log uses the server's date and time rather than the local clock, along with
                // the session's user id, the caption (Text) and the full type name.
                string ServerDateTime = value.GetServerDateTime(FData.SessionId);
                SysFormLog formLog = new SysFormLog(FData.MiddleLayer);
                int lId = formLog.MainInsert(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Text, GetType().ToString(), ServerDateTime);
                if (!(lId > 0))
                {
                    res = new CustomException("خطایی در ثبت لاگ روی داده است");
                }
            }
            catch (Exception ex)
            {
                // A CustomException thrown by the middle layer is returned as is; any other
                // exception is wrapped with only its message kept.
                if (ex is CustomException)
                    res = ex as CustomException;
                else
                    res = new CustomException(ex.Message);
            }
            return res;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_ShowEmailLog()
        {
            if (_baseShowEmailLog == null && _baseCBOtherInfo != null)
            {
                _baseShowEmailLog = new UICommand("dcShowEmailLog");
                _baseShowEmailLog.Text = "سابقه ارسال ایمیل";
                _baseShowEmailLog.Name = "baseEmail";
                _baseShowEmailLog.Image = Properties.Resources.database_refresh;
                _baseCBOCommandBar.CommandClick += OnShowEmailLogClick;
                _baseCBOtherInfo.Commands.Insert(0, _baseShowEmailLog);
            }
        }

        /// <summary>
        /// Each guard runs on its own, so calling this again adds only whichever of the two
        /// commands is still missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_ShowRalbetoTemplate()
        {
            if (_baseShowRalbetoTemplate == null && _baseCBOtherInfo != null)
            {
                _baseShowRalbetoTemplate = new UICommand("dcShowRalbetoTemplateEmail");
                _baseShowRalbetoTemplate.Text = "ساخت پیامک بر اساس قالب";
                _baseShowRalbetoTemplate.Name = "dcShowRalbetoTemplateEmail";
                _baseShowRalbetoTemplate.Image = Properties.Resources.email;
                _baseCBOCommandBar.CommandClick += OnShowRalbetoTemplateClick;
                _baseCBOtherInfo.Commands.Insert(0, _baseShowRalbetoTemplate);
            }

            // Index 1 places the send command right after the first command, which is the template
            // command when both are created in the same call.
            if (_baseShowRalbetoSend == null && _baseCBOtherInfo != null)
            {
                _baseShowRalbetoSend = new UICommand("baseShowRalbetoSend");
                _baseShowRalbetoSend.Text = "ارسال پیامک بین فروشنده و خریدار";
                _baseShowRalbetoSend.Name = "baseShowRalbetoSend";
                _baseShowRalbetoSend.Image = Properties.Resources.email_go;
                _baseCBOCommandBar.CommandClick += OnShowRalbetoSendClick;
                _baseCBOtherInfo.Commands.Insert(1, _baseShowRalbetoSend);
            }
        }

        /// <summary>
        /// Like every Setup_ method here, this inserts at index 0, so the command set up last
        /// appears first in the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_Word()
        {
            if (_btnbaseShowWord == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowWord = new UICommand("btnbaseShowWord");
                _btnbaseShowWord.Text = "پردازشگر متن";
                _btnbaseShowWord.Name = "btnbaseShowWord";
                _btnbaseShowWord.Image = Properties.Resources.word;
                _baseCBOCommandBar.CommandClick += _baseCBOtherInfo_CommandClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowWord);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_Pdf()
        {
            if (_btnbaseShowPDF == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowPDF = new UICommand("btnbaseShowPDF");
                _btnbaseShowPDF.Text = "نمایش فایلهای پی.دی.اف";
                _btnbaseShowPDF.Name = "btnbaseShowPDF";
                _btnbaseShowPDF.Image = Properties.Resources.file_extension_pdf;
                _baseCBOCommandBar.CommandClick += OnShowPDFClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowPDF);
            }
        }

        /// <summary>
        /// The attachment command's clicks go to _baseCBOtherInfo_AttachCommandClick, which checks
        /// for this command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_Attach()
        {
            if (_btnbaseShowAttach == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowAttach = new UICommand("btnbaseShowAttach");
                _btnbaseShowAttach.Text = "مدیریت فایلهای ضمیمه";
                _btnbaseShowAttach.Name = "btnbaseShowAttach";
                _btnbaseShowAttach.Image = Properties.Resources.document;
                _baseCBOCommandBar.CommandClick += _baseCBOtherInfo_AttachCommandClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowAttach);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_OtherInfo()
        {
            if (_btnbaseShowOtherInfo == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowOtherInfo = new UICommand("btnbaseShowOtherInfo");
                _btnbaseShowOtherInfo.Text = "مشاهده سابقه اطلاعات";
                _btnbaseShowOtherInfo.Name = "btnbaseShowOtherInfo";
                _btnbaseShowOtherInfo.Image = Properties.Resources.View;
                _baseCBOCommandBar.CommandClick += OnShowOtherInfoClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowOtherInfo);
            }
        }

        /// <summary>
        /// Clicks from this command are handled by _baseCBOtherInfo_Scanner_CommandClick, which
        /// ignores every other command on the shared event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_Scanner()
        {
            if (_btnbaseShowScan == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowScan = new UICommand("btnbaseShowScan");
                _btnbaseShowScan.Text = "اسکنر پرونده";
                _btnbaseShowScan.Name = "btnbaseShowOtherInfo";
                _btnbaseShowScan.Image = Properties.Resources.Picture_16x16;
                _baseCBOCommandBar.CommandClick += _baseCBOtherInfo_Scanner_CommandClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowScan);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_Alarm()
        {
            if (_btnbaseShowAlarm == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowAlarm = new UICommand("btnbaseShowAlarm");
                _btnbaseShowAlarm.Text = "هشدار پرونده";
                _btnbaseShowAlarm.Name = "btnbaseShowAlarm";
                _btnbaseShowAlarm.Image = Properties.Resources._1355808082_alert;
                _baseCBOCommandBar.CommandClick += OnShowAlarmClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowAlarm);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Setup_AccForm()
        {
            if (_btnbaseShowAccForm == null && _baseCBOtherInfo != null)
            {
                _btnbaseShowAccForm = new UICommand("btnbaseShowAccForm");
                _btnbaseShowAccForm.Text = " حسابداری";
                _btnbaseShowAccForm.Name = "btnbaseShowCmdihaString_Form";
                _btnbaseShowAccForm.Image = Properties.Resources.Calendar_32x32;
                _baseCBOCommandBar.CommandClick += OnShowAccFormClick;
                _baseCBOtherInfo.Commands.Insert(0, _btnbaseShowAccForm);
            }
        }

        /// <summary>
        /// Asks the form's BeforeSaveAttachment subscriber which table and header the attachment
        /// belongs to, then loads the stored Document attachment. Returns null on success or one
        /// CustomException wrapping any failure. A missing subscriber counts as a failure, and
        /// cancel is set to false first, so only the subscriber setting e.Cancel makes it true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CustomException GetAttachmentDataFromDb(ref bool HasRow, ref byte[] info, ref bool cancel, ref int tableId, ref int headerId, ref int AttachId)
        {
            CustomException resVal = null;
            cancel = false;

            try
            {
                if (BeforeSaveAttachment != null)
                {
                    // The subscriber fills TableId and HeaderId on these args, and it may set
                    // Cancel to stop the load.
                    BeforeSaveAttachmentEventArgs e = new BeforeSaveAttachmentEventArgs(BaseOperationClass.Auto.AutoAttachment.eAttachmentType.Document);
                    BeforeSaveAttachment(this, e);

                    if (!e.Cancel)
                    {
                        using (AutoAttachment auto = new AutoAttachment(FData.MiddleLayer))
                        {
                            auto.HeaderId.Value = e.HeaderId;
                            auto.TableId.Value = e.TableId;
                            // A null table is treated as a failure. An empty table is a normal
                            // case meaning nothing has been stored yet for this header.
                            DataTable theResult = auto.MainShow(FData.SessionId, e.HeaderId, e.TableId, (int)e.AttachmentType, true);
                            if (theResult == null)
                                throw new Exception("خطایی در ایجاد اطلاعات روی داده است");
                            else
                            {
                                if (theResult.Rows.Count > 0)
                                {
                                    HasRow = true;
                                    // Only the first row is read: its compressed content bytes and
                                    // its attachment id, which the caller later uses to save back
                                    // to the same attachment.
                                    info = (Byte[])theResult.Rows[0][AutoAttachment.eMainInfoFields.content.ToString()];
                                    AttachId = (int)theResult.Rows[0][auto.AttachmentId.GridFieldName];
                                }
                                else
                                {
                                    // With no stored row the outputs are reset, for example HasRow
                                    // false, info null and AttachId 0, so the caller starts an
                                    // empty document.
                                    HasRow = false;
                                    info = null;
                                    AttachId = 0;
                                }

                            }
                            // The ids come from the event args in both the found and the not-found
                            // case. On cancel or failure they, HasRow and info keep the caller's
                            // values.
                            tableId = e.TableId;
                            headerId = e.HeaderId;

                        }
                    }
                    else
                        cancel = true;
                }
                else
                    throw new Exception("اتصال به فایلها فعال نشده است");
            }
            catch (Exception ex)
            {
                // The message is the fixed Persian text with the inner message appended directly,
                // without a separator.
                resVal = new CustomException("خطایی در فعالسازی فایل ضمیمه روی داده است" + ex.Message);
            }

            return resVal;
        }

        /// <summary>
        /// Handles only the scanner command. A record in the new state gets a message and nothing
        /// opens. Otherwise a modal FormScanner opens for the current record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void _baseCBOtherInfo_Scanner_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == _btnbaseShowScan)
            {
                // For master-detail forms the tag passed is always 0. Simple forms pass
                // GetScanTag() in the other branch.
                if (this is frmMasterDetail)
                {
                    frmMasterDetail fmd = this as frmMasterDetail;
                    if (fmd.FormStat == frmMasterDetail.eFormStat.fsNew)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                        return;
                    }
                    else
                    {
                        FormScanner frmScanner;
                        // _ScanTableId and _ScanKeyValue, when they have a value, replace the
                        // operation class's table id and current key. _ScanWithArchive selects the
                        // constructor that also passes the table name and key column name.
                        if (!_ScanWithArchive)
                            frmScanner = new FormScanner(FData, _ScanTableId.HasValue == true ? _ScanTableId.ToInt(0) : fmd.OperationClass.MainOpInfo.TableId, _ScanKeyValue.HasValue == true ? _ScanKeyValue.ToInt(0) : fmd.OperationClass.GetKeyValue(), 0, true);
                        else
                            frmScanner = new FormScanner(FData, _ScanTableId.HasValue == true ? _ScanTableId.ToInt(0) : fmd.OperationClass.MainOpInfo.TableId, _ScanKeyValue.HasValue == true ? _ScanKeyValue.ToInt(0) : fmd.OperationClass.GetKeyValue(), 0, fmd.OperationClass.MainOpInfo.TableName, fmd.OperationClass.MainOpInfo.KeyName, true);

                        frmScanner.ShowDialog();
                    }
                }
                else
                    if (_DontShowNewWarn == false && this is frmBasicSimple)
                    {
                        frmBasicSimple fb = this as frmBasicSimple;
                        if (fb.FormStat == frmBasicSimple.TFormStat.fsNew)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                            return;
                        }
                        else
                        {
                            FormScanner frmScanner;
                            if (!_ScanWithArchive)
                                frmScanner = new FormScanner(FData, _ScanTableId.HasValue == true ? _ScanTableId.ToInt(0) : fb.FOperationClass.MainOpInfo.TableId, _ScanKeyValue.HasValue == true ? _ScanKeyValue.ToInt(0) : fb.FOperationClass.GetKeyValue(), this.GetScanTag(), true);
                            else
                                frmScanner = new FormScanner(FData, _ScanTableId.HasValue == true ? _ScanTableId.ToInt(0) : fb.FOperationClass.MainOpInfo.TableId, _ScanKeyValue.HasValue == true ? _ScanKeyValue.ToInt(0) : fb.FOperationClass.GetKeyValue(), this.GetScanTag(), fb.FOperationClass.MainOpInfo.TableName, fb.FOperationClass.MainOpInfo.KeyName, true);

                            frmScanner.ShowDialog();
                        }
                    }
            }
        }

        /// <summary>
        /// Extra value passed to the scanner for simple forms; derived forms override it, and the
        /// base returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int GetScanTag()
        {
            return 0;
        }

        /// <summary>
        /// Handles only the Word command. The new-record check covers master-detail and simple
        /// forms, while other form types go straight to loading the attachment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _baseCBOtherInfo_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == _btnbaseShowWord)
            {
                if (this is frmMasterDetail)
                {
                    frmMasterDetail fmd = this as frmMasterDetail;
                    if (fmd.FormStat == frmMasterDetail.eFormStat.fsNew)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                        return;
                    }
                }
                else if (this is frmBasicSimple)
                {
                    frmBasicSimple fb = this as frmBasicSimple;
                    if (fb.FormStat == frmBasicSimple.TFormStat.fsNew)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                        return;
                    }
                }


                CustomException exp = null;
                CustomControls.OfficeService officeService1 = null;
                try
                {
                    bool cancel = false;
                    bool HasRow = false;
                    byte[] info = null;
                    int tableId = 0;
                    int headerId = 0;
                    int AttachId = 0;

                    // Any error from the load is rethrown, so the catch below handles it.
                    exp = GetAttachmentDataFromDb(ref HasRow, ref info, ref cancel, ref tableId, ref headerId, ref AttachId);
                    if (exp != null)
                        throw exp;

                    // A cancel from the BeforeSaveAttachment subscriber ends the click without
                    // opening Word.
                    if (!cancel)
                    {
                        officeService1 = new CustomControls.OfficeService();
                        // Stored content is decompressed and loaded into the editor; without a
                        // stored row the editor opens empty.
                        if (HasRow)
                            officeService1.Word.Connect(Types.CommonTask.Decompress(info, 4096));

                        // The handler runs each time the editor raises Saveing, possibly after
                        // this method has returned, so an exception thrown inside it goes to the
                        // code raising that event. It uses headerId, tableId and AttachId as the
                        // loader left them.
                        officeService1.Word.Saveing += (o, a) =>
                        {
                            using (AutoAttachment auto = new AutoAttachment(FData.MiddleLayer))
                            {
                                auto.HeaderId.Value = headerId;
                                auto.TableId.Value = tableId;
                                auto.AttachmentId.Value = AttachId;

                                AttachContentType attachContentType = BaseOperationClass.Auto.AttachContentType.MSWord;
                                // A save raised for Excel is recorded with the MSEXCEL content
                                // type; any other save is recorded as MSWord.
                                if (o == CustomControls.OfficeService.SaveingFor.Excel)
                                    attachContentType = BaseOperationClass.Auto.AttachContentType.MSEXCEL;

                                // The editor's current data is compressed with the same 4096
                                // argument used to decompress it above.
                                int resSave = auto.MainInsert(FData.SessionId,
                                    tableId, headerId,
                                    BaseOperationClass.Auto.AutoAttachment.eAttachmentType.Document,
                                    "", attachContentType, Types.CommonTask.Compress(officeService1.Word.GetData(), 4096), "");

                                if (resSave <= 0)
                                    throw new Exception("خطایی در ذخیره سازی اطلاعات روی داده است");
                            }
                        };

                        officeService1.Word.Show();
                    }

                }
                catch (Exception ex)
                {
                    // Disconnects the editor when setup fails after it was created.
                    if (officeService1 != null)
                        officeService1.Word.Disconnect();

                    exp = new CustomException(ex.Message);
                }
                finally
                {
                    if (officeService1 != null)
                        if (exp != null)
                            FData.MiddleLayer.MessageCenter.ShowMessage(@"خطا در پردازشگر متن - " + exp.Message);
                }
            }
        }

        /// <summary>
        /// Handles only the attachment command and opens the attachment manager for the current
        /// record. For master-detail forms the manager opens modeless with its handle registered
        /// through FData.SetParentForm; for simple forms it opens as a modal dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _baseCBOtherInfo_AttachCommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == _btnbaseShowAttach)
            {
                if (this is frmMasterDetail)
                {
                    frmMasterDetail fmd = this as frmMasterDetail;
                    if (fmd.FormStat == frmMasterDetail.eFormStat.fsNew)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                        return;
                    }
                    else
                    {
                        // _AttachTableId and _AttachKeyValue, when they have a value, replace the
                        // operation class's table id and current key.
                        frmAttachment frmAtt = new frmAttachment(FData, _AttachTableId.HasValue == true ? _AttachTableId.ToInt(0) : fmd.OperationClass.MainOpInfo.TableId, _AttachKeyValue.HasValue == true ? _AttachKeyValue.ToInt(0) : fmd.OperationClass.GetKeyValue(), true, true, true, true, true, true, false);
                        FData.SetParentForm(frmAtt.Handle.ToInt32());
                        frmAtt.Show();
                    }
                }
                else
                    if (_DontShowNewWarn == false && this is frmBasicSimple)
                    {
                        frmBasicSimple fb = this as frmBasicSimple;
                        if (fb.FormStat == frmBasicSimple.TFormStat.fsNew)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا سند مورد نظر خود را بازیابی کنید");
                            return;
                        }
                        else
                        {
                            frmAttachment frmAtt = new frmAttachment(FData, _AttachTableId.HasValue == true ? _AttachTableId.ToInt(0) : fb.FOperationClass.MainOpInfo.TableId, _AttachKeyValue.HasValue == true ? _AttachKeyValue.ToInt(0) : fb.FOperationClass.GetKeyValue(), true, true, true, true, true, true, false);
                            frmAtt.ShowDialog();
                        }
                    }
            }
        }

        /// <summary>
        /// Derived forms override this to supply person ids; the base returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<int> GetPersonIdFor_Telegram()
        {
            return null;
        }
    }
}
