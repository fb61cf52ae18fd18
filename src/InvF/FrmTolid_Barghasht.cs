/*
 * Provides a voucher-editing form on frmBaseInvVoucher bound to an InvVoucherHeader set up for
 * eFormType.FT7. Each constructor that takes data runs a base constructor and then InitForm, which
 * creates the header object and shares it as _operationclass; unlike FrmTolid it adds no menu item
 * and changes no command visibility. GetOperationEntityId finds the entity from the selected
 * voucher type, and SaveChange sets the voucher identity only for new vouchers before the base
 * save.
 */
using System.Data;
using System.Linq;
using System.ComponentModel;
using BaseF2;
using BaseOperationClass.InvVoucher;
using DataApp;
using Types;
#pragma warning disable 168, 219, 612
namespace InvF
{
    public class FrmTolid_Barghasht : frmBaseInvVoucher
    {
        private IContainer components;

        /// <summary>
        /// Runs only InitializeComponent, so _Main stays unset.
        /// </summary>
        public FrmTolid_Barghasht()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// InitForm has already run through the chained constructor before _IsRls is assigned.
        /// </summary>
        public FrmTolid_Barghasht(TData AData, RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            
            _IsRls = IsRls;
        }

        public FrmTolid_Barghasht(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            
            InitForm();
        }

        public FrmTolid_Barghasht(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            
            InitForm();
        }

        public FrmTolid_Barghasht(TData AData) : base(AData)
        {
            
            InitForm();
        }

        public FrmTolid_Barghasht(TData AData, bool OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
        {
            
            InitForm();
        }

        public FrmTolid_Barghasht(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            
            InitForm();
        }

        /// <summary>
        /// اجرای مراحل آماده سازی فرم پس از فراخوانی شدن فرم
        /// </summary>
        public FrmTolid_Barghasht(TData AData,byte SettingState , int HeaderId,string Desc) : base(AData, HeaderId)
        {
            // Only a SettingState of 0 sets _IsConsumeCenter, and it does so before InitForm.
            if (SettingState == 0)
            {
                _IsConsumeCenter = true;
            }
            InitForm();
        }

        /// <summary>
        /// اجرای مراحل آماده سازی فرم پس از فراخوانی شدن فرم
        /// </summary>
        protected void InitForm()
        {
            _Main = new InvVoucherHeader(FData.MiddleLayer);
            _Main.SetForFormType(FData.SessionId, eFormType.FT7);
            // _operationclass refers to the same header object as _Main.
            _operationclass = _Main;
            InitializeComponent();
        }

        /// <summary>
        /// Returns the VoucherId of the first type row whose Tag1 matches the selected key, or 0
        /// when none matches.
        /// </summary>
        protected override int GetOperationEntityId()
        {
            var list = _Main.GetVoucherTypeDt()
                .AsEnumerable()
                .Where(a => a["Tag1"].ToInt() == sbVoucherType.KeyValue.ToInt());
            if (list == null || !list.Any())
                return 0;
            return list.First()["VoucherId"].ToInt();
        }

        protected override bool SaveChange(bool IsTempSave)
        {
            if (_formStat == eFormStat.fsNew)
            {
                DataTable tmpVoucherType = sbVoucherType.GetSelectRows();
                // Only a new voucher takes its identity from the VoucherIdentityId column of the
                // selected voucher type. With no selection it is 0. Existing vouchers keep the value
                // they already have.
                _Main.VoucherIdentityId.Value = tmpVoucherType == null || tmpVoucherType.Rows.Count == 0 ? (object)0 : tmpVoucherType.Rows[0]["VoucherIdentityId"];
            }
            // The identity is assigned before this call, so a new voucher is saved with it.
            return base.SaveChange(IsTempSave);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion
    }
}
