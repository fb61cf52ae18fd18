/*
 * Lists voucher type detection records in a grid. The data-taking constructor builds a
 * SysVoucherTypeDetection on the middle layer, fetches all rows for the current session and binds
 * them to the grid. The parameterless constructor only builds the controls.
 */
using BaseOperationClass;
using BaseOperationClass.System;
using System.Data;
using DataApp;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using Types;
using OpenPop.Pop3;
using OpenPop.Mime;
using Message = OpenPop.Mime.Message;
using Telerik.WinControls.UI;
using JA = Janus.Windows.GridEX;

namespace BelmeTra
{
	public partial class frmShowAllVoucherDetection : frmBase
	{
		public frmShowAllVoucherDetection()
		{
			InitializeComponent();
		}
        public frmShowAllVoucherDetection(TData AData)
            : base(AData)
		{
			// This must run first so that customGrid1 exists before it is bound below.
			InitializeComponent();
            SysVoucherTypeDetection _oSysVoucherTypeDetection = new SysVoucherTypeDetection(FData.MiddleLayer);
            DataTable _dtInfo = _oSysVoucherTypeDetection.MainShowAll(FData.SessionId);
            string _Error = "";
            _oSysVoucherTypeDetection.SetDataGrid1(customGrid1, null, ref _Error, _dtInfo);
		}
	}
}
