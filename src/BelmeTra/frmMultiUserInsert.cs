/*
 * Lets the operator pick several people in the grid and create one user account per person in a
 * single save, with the same level type, place, password and login versions for all. The
 * constructor fills cGP1 through aPersonComp and connects the two search boxes to their data
 * sources through callbacks. btnSave_Click validates the inputs, then reuses one aUser object,
 * filling and queuing it once per selected row with MainInsertTemp. It then calls Commit once for
 * the whole batch and reloads the grid after a successful commit.
 */
using System;
using Types;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Collections.Generic;

namespace BelmeTra
{
    public partial class frmMultiUserInsert : BaseF2.frmBase
    {
        public frmMultiUserInsert()
        {
            InitializeComponent();
        }
        private BaseOperationClass.Common.PersonCompnay aPersonComp;
        private BaseOperationClass.Common.CommonInfo aCommonInfo;
        private BaseOperationClass.System.sysPlace aSysPlace;

        public frmMultiUserInsert(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            cGP1.btnShowSelector_Click();
            // The grid is bound only when ShowUserForGetUser returns non-null; the returned value
            // is not used here beyond that check.
            this.aPersonComp = new BaseOperationClass.Common.PersonCompnay(AData.MiddleLayer);
            string aWhere = "";
            if (this.aPersonComp.ShowUserForGetUser(this.FData.SessionId) != null)
                this.aPersonComp.SetDataGrid1(this.cGP1, null, ref aWhere, null);
            cGP1.btnShowSelector_Click();

            this.aCommonInfo = new BaseOperationClass.Common.CommonInfo(AData.MiddleLayer,BaseOperationClass.Common.CommonInfo.TCommonType.Person);
            // The level-type box fetches rows through aCommonInfo_MethodGetData and gets its grid
            // layout, key column and description column from the same aCommonInfo, so the column
            // names it reads match the data it gets.
            this.sbLevelType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(aCommonInfo_MethodGetData);
            this.sbLevelType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(aCommonInfo.SetDataGrid1);
            this.sbLevelType.KeyFieldName = aCommonInfo.KeyFieldName;
            this.sbLevelType.Desc1FieldName = aCommonInfo.CommonDesc.GridFieldName;

            this.aSysPlace = new BaseOperationClass.System.sysPlace(AData.MiddleLayer);
            // The place box is wired the same way as the level-type box, with sysPlace supplying
            // the rows, layout and column names.
            this.sbPlace.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(aSysPlace_MethodGetData);
            this.sbPlace.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(aSysPlace.SetDataGrid1);
            this.sbPlace.KeyFieldName = aSysPlace.PlaceID.GridFieldName;
            this.sbPlace.Desc1FieldName = aSysPlace.PlaceDesc.GridFieldName;
        }

        private void frmMultiUserInsert_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            BaseOperationClass.Common.User aUser = new BaseOperationClass.Common.User(this.FData.MiddleLayer);
            string aEncryptPassword = "";
            // The password is encrypted once with UserKey1, so every account created in this save
            // gets the same stored value.
            aEncryptPassword = MHEncDec.TEncryption.Encrypt(txtPassword.Text, this.FData.MiddleLayer.UserKey1());
            List<GridEXRow> selectedrows = cGP1.GetSelectedRow();
            if (selectedrows.Count<=0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("نفرات بیشتری را انتخاب کنید");
                return ;
            } 

