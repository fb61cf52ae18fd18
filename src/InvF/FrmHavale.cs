/*
 * A voucher form on top of frmBaseInvVoucher whose constructors pass their arguments to the
 * matching base constructor. Every constructor except the parameterless one then runs InitForm.
 * InitForm creates an InvVoucherHeader set up for the General form type and stores it as both
 * _Main and _operationclass. The two overrides use that header: one maps the voucher type chosen
 * in sbVoucherType to a VoucherTypeId, and the other stamps a new voucher's identity before the
 * base save runs.
 */
#region UsingDirective
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.InvVoucher;
using Types;
#endregion

namespace InvF
{
    public class FrmHavale : frmBaseInvVoucher
    {
        private System.ComponentModel.IContainer components = null;

        public FrmHavale()
        {
            InitializeComponent();
        }

        public FrmHavale(DataApp.TData AData, DataTable InfoDt, int InvDetailId)
            : base(AData, InfoDt, InvDetailId)
        {
            this.Text = "حواله کالا";
            InitForm();
        }

        /// <summary>
        /// Chains through the HeaderId constructor, so InitForm has already run when _IsRls is
        /// assigned.
        /// </summary>
        public FrmHavale(DataApp.TData AData, Types.RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            _IsRls = IsRls;
        }

        public FrmHavale(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        
        public FrmHavale(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public FrmHavale(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        public FrmHavale(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        public FrmHavale(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        public FrmHavale(DataApp.TData AData, byte SettingState, int HeaderId, string Desc)
            : base(AData, HeaderId)
        {
            // Only a SettingState of 0 sets _IsConsumeCenter; any other value leaves it unchanged.
            if (SettingState == 0)
            {
                _IsConsumeCenter = true;
            }

            InitForm();
        }

        #region Method

        /// <summary>
        /// Each call builds a new header bound to the session id. Sharing it as _operationclass
        /// makes the base class's operations act on the same instance as _Main.
        /// </summary>
        protected void InitForm()
        {
            _Main = new InvVoucherHeader(this.FData.MiddleLayer);
            _Main.SetForFormType(FData.SessionId, eFormType.General);
            _operationclass = _Main;            
            InitializeComponent();
        }
        
        protected override int GetOperationEntityId()
        {
            // Picks rows whose UnAcceptAtt equals the selected key. For example, key 5 matched by
            // a row with UnAcceptAtt 5 and VoucherTypeId 12 gives 12.
            EnumerableRowCollection<DataRow> l = _Main.GetVoucherTypeDt().AsEnumerable().Where(a => a["UnAcceptAtt"].ToInt() == sbVoucherType.KeyValue.ToInt());
            // Where never yields null, so Any is the real no-match test; with no match the result
            // is 0, and with several matches the first one wins.
            if (l == null || !l.Any())
            {
                return 0;
            }

            return l.First()["VoucherTypeId"].ToInt();
        }
        
        protected override bool SaveChange(bool IsTempSave)
        {
            // Only a new voucher takes its VoucherIdentityId from sbVoucherType.Tag1; edits keep
            // their stored identity.
            if (_formStat == eFormStat.fsNew)
            {
                _Main.VoucherIdentityId.Value = sbVoucherType.Tag1;
            }
            
            return base.SaveChange(IsTempSave);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
