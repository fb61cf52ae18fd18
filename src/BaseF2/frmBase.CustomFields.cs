/*
 * Builds data-entry controls at run time from custom-field metadata rows, and also writes
 * message-send results to a log table and provides small helpers for the form. CreateFields wraps
 * each field in its own auto-sized panel under the given parent, picks an editor from the row's
 * TypeControl, and binds it to the operation object's columns with AddRealation. _CommonInfoSelect
 * is shared state: the common-info search-box branch creates it the first time it is needed. That
 * branch and GetCommonInfoData then both query through it, so GetCommonInfoData relies on that
 * branch having run first. Operation classes named by a dotted three-part string are created
 * through FData.CreateOperationClass, both in CreateFields and in CreateCustomFieldOperation.
 */
using Types;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using DataApp;

namespace BaseF2
{
    public partial class frmBase : RadForm
    {
        /// <summary>
        /// Adds one custom field, described by dr, to fParent. A new panel named from
        /// CustomFieldsHeaderId is added first. The switch on TypeControl then creates the editor,
        /// labels it from Descr and binds it to op through KeyField and any extra columns. Finally
        /// the editor is named "acb" plus KeyField, sized from Width, given zero side margins and
        /// placed in the panel. For example, KeyField "Grade" with Width 200 gives a control
        /// "acbGrade" that is 200 pixels wide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CreateFields(Control fParent, System.Data.DataRow dr, bool pnlVisible, BaseOperationClass.TBaseOperation op)
        {
            Control fControl = null;
            string MsgError;
            Panel pnlMain = new Panel();
            pnlMain.SuspendLayout();
            pnlMain.Visible = pnlVisible;
            pnlMain.Name = "pnl" + dr["CustomFieldsHeaderId"].ToString();
            pnlMain.AutoSize = true;
            // Margin is a struct, so it is copied, changed and assigned back. Setting Top or
            // Bottom directly on pnlMain.Margin would only change a temporary copy.
            Padding padding = pnlMain.Margin;
            padding.Top = 1;
            padding.Bottom = 1;
            pnlMain.Margin = padding;
            // The panel joins the parent before the editor is chosen. If a branch returns early,
            // the empty panel stays in fParent.
            fParent.Controls.Add(pnlMain);

            // Formul is read once here. Only the two numeric branches use it, and only when the
            // value is not blank.
            string Formul = dr["Formul"].ToStringDBNULL();

            switch ((dr["TypeControl"]).ToInt())
            {
                case (int)eTypeControl.acbEditControl:
                    {
                        // With no Format, a plain edit is bound through its TrustedText property.
                        // With a Format, a left-to-right mask edit uses that format as its mask
                        // and is bound through Text.
                        if (dr["Format"].ToStringDBNULL() == "")
                        {
                            CustomControls.CustomEdit cmb = new CustomControls.CustomEdit();
                            cmb.LabelText = dr["Descr"].ToString();
                            cmb.LabelVisable = true;
                            op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), cmb, "TrustedText");
                            fControl = cmb;
                        }
                        else
                        {
                            CustomControls.CustomMaskEdit ac = new CustomControls.CustomMaskEdit();
                            ac.RightToLeft = System.Windows.Forms.RightToLeft.No;
                            ac.TextType = CustomControls.CustomMaskEdit.eTextType.Dynamic;
                            ac.Mask = dr["Format"].ToStringDBNULL();
                            ac.LabelText = dr["Descr"].ToString();
                            ac.LabelVisable = true;
                            op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), ac, "Text");
                            fControl = ac;
                        }
                        break;
                    }
                case (int)eTypeControl.adoEditControl:
                    {
                        // Persian text type. No mask is set here, unlike the formatted branch
                        // above.
                        CustomControls.CustomMaskEdit ad = new CustomControls.CustomMaskEdit();
                        ad.TextType = CustomControls.CustomMaskEdit.eTextType.Persian;
                        ad.LabelText = dr["Descr"].ToString();
                        ad.LabelVisable = true;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), ad, "Text");
                        fControl = ad;
                        break;
                    }
                // Currency-style numeric edit. When the metadata carries a formula, the formula is
                // handed to the control.
                case (int)eTypeControl.akeNunbericTextBox:
                    {
                        CustomControls.CustomEdit ak = new CustomControls.CustomEdit();
                        ak.LabelText = dr["Descr"].ToString();
                        ak.LabelVisable = true;
                        ak.TextType = CustomControls.CustomEdit.eTextType.Numeric;
                        ak.IsCurency = true;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), ak, "Text");
                        fControl = ak;
                        if (Formul != "")
                        {
                            ak.Formul = Formul;
                        }
                        break;
                    }
                case (int)eTypeControl.akmMaskTextBox1:
                    {
                        CustomControls.CustomMaskEdit al = new CustomControls.CustomMaskEdit();
                        al.LabelText = dr["Descr"].ToString();
                        al.LabelVisable = true;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), al, "Text");
                        fControl = al;
                        break;
                    }
                case (int)eTypeControl.akmSHMaskTextBox:
                    {
                        CustomControls.CustomMaskEdit am = new CustomControls.CustomMaskEdit();
                        am.LabelText = dr["Descr"].ToString();
                        am.LabelVisable = true;
                        // Same mask edit as the branch above, but with the calendar type set.
                        am.CalendarType = CustomControls.Common.eCalendarType.SHirazi;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), am, "Text");
                        fControl = am;

                        break;
                    }
                case (int)eTypeControl.akSearchBox:
                    {
                        // Search box over the shared common-info source. KeyField binds to the
                        // code (Text) and KeyField plus "Desc" binds to the description (Text2).
                        CustomControls.SearchBox an = new CustomControls.SearchBox();
                        an.ShowOpenFormButton = true;
                        an.LabelVisable = true;
                        an.LabelText = dr["Descr"].ToString();
                        fControl = an;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), an, "Text");
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString() + "Desc"), an, "Text2");
                        // Created only once per form instance. Every later search box of this
                        // kind, and GetCommonInfoData, reuse the same object.
                        if (_CommonInfoSelect == null) _CommonInfoSelect = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
                        an.VisualStyleManager = FData.StyleManager;
                        an.ShowDesc2 = false;
                        an.ReOpenDataTable = false;
                        an.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_CommonInfoSelect.SetDataGrid1);
                        an.KeyFieldName = _CommonInfoSelect.CommonId.GridFieldName;
                        an.Desc1FieldName = _CommonInfoSelect.CommonDesc.GridFieldName;
                        // Declared inside the case block, so each call gets its own variable. Each
                        // search box's delegate then loads the type given by its own row's
                        // UserControl.
                        int ifid = dr["UserControl"].ToInt();
                        an.NewRecordClass = _CommonInfoSelect;
                        an.MethodGetData = delegate
                        {
                            return _CommonInfoSelect.MainShowForThisType(FData.SessionId, ifid);
                        };
                        break;
                    }
                case (int)eTypeControl.akuUserDefineControl:
                    {
                        // Same as the numeric branch but with AbsNumeric text type.
                        CustomControls.CustomEdit ak = new CustomControls.CustomEdit();
                        ak.LabelText = dr["Descr"].ToString();
                        ak.LabelVisable = true;
                        ak.TextType = CustomControls.CustomEdit.eTextType.AbsNumeric;
                        ak.IsCurency = true;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), ak, "Text");
                        fControl = ak;
                        if (Formul != "")
                        {
                            ak.Formul = Formul;
                        }
                        break;
                    }
                case (int)eTypeControl.kChkBox:
                    {
                        // The check box shows Descr as its own text instead of a separate label,
                        // and is bound through Checked.
                        CustomControls.CustomCheckBox kc = new CustomControls.CustomCheckBox();
                        kc.Text = dr["Descr"].ToString();
                        kc.AutoSize = false;
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), kc, "Checked");
                        fControl = kc;
                        break;
                    }
                case (int)eTypeControl.kmslSearchBox:
                    {
                        // UserControl must hold at least three dot-separated parts, or indexing
                        // strs[2] throws. For example, "A.B.C" becomes the class name
                        // "AOperation.BOperation.C" under the "Persons." prefix.
                        string[] strs = dr["UserControl"].ToString().Split('.');
                        var OpFK = FData.CreateOperationClass("Persons.", strs[0] + "Operation." + strs[1] + "Operation." + strs[2], FData.MiddleLayer, out MsgError);
                        // If the class cannot be created, the error text and a fixed message are
                        // shown. The method then returns before any editor is made or named.
                        if (OpFK == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowError(MsgError, DateTime.Now, 0);
                            FData.MiddleLayer.MessageCenter.ShowMessage("فرم کد/نام مورد نظر یافت نشد");
                            return;
                        }
                        CustomControls.SearchBox kmsl = new CustomControls.SearchBox();
                        kmsl.LabelVisable = true;
                        kmsl.LabelText = dr["Descr"].ToString();
                        fControl = kmsl;
                        // Three bindings: KeyField to Text, KeyField plus "Desc" to Text2, and
                        // KeyField plus "Dsc2" to Text3.
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), kmsl, "Text");
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString() + "Desc"), kmsl, "Text2");
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString() + "Dsc2"), kmsl, "Text3");
                        kmsl.VisualStyleManager = FData.StyleManager;
                        kmsl.ReOpenDataTable = true;
                        // Unlike the common-info branch, grid setup and the key field name come
                        // from the created operation class. ReOpenDataTable is true here.
                        kmsl.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(OpFK.SetDataGrid1);
                        kmsl.KeyFieldName = OpFK.KeyFieldName;
                        kmsl.Desc1FieldName = dr["DescField"].ToString();
                        // The second description column is shown only when Desc2Field is set. The
                        // first description then gets a width in whole hundreds of pixels times
                        // 40, because of integer division. For example, Width 250 gives 250/100 =
                        // 2, so 80; any Width below 100 gives 0.
                        if (dr["Desc2Field"].ToStringDBNULL() != "")
                        {
                            kmsl.ShowDesc2 = true;
                            kmsl.Desc2FieldName = dr["Desc2Field"].ToStringDBNULL();
                            int InK = dr["Width"].ToInt();
                            kmsl.Desc1With = InK / 100 * 40;
                        }
                        else
                            kmsl.ShowDesc2 = false;

                        // A DB null in ClassMethodTag1 stays null, so MainShowForThisType receives
                        // a null tag rather than 0.
                        int? cCmdbTag1 = null;
                        if (dr["ClassMethodTag1"] != DBNull.Value)
                            cCmdbTag1 = dr["ClassMethodTag1"].ToInt();
                        kmsl.MethodGetData = delegate
                         {
                             return OpFK.MainShowForThisType(FData.SessionId, cCmdbTag1);
                         };
                        fControl = kmsl;
                        break;
                    }
                case (int)eTypeControl.Frm_009_UserTextKeyCustomers:
                    {
                        // Multi-select editor. UserControl is used as its CustomFieldsHeaderId,
                        // and the table id comes from GetCustomFieldsTableId. Both KeyField and
                        // KeyField plus "Desc" are bound, like the search boxes.
                        CustomControls.MultiSelForm mc1 = new CustomControls.MultiSelForm();
                        mc1.LabelText = dr["Descr"].ToString();
                        mc1.LabelVisable = true;
                        mc1.CustomFieldsHeaderId = dr["UserControl"].ToInt();
                        mc1.CustomFieldsId = dr["CustomFieldsId"].ToInt();
                        mc1.TableId = GetCustomFieldsTableId();
                        mc1.ShowType = dr["ShowType"].ToInt();
                        mc1.DetailShowName = dr["DetailShowName"].ToStringDBNULL();
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString()), mc1, "Text");
                        op.AddRealation(op.GetCustomFieldInfo(dr["KeyField"].ToString() + "Desc"), mc1, "Text2");
                        fControl = mc1;
                        break;
                    }
            }

            // Common finish for every branch that sets fControl. Only the horizontal margins are
            // cleared; the control keeps its top and bottom margins.
            fControl.Name = "acb" + dr["KeyField"].ToString();
            fControl.Width = dr["Width"].ToInt();
            Padding padding1 = fControl.Margin;
            padding1.Right = 0;
            padding1.Left = 0;
            fControl.Margin = padding1;
            pnlMain.Controls.Add(fControl);
        }

        /// <summary>
        /// Writes one log row per entry in lst and sends them all in a single MainInsert call. The
        /// log object and the table are disposed when the method ends. With an empty lst, a table
        /// with no rows is still passed to MainInsert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SaveRalbetoLog(object AData, int RalbetoSettingId, List<CustomControls.Ralbeto.RalbetoOutInfo> lst)
        {
            // Taken once, so every row of the same batch carries the same send time.
            DateTime sendDate = DateTime.Now;
            using (BaseOperationClass.System.SysRalbetoLog ralbetoLog = new BaseOperationClass.System.SysRalbetoLog(FData.MiddleLayer))
            {
                using (DataTable dtLog = new DataTable(""))
                {
                    // The column types here are positional. The value array in Rows.Add must keep
                    // the same order and types.
                    dtLog.Columns.Add("", typeof(bool));
                    dtLog.Columns.Add("", typeof(int));
                    dtLog.Columns.Add("", typeof(int));
                    dtLog.Columns.Add("", typeof(int));
                    dtLog.Columns.Add("", typeof(int));
                    dtLog.Columns.Add("", typeof(string));
                    dtLog.Columns.Add("", typeof(DateTime));
                    dtLog.Columns.Add("", typeof(string));
                    dtLog.Columns.Add("", typeof(string));
                    dtLog.Columns.Add("", typeof(short));
                    dtLog.Columns.Add("", typeof(string));
                    dtLog.Columns.Add("", typeof(string));
                    foreach (CustomControls.Ralbeto.RalbetoOutInfo info in lst)
                    {
                        // PersonID and DependentID of 0 are stored as DB null. The sender is the
                        // person of the current session. Text and ErrorText are cut to their first
                        // 500 characters, so a 620-character text keeps 500. SendType 3 is stored
                        // as 6 and every other value as 0.
                        dtLog.Rows.Add(new object[]
                        {
                            true,
                            info.PersonID == 0 ? DBNull.Value : (object)info.PersonID,
                            info.DependentID == 0 ? DBNull.Value : (object)info.DependentID,
                            RalbetoSettingId,
                            FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId,
                            info.Number,
                            sendDate,
                            info.Text.Length > 500 ? info.Text.Substring(0, 500) : info.Text,
                            info.MessageID,
                            (short)(info.SendType == 3 ? 6 : 0),
                            info.ErrorText.Length > 500 ? info.ErrorText.Substring(0, 500) : info.ErrorText,
                            info.Falg.ToString()
                        });
                    }
                    // newId is filled by reference but is not read after the insert.
                    int newId = 0;
                    ralbetoLog.MainInsert(FData.SessionId, dtLog, ref newId);
                }
            }
        }

        /// <summary>
        /// Runs once, before the first use of frmBase, and sets the shared m_bTipAction flag to
        /// true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static frmBase()
        {
            m_bTipAction = true;
        }

        /// <summary>
        /// Reads the field's current value on this instance. The is test is false for a null value,
        /// so only fields that hold an operation object count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsOperationField(System.Reflection.FieldInfo obj)
        {
            return obj.GetValue(this) is BaseOperationClass.TBaseOperation;
        }

        /// <summary>
        /// Same check as above, for fields holding a DataTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsDataTableField(System.Reflection.FieldInfo obj)
        {
            return obj.GetValue(this) is DataTable;
        }

        /// <summary>
        /// Depends on _CommonInfoSelect, which is created only in CreateFields' common-info
        /// search-box branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable GetCommonInfoData(int IFCmdb)
        {
            return _CommonInfoSelect.MainShowForThisType(FData.SessionId, IFCmdb);
        }

        /// <summary>
        /// Passes the question to the message center and returns its yes/no answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool AskYesNo(string pMessage)
        {
            return FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(pMessage);
        }

        /// <summary>
        /// Asks the form's operation object for its current key. frmBasicSimple is checked first,
        /// then frmMasterDetail; any other form type gets 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetCurrentKeyValue()
        {
            if (this is frmBasicSimple)
                return (this as frmBasicSimple).FOperationClass.GetKeyValue();
            else
                if (this is frmMasterDetail)
                return (this as frmMasterDetail).OperationClass.GetKeyValue();
            else
                return 0;
        }

        /// <summary>
        /// kUserDefine is written into the query text as a decimal number. The message returned by
        /// Open_CtrlQuery is ignored, and only the table is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable GetPackageFields(int kUserDefine)
        {
            string msg = "";
            return FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, " Select * From vwPackageFields INNER JOIN CustomFields ON vwPackageFields.CustomFieldsId = CustomFields.CustomFieldsId INNER JOIN fn_PackadgeFilds_By_FormId(" + kUserDefine.ToString(), out msg);
        }

        /// <summary>
        /// Creates an operation class from a three-part dotted name under the "CustomFields"
        /// prefix, the same way the search-box branch does. On failure it shows the error and a
        /// fixed message, returns null, and sets KeyField to an empty string. On success KeyField
        /// receives the class's key field name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object CreateCustomFieldOperation(string[] strs, out string KeyField)
        {
            string msg = "";
            var bop = FData.CreateOperationClass("CustomField" + "s", strs[0] + "Operation." + strs[1] + "Operation." + strs[2], FData.MiddleLayer, out msg);
            if (bop == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError(msg, DateTime.Now, 0);
                FData.MiddleLayer.MessageCenter.ShowMessage("فرم کد/نام مورد نظر یافت نشد");
                KeyField = "";
                return null;
            }
            KeyField = bop.KeyFieldName;
            return bop;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBase));
            this.PanelManagerMain = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.BasejanusSuperTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.customShape1 = new Telerik.WinControls.CustomShape(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.officeAdornerMain = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.ContainerControl = this;
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // BasejanusSuperTip
            // 
            this.BasejanusSuperTip.AutoPopDelay = 60000;
            this.BasejanusSuperTip.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BasejanusSuperTip.ImageList = null;
            this.BasejanusSuperTip.RightToLeft = true;
            this.BasejanusSuperTip.ToolTipPopUp += new Janus.Windows.Common.ToolTipPopUpEventHandler(this.OnGetControlWhenHandExist);
            // 
            // customShape1
            // 
            this.customShape1.AsString = "M618.5,402.5 -0.5,453";
            this.customShape1.IsRightToLeft = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "F2-16.ico");
            // 
            // frmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(662, 402);
            this.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImageList = this.imageList1;
            this.KeyPreview = true;
            this.Name = "frmBase";

            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Base Form";
            this.ThemeName = "TelerikMetro";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmBase_HelpButtonClicked);
            this.Activated += new System.EventHandler(this.OnActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBase_FormClosed);
            this.Load += new System.EventHandler(this.frmBase_Load);
            this.Shown += new System.EventHandler(this.frmBase_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.Resize += new System.EventHandler(this.OnResize);

            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
