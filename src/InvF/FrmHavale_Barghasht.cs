/*
 * A voucher form on frmBaseInvVoucher that mirrors FrmHavale but sets up its InvVoucherHeader for
 * the BargashtAfterSend form type. Its constructors forward to the base class and, apart from the
 * parameterless one, call InitForm to create the header shared as _Main and _operationclass. The
 * voucher type id is matched on SourceVoucherTypeIdConst instead of UnAcceptAtt. On save, a new
 * voucher gets its identity from the selected voucher type before the base save runs.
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
    public class FrmHavale_Barghasht : frmBaseInvVoucher
    {
        private System.ComponentModel.IContainer components = null;

        public FrmHavale_Barghasht()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitForm runs inside the chained HeaderId constructor, before _IsRls is set.
        /// </summary>
        public FrmHavale_Barghasht(DataApp.TData AData, Types.RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            _IsRls = IsRls;
        }

        public FrmHavale_Barghasht(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        
        public FrmHavale_Barghasht(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public FrmHavale_Barghasht(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        public FrmHavale_Barghasht(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        public FrmHavale_Barghasht(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        public FrmHavale_Barghasht(DataApp.TData AData, byte SettingState, int HeaderId, string Desc)
            : base(AData, HeaderId)
        {
            // A SettingState of 0 is the only value that marks the form as a consume center.
            if (SettingState == 0)
            {
                _IsConsumeCenter = true;
            }

            InitForm();
        }

        #region Method

        /// <summary>
        /// Configures the header with the session id for BargashtAfterSend, which sets this form
        /// apart from the General variant.
        /// </summary>
        protected void InitForm()
        {
            _Main = new InvVoucherHeader(this.FData.MiddleLayer);
            _Main.SetForFormType(FData.SessionId, eFormType.BargashtAfterSend);
            _operationclass = _Main;            
            InitializeComponent();
        }
        
        protected override int GetOperationEntityId()
        {
            // Matches rows whose SourceVoucherTypeIdConst equals the chosen key. For example, key
            // 3 matched by a row with SourceVoucherTypeIdConst 3 and VoucherTypeId 20 gives 20.
            EnumerableRowCollection<DataRow> l = _Main.GetVoucherTypeDt().AsEnumerable().Where(a => a["SourceVoucherTypeIdConst"].ToInt() == sbVoucherType.KeyValue.ToInt());
            // With no matching row the id is 0; if several rows match, the first is used.
            if (l == null || !l.Any())
            {
                return 0;
            }

            return l.First()["VoucherTypeId"].ToInt();
        }
        
        protected override bool SaveChange(bool IsTempSave)
        {
            // The identity is only assigned for new vouchers, so saving an existing one keeps its
            // identity.
            if (_formStat == eFormStat.fsNew)
            {
                _Main.VoucherIdentityId.Value = sbVoucherType.Tag1;
            }
            
            return base.SaveChange(IsTempSave);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it was created.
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
