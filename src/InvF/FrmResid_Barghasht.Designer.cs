using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using BaseF2;
using CustomControls;
using DataApp;
using BaseOperationClass.InvVoucher;
using Types;

namespace InvF
{
	public class FrmResid_Barghasht : frmBaseInvVoucher
	{
		private IContainer components;

		public FrmResid_Barghasht()
		{
			this.InitForm2();
		}

		public FrmResid_Barghasht(TData AData, RialType IsRls, int HeaderId) : this(AData, HeaderId)
		{
			this._IsRls = IsRls;
		}

		public FrmResid_Barghasht(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
		{
			this.InitForm();
		}

		public FrmResid_Barghasht(TData AData, int HeaderId) : base(AData, HeaderId)
		{
			this.InitForm();
		}

		public FrmResid_Barghasht(TData AData) : base(AData)
		{
			this.InitForm();
		}

		public FrmResid_Barghasht(TData AData, bool OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
		{
			this.InitForm();
		}

		public FrmResid_Barghasht(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
		{
			this.InitForm();
		}

		public FrmResid_Barghasht(TData AData, byte SettingState, int HeaderId, string Desc) : base(AData, HeaderId)
		{
			if (SettingState == 0)
			{
				this._IsConsumeCenter = true;
			}
			this.InitForm();
		}

		protected void InitForm()
		{
			this._Main = new InvVoucherHeader(base.FData.MiddleLayer);
			this._Main.SetForFormType(base.FData.SessionId, eFormType.IssueResid);
			this._operationclass = this._Main;
			this.InitForm2();
		}

		protected override int GetOperationEntityId()
		{
			EnumerableRowCollection<DataRow> source = from DataRows in this._Main.GetVoucherTypeDt().AsEnumerable()
			where DataRows["VOUCHER_TYPE_ID"].ToInt(0) == this.sbVoucherType.KeyValue.ToInt(0)
			select DataRows;
			if (source == null || !source.Any<DataRow>())
			{
				return 0;
			}
			return source.First<DataRow>()["ENTITY_TYPE2_ID"].ToInt(0);
		}

		protected override bool SaveChange(bool IsTempSave)
		{
			if (this._formStat == eFormStat.fsNew)
			{
				this._Main.VoucherIdentityId.Value = this.sbVoucherType.Tag1;
			}
			return base.SaveChange(IsTempSave);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitForm2()
		{
		}
	}
}
