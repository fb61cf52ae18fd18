/*
 * Edits message templates for a single form. The main grid lists only the templates whose form ID
 * matches the constructor's formId, and the edit panel binds the name, text and auto-send flag to
 * the template record. Two lookups feed the panel: a settings combo filled once in the
 * constructor, and an item combo filled on Load for _currentformId. The selected item can be
 * inserted into the text as a bracketed token. The settings combo is outside the field binding, so
 * row changes, new mode and save each set its value by hand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using WelreVel;
using Types;

namespace BaseF2
{
    public partial class frmRalbetoTemplate : frmBasicSimple
    {
        private SysRalbetoTemplate oSysRalbetoTemplate;
        private  SysClassMethod oSysClassMethod;
        private  SysRalbetoItem oSysRalbetoItem;
        /// <summary>
        /// Filters the main list and is written onto every inserted or updated record; it never
        /// changes after construction.
        /// </summary>
        private readonly int _formId;
        /// <summary>
        /// Selects which items the item combo shows. Only FillData reads it, and FillData runs from
        /// Load, so a change through ChangeItemFormId after Load does not reload the items.
        /// </summary>
        private int _currentformId;
        /// <summary>
        /// Written with the form ID onto every inserted or updated record.
        /// </summary>
        private string _stat;

        public frmRalbetoTemplate(TData AData, int formId, string stat)
            : base(AData)
        {
            InitializeComponent();
            oSysRalbetoTemplate = new SysRalbetoTemplate(FData.MiddleLayer);
            oSysClassMethod = new SysClassMethod(FData.MiddleLayer);
            oSysRalbetoItem = new SysRalbetoItem(FData.MiddleLayer);
            this.FOperationClass = oSysRalbetoTemplate;
            this.FOnOpenMainSp += () =>
            {
                var methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                methodInfo.Filters.AddManualFilters(MPForms.FormID, formId, Types.FilterInfo.eOperationType.EqualTo);
                return oSysRalbetoTemplate.MainShow(FData.SessionId, methodInfo);
            };
            _formId = formId;
            _currentformId = _formId;
            _stat = stat;
            using (var oRalbeto = new SysRalbetoSetting(FData.MiddleLayer))
            {
                var orgTable = oRalbeto.MainShow(FData.SessionId, null);
               if(orgTable !=null)
               {
                   // The combo is bound to a copy of the table, so it keeps its rows after oRalbeto is
                   // disposed.
                   var dataTable = orgTable.Copy();
                   this.cmbRalbetoSetting.DataSource = dataTable.DefaultView;
                   this.cmbRalbetoSetting.DisplayMember = oRalbeto.Caption.GridFieldName;
                   this.cmbRalbetoSetting.ValueMember = oRalbeto.SysRalbetoSettingID.GridFieldName;
               }
            }

        }

        /// <summary>
        /// Builds the controls only; it creates no operation objects, so the data members stay
        /// null.
        /// </summary>
        public frmRalbetoTemplate()
        {
            InitializeComponent();
        }

        public void ChangeItemFormId(int NewFormId)
        {
            _currentformId = NewFormId;
        }
        
        
        /// <summary>
        /// The relations are registered before ResumeBinding so the controls are bound when binding
        /// resumes; the item list is filled afterwards.
        /// </summary>
        private void frmCommisionTemplate_Load(object sender, EventArgs e)
        {
            FOperationClass.AddRealation(oSysRalbetoTemplate.TemplateName, txtTemplateName, "نام شابلون");
            FOperationClass.AddRealation(oSysRalbetoTemplate.TemplateText, txtTemplateText, "متن شابلون(لاتين)");
            FOperationClass.AddRealation(oSysRalbetoTemplate.AutoSend, chkAutoSend, "ارسال خودكار از سيستم");
            oSysRalbetoTemplate.ResumeBinding();
            FillData();
        }
        protected override int DoInsert(long SessionId)
        {
            // The form ID and stat have no bound controls, so they are set on the record before
            // each insert; DoUpdate repeats this before each update.
            oSysRalbetoTemplate._formId.Value = _formId;
            oSysRalbetoTemplate.Stat.Value = _stat;
            return base.DoInsert(SessionId);
        }
        protected override bool DoUpdate(long SessionId)
        {
            oSysRalbetoTemplate._formId.Value = _formId;
            oSysRalbetoTemplate.Stat.Value = _stat;
            return base.DoUpdate(SessionId);
        }
        private void btnInsertItem_Click(object sender, EventArgs e)
        {
            // Inserts the chosen item's display text in brackets at the caret. For example, text
            // "Dear " with the caret at 5 and item "Name" gives "Dear [Name]".
            txtTemplateText.Text = txtTemplateText.Text.Insert(txtTemplateText.SelectionStart, "[" + cmbRalbetoItem.Text + "]");
        }
        private void FillData()
        {
               // Replaces the item object created in the constructor before the items for the
               // current form ID are loaded.
               oSysRalbetoItem = new SysRalbetoItem(FData.MiddleLayer);
               var table= oSysRalbetoItem.MainShow(FData.SessionId,new List<int>{_currentformId});
               this.cmbRalbetoItem.DataSource = table;
               this.cmbRalbetoItem.DisplayMember = oSysRalbetoItem.Caption.GridFieldName;
               this.cmbRalbetoItem.ValueMember = oSysRalbetoItem.KeyFieldName;
        }
        private void chkAutoSend_CheckedChanged(object sender, EventArgs e)
        {
            // A setting can be picked only while auto send is checked.
            this.cmbRalbetoSetting.Enabled = chkAutoSend.Checked;
        }

        protected override bool SetNewMode(bool IsResetBinding)
        {
            var res= base.SetNewMode(IsResetBinding);
            // A new record starts with no RALBETO setting selected.
            if (res)
               this.cmbRalbetoSetting.Text ="";
            return res;
        }

        protected override bool SaveChange()
        {
             // The RALBETO setting is not bound through AddRealation, so it is copied into the record
             // here before the base save. Without this line the chosen setting would never be
             // stored.
             oSysRalbetoTemplate.RalbetoSettingId.Value =   this.cmbRalbetoSetting.SelectedValue;
             return base.SaveChange();
        }

        private void MainGrid_CurrentRowChanged(DataRow Dr)
        {
            // The combo is matched by the caption text stored in the selected row, since it is not
            // bound; with no row selected it is cleared.
            if (Dr == null)
                this.cmbRalbetoSetting.Text = "";
            else
                this.cmbRalbetoSetting.Text = Dr[oSysRalbetoTemplate.RalbetoSettingCaption.GridFieldName].ToStringDBNULL();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
