/*
 * Shows a report for a single customer and software item in a grid. The data constructor builds a
 * CrmReport over the session's middle layer and keeps both ids. The Load handler asks that report
 * to fill the grid, and the grid's column-setting handler later refills the grid or saves its
 * columns. Both handlers rely on the report object the data constructor creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BaseF2;
using AutoF;
using Types;
using CustomControls;
using DataApp;

using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.Common;

using BaseOperationClass.Crm;

namespace CrmF
{
    public partial class frmEstablishmentRep : BaseF2.frmBase
    {
        public BaseOperationClass.Crm.CrmReport _CrmRep = null;
        /// <summary>
        /// Kept as object and passed on unchanged; it stays 0 when the parameterless constructor is
        /// used.
        /// </summary>
        private object _CustomerId = 0;
        private object _SoftwareId = 0;

        public frmEstablishmentRep()
        {
            InitializeComponent();
        }

        public frmEstablishmentRep(DataApp.TData AData, object CustomerId, object SoftwareId) : base(AData)
        {
            this.InitializeComponent();
            _CrmRep = new BaseOperationClass.Crm.CrmReport(FData.MiddleLayer);
            _CustomerId = CustomerId;
            _SoftwareId = SoftwareId;
            _CrmRep.SectionName.Width = 300;
        }

        private void frmDailyDealReport_Load(object sender, EventArgs e)
        {
            // Each id is wrapped in a one-element list, so the report covers exactly this customer
            // and software; a null result means it failed.
            if (_CrmRep.RepEstablishChart(
                           FData.SessionId,
                           null,
                           "",
                           "",
                           0,
                           false,
                           false,
                           true,
                           null,
                           new List<object> { _CustomerId },
                           new List<object> { _SoftwareId },
                           null,
                           0,
                           gridReport,
                           _arrInfoColumnValue,
                           _ShowVoucherPlaceInfo
                            )== null)
            {

                this.FData.ShowMessageError();
                return;
            }
        }

        private void gridReport_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.FillToGrid)
            {
                // Only the data constructor creates the report, so a form built without data skips
                // the refill.
                if (_CrmRep == null) return;
                string Message = "";
                // On failure SetDataGrid1 returns false and fills Message, which is shown to the
                // user.
                if (_CrmRep.SetDataGrid1(gridReport, null, ref Message) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Message);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.UserSettingSave)
            {
                this.FindGridAndSaveColumn(gridReport);
            }
        }
    }
}