            //'********************** check ******************        
            Int32  LevelTypeValue = sbLevelType.KeyValue.ToInt();
            // KeyValue is converted with ToInt, and any value of zero or below stops the save.
            if (LevelTypeValue <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا نوع سطح کاربری را مشخص کنید",false);
                return ;
            }
            if (txtPassword.Text.Trim()=="")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا رمز ورود را مشخص کنید", false);
                return ;
            }
            if (!rdFullName.Checked && !rdPostCode.Checked
                && !rdUserName.Checked && !rdPersonNumber.Checked)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا روش انتخاب نام کاربری را مشخص کنید", false);
                return ;
            }
             string aLoginType="";
            // Builds a dash-joined list of the checked versions, always starting with either the
            // first version's name or None. For example, checking only the second item gives
            // None's text, a dash and the second version's name, which passes the check below.
            // Checking nothing leaves exactly None, and the save stops.
            aLoginType += chkLoginType.GetItemChecked(0) ?  TLoginType.نسخه_کاربری_نرمال.ToString() :  TLoginType.None.ToString() ;
            aLoginType += chkLoginType.GetItemChecked(1) ? "-" +  TLoginType.نسخه_کاربری_ورود_عملکرد.ToString() : "";
            aLoginType += chkLoginType.GetItemChecked(2) ? "-" +  TLoginType.نسخه_کاربری_ارزیابی_عملکرد.ToString() : "";
            if (aLoginType ==  TLoginType.None.ToString())
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("حداقل یکنوع نسخه کاربری انتخاب کنید", false);
                return ;
            }

            int aErrorRows = 0;
            // The same aUser instance is refilled for each row, so every field it needs is set
            // again inside the loop. A row that lacks the field picked by the radio buttons is
            // counted in aErrorRows and skipped without being queued.
            foreach (GridEXRow row in selectedrows)
            {
                aUser.UserPlaceID.Value = sbPlace.KeyValue;
                aUser.LevelType.Value = sbLevelType.KeyValue;
                aUser.PassWord.Value = aEncryptPassword;
                // The last name is read from the grid cell by its grid field name, while the other
                // three values are read from the underlying DataRowView by column name.
                var  aPersonLName = row.Cells[aPersonComp.PersonLName.GridFieldName].Value.ToStringDBNULL();
                var aUserName =(row.DataRow as DataRowView)[aPersonComp.UserName.Name].ToStringDBNULL();
                var aPersonNumber =(row.DataRow as DataRowView)[aPersonComp.PersonNumber.Name].ToStringDBNULL();
                var aPostCode =(row.DataRow as DataRowView)[aPersonComp.PostCode.Name].ToStringDBNULL();
                if ((rdFullName.Checked && string.IsNullOrEmpty(aPersonLName)) ||
                    (rdUserName.Checked && string.IsNullOrEmpty(aUserName)) ||
                    (rdPostCode.Checked && string.IsNullOrEmpty(aPostCode)) ||
                    (rdPersonNumber.Checked && string.IsNullOrEmpty(aPersonNumber)))
                {
                    aErrorRows++;
                    continue;
                }
                // The radio buttons are checked in this order: full name, user name, postal code,
                // then personnel number as the fallback. The chosen value is encrypted with the
                // same key as the password and stored as UserCode.
                var aFieldValue = MHEncDec.TEncryption.Encrypt((rdFullName.Checked?aPersonLName: rdUserName.Checked?aUserName:rdPostCode.Checked?aPostCode:aPersonNumber), FData.MiddleLayer.UserKey1());
                aUser.UserCode.Value =aFieldValue;
                aUser.PersonId.Value = row.Cells[aPersonComp.PersonId.GridFieldName].Value;
                aUser.InActive.Value = false;
                aUser.LoginType.Value = aLoginType;
                // When queuing a row fails, the method returns at once and Commit is never called
                // for the rows already queued.
                if (!aUser.MainInsertTemp(this.FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("سری به پایان رسیده است لطفا با ادمین تماس بگیرید");
                 return;
            }
            }

            // When every row was skipped no operation is queued, so Commit is not attempted and
            // the last branch reports the skipped rows.
            bool aHasOperations = aUser.Operations.Count > 0;
            // Commit runs once for every queued row. After it succeeds, the grid is reloaded the
            // same way as in the constructor, so it shows the current data again.
            if (aHasOperations && aUser.Commit())
            {
                    string aWhere = "";
                    if (aErrorRows > 0)
                    {
                        if(aErrorRows>0)
                            FData.MiddleLayer.MessageCenter.ShowError((rdFullName.Checked ? "نام کاربری -" : (rdUserName.Checked ? "کد کاربر -" : (rdPostCode.Checked ? "کد پستی -" : (rdPersonNumber.Checked?"کد پرسنلی":""))))  + " برای ایجاد نام کاربری مشخص نشده، رکوردهای دیگر با موفقیت ثبت گردید");
                      FData.MiddleLayer.MessageCenter.ShowMessageError("لطفا کد نام کاربری کاربران را مشخص کنید");
                    }
                    else
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("کاربر با موفقیت ایجاد گردید");
                    }
                    if (this.aPersonComp.ShowUserForGetUser(this.FData.SessionId) != null)
                        this.aPersonComp.SetDataGrid1(this.cGP1, null, ref aWhere, null);
            }else if (aHasOperations)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت کاربران با خطا مواجه شد");
            }else
            {
                // Reached only when every selected row was skipped, so aErrorRows equals the
                // number of selected rows here.
                if (aErrorRows > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowError((rdFullName.Checked ? "نام کاربری -" : (rdUserName.Checked ? "کد کاربر -" : (rdPostCode.Checked ? "کد پستی -" : (rdPersonNumber.Checked ? "کد پرسنلی" : ""))))  + " برای ایجاد نام کاربری مشخص نشده، رکوردهای دیگر با موفقیت ثبت گردید");
                }
                FData.MiddleLayer.MessageCenter.ShowMessageError("لطفا کد نام کاربری کاربران را مشخص کنید");
            }
        }

        private void cGP1_Load(object sender, EventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        private void uiPanel1_Click(object sender, EventArgs e)
        {

        }

        private void cGP1_SaveBottonClick(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private System.Data.DataTable aCommonInfo_MethodGetData(string aWhere)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo aMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            // Adds a manual filter on the field named after CommonType, keeping only entries whose
            // value is equal to or greater than the current session's UserType. For example, a
            // session with UserType 2 sees entries with values 2, 3 and higher, but not 1.
            aMethodInfo.Filters.AddManualFilters((aCommonInfo.CommonType).ToFieldName(), (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType, Types.FilterInfo.eOperationType.OpEqualOrGreater);
            return this.aCommonInfo.MainShow(this.FData.SessionId, aMethodInfo);
        }

        private System.Data.DataTable aSysPlace_MethodGetData(string aWhere)
        {
            // The place box lists only the rows that ShowActivePlace returns for this session,
            // with no extra filter.
            return this.aSysPlace.ShowActivePlace(this.FData.SessionId, null);
        }

    }
}
