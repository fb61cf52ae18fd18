/*
 * Shows and edits one record tied to an inventory header. The two-argument constructor builds the
 * controls, creates an InvBarName from the data object's middle layer, pairs twelve of its fields
 * with edit controls through AddRealation, and then calls MainShow for the given header id. Save
 * passes the same session and header id to InsertUpdate and reports the outcome through the
 * message center. Cancel closes the form.
 */
using DataApp;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Inv;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace InvF
{
    public partial class FrmBarName : BaseF2.frmBase
    {
        /// <summary>
        /// Header id given to both MainShow and InsertUpdate, so loading and saving use the same
        /// key.
        /// </summary>
        protected int _InvHeaderId;
        protected BaseOperationClass.Inv.InvBarName _BarName;

        /// <summary>
        /// Builds only the controls and leaves _BarName null, so the load and save path needs the
        /// two-argument constructor.
        /// </summary>
        public FrmBarName()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        public FrmBarName(DataApp.TData AData , int InvHeaderId) : base(AData)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            _InvHeaderId = InvHeaderId;
            // Created after InitializeComponent, so the controls passed to AddRealation below
            // already exist.
            _BarName = new BaseOperationClass.Inv.InvBarName(base.FData.MiddleLayer);


            this._BarName.AddRealation(this._BarName.VoucherNumber, this.txtVoucherNumber);
            this._BarName.AddRealation(this._BarName.VoucherDate, this.txtVoucherDate);
            this._BarName.AddRealation(this._BarName.PelakDate, this.txtPelakDate);
            this._BarName.AddRealation(this._BarName.HavaleNumber, this.txtHavaleNumber);
            this._BarName.AddRealation(this._BarName.MotorCode, this.txtMotorCode);
            this._BarName.AddRealation(this._BarName.DetCount, this.txtDetCount);
            this._BarName.AddRealation(this._BarName.NamayandeCode, this.txtNamayandeCode);
            this._BarName.AddRealation(this._BarName.PoliceDesc, this.txtPoliceDesc);
            this._BarName.AddRealation(this._BarName.PelakSerial, this.txtPelakSerial);
            this._BarName.AddRealation(this._BarName.PoliceBossCode, this.txtPoliceBossCode);
            this._BarName.AddRealation(this._BarName.DriverCode, this.txtDriverCode);
            this._BarName.AddRealation(this._BarName.Desc, this.txtDesc);
            // Called only after all twelve AddRealation pairings are registered.
            _BarName.MainShow(FData.SessionId,this._InvHeaderId);

        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The boolean from InsertUpdate alone chooses between the success and error messages,
            // and the form stays open either way.
            if (_BarName.InsertUpdate(FData.SessionId,_InvHeaderId))
                FData.MiddleLayer.MessageCenter.ShowMessage("امر ثبت باموفقیت ثبت شد");
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("هنگام ثبت اطلاعات خطایی رخ داده است",null);
         
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling InsertUpdate, so nothing is saved.
            this.Close();
        }
    }
}
