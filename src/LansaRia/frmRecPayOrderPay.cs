/*
 * This is the pay variant of the receipt/payment order form: each base constructor is given 2. It
 * adds a Budget Payment command to the cmdOtherInfo menu. Clicking it checks that a row is
 * selected and that the form is in a state that allows the action, then runs a budget check stored
 * procedure, loads the cost centers allowed for the chosen RP way, and opens frmBudgetPayment for
 * the current row.
 */
using BaseOperationClass.Common;
using BaseOperationClass.System;
using BaseOperationClass.Trh;
using static BaseOperationClass.TBaseOperation;
using BaseF2;
using DataApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Types;


namespace LansaRia
{
    public class frmRecPayOrderPay : frmRecPayOrder
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.CommandBars.UICommand cmdBudgetPayment;

        public frmRecPayOrderPay()
        {
            InitializeComponent();
        }

        public frmRecPayOrderPay(TData AData)
          : base(AData, 2)
        {
            InitializeComponent();
        }

        public frmRecPayOrderPay(TData AData, int HeaderId)
          : base(AData, HeaderId, 2)
        {
            InitializeComponent();
        }

        /// <summary>
        /// DetailId is not used. It chains to the (AData, HeaderId) constructor, which calls
        /// InitializeComponent.
        /// </summary>
        public frmRecPayOrderPay(TData AData, int HeaderId, int DetailId)
          : this(AData, HeaderId)
        {
        }

        private void CommandClick(object a, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The handler is attached to the whole base command bar, so only clicks on
            // cmdBudgetPayment are handled here.
            if (e.Command == cmdBudgetPayment)
            {
                DataRow _currentRow = MainGrid.GetCurrentRow(false);
                if (_currentRow == null)
                {
                    FData.MiddleLayer.ShowFormatedMess(106003, false, false);
                    return;
                }
                // The action is blocked while the form is in Browse state or while field values
                // have unsaved changes.
                if (FFormStat == TFormStat.Browse || IsChangedFieldValue)
                {
                    FData.MiddleLayer.ShowFormatedMess(106007, false, false);
                    return;
                }
                using (SysValue _sysValue = new SysValue(FData.MiddleLayer))
                {
                    // Names and values are matched by index. The code reads the "Mess" entry back
                    // from _parValue after the call, so it relies on ExecSp writing the output
                    // there.
                    List<string> _parName = new List<string>() { "SessionId", "DocumentHeaderId", "DocumentTypeId", "Mess" };
                    List<string> _parValue = new List<string>() { null, _currentRow["HI_VoucherHeaderId"].ToString(), null, null };
                    // A null result is treated as a database failure and is kept separate from a
                    // failed budget check.
                    if (_sysValue.ExecSp(FData.SessionId, "TDocument_CheckBudget", _parName, _parValue) == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("متاسفانه خطایی در ارتباط با بانک اطلاعاتی رخ داده است، لطفا دفعات بعدی اقدام کنید.");
                        return;
                    }
                    if (_parValue[_parName.IndexOf("Mess")] != "successful")
                    {
                        FData.MiddleLayer.ShowFormatedMess(3000, false, false);
                        return;
                    }
                }
                string _error = "";
                // The list starts with 0, so cost center 0 is always allowed even when the query
                // returns no rows.
                List<int> _costCenterAccess = new List<int>() { 0 };
                using (DataTable _dtCostCenterAccess = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, @"select CostCenterId from Trh_RPWayCCAccess where TrhRPWayTypeId=" + sbRPWay.Tag.ToInt(0), out _error))
                {
                    if (_dtCostCenterAccess == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("!امکان دسترسی به دسته های مجاز در نوع جابجایی وجود ندارد");
                        return;
                    }
                    foreach (DataRow dr in _dtCostCenterAccess.Rows)
                    {
                        _costCenterAccess.Add(dr["CostCenterId"].ToInt(0));
                    }

                }
                // The dialog gets the row's DoctablesId, the current price and the allowed cost
                // centers. It is shown modeless after its handle is registered as the parent form.
                frmBudgetPayment f = new frmBudgetPayment(FData, null, _currentRow["DoctablesId"].ToInt(0), null, null, txtPrice.Value.ToDecimalDBNULL(), _costCenterAccess);
                FData.SetParentForm(f.Handle.ToInt32());
                f.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the command to the inherited cmdOtherInfo menu and hooks CommandClick to the
        /// inherited command bar. The constructors that do not chain call it themselves.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecPayOrderPay));
            this.cmdBudgetPayment = new Janus.Windows.UI.CommandBars.UICommand("cmdBudgetPayment");
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.cmdBudgetPayment });
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandClick);
            this.cmdBudgetPayment.Image = ((System.Drawing.Image)(resources.GetObject("cmdBudgetPayment.Image")));
            this.cmdBudgetPayment.Key = "cmdBudgetPayment";
            this.cmdBudgetPayment.Name = "cmdBudgetPayment";
            this.cmdBudgetPayment.Text = "Budget Payment";
            this.Name = "frmRecPayOrderPay";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
