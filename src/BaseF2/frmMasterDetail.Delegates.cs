/*
 * Declares the callback signatures frmMasterDetail offers around saving, export, grid edit, delete
 * and insert steps, and per-row mail, fax and person lookups, plus the form-state enum and a
 * virtual CRM person hook that a derived form can override.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Linq.Expressions;
using CustomControls;
using Janus.Windows.GridEX;
using BaseOperationClass;
using Reports;
using Types;

namespace BaseF2
{
    public partial class frmMasterDetail : frmBase
    {
        protected delegate bool OnAfterSave();
        public delegate void OnAfterSuccessFullSave(object Operation);
        /// <summary>
        /// The bool result lets a handler report an outcome for the operation and its TAccInfo
        /// list.
        /// </summary>
        public delegate bool OnExportSave(TBaseMasterDetailOperation MDO, List<TAccInfo> ai);
        #region MasterDetail Events for Grid

        public delegate void OnEditing();
        public delegate void OnEdited();

        public delegate void OnDeleting();
        public delegate void OnDeleted();

        public delegate void OnInserting();

        /// <summary>
        /// Each row lookup takes a grid row index; mail yields a MailInfo, fax a string.
        /// </summary>
        public delegate CustomControls.MailInfo OnGetRowMail(int index);
        public delegate string OnGetRowFax(int index);

        public delegate void OnInserted();
        public delegate int OnGetPersonId(int index);

        #endregion
        public enum eFormStat { fsNew, fsEdit, fsBrowse, fsMultiEdit, fsNone, SetDelete, FillType, Lookup };

        /// <summary>The CRM person of the voucher shown, which a voucher form gives; none here, as on frmBasicSimple.</summary>
        protected virtual int? GetCrmPersonId()
        {
            // Any derived form that does not override this gets null, which the nullable int uses
            // to mean no person.
            return null;
        }
    }




}
