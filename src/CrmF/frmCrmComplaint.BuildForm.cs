/*
 * Builds the complaint form: it creates the middle-layer operation objects, binds their fields to
 * the form's controls, wires each search box to a data source and grid layout, and reads the
 * RALBETO auto-send settings used for CRM follow-ups. Binding goes through FOperationClass, which
 * is pointed in turn at complaintFollows, then complaintRefer, and last at complaint, so each
 * block of AddRealation calls lands on the object assigned just before it. _IsSaveCustomer
 * switches captions, required fields and one control's visibility between two modes.
 * GetFilteredMethodInfo hands out one cached TMethodInfo whose manual filter is reset to a single
 * ComplaintId on every call.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using BaseF2;
using BaseOperationClass;
using Types;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.System;
using CustomControls;
using DataApp;


namespace CrmF
{
    public partial class frmCrmComplaint : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// InitializeComponent must run before anything else here, because every later step reads
        /// or wires controls it creates.
        /// </summary>
        private void BuildForm(TData d)
        {

            #region Decleration Field

            // mi and mi2 are locals, but the anonymous delegates below capture them, so they live
            // on after BuildForm returns and each search reuses the same instance on every lookup.
            BaseOperationClass.TBaseOperation.TMethodInfo mi;
            BaseOperationClass.TBaseOperation.TMethodInfo mi2;
            #endregion

            InitializeComponent();
            // In the designer the method stops after the controls exist, so no middle-layer
            // objects are created and no data is loaded.
            if (this.DesignMode) return;

            #region Creat Operation Class

            this.ShowRalbetoButton = true;


            complaint = new CrmComplaint(FData.MiddleLayer);
            // _IsSaveCustomer flips the rules: when true, WorkTypeId and WorkTypeDesc become
            // required and CallerMobile may be null; when false, it is the reverse. The caption of
            // GeneralRequirementDesc also takes one of two texts.
            complaint.GeneralRequirementDesc.Caption = _IsSaveCustomer ? "تلفن تماس مشتری" : "موضوع درخواست";
            complaint.WorkTypeId.AllowNull = !_IsSaveCustomer;
            complaint.WorkTypeDesc.AllowNull = !_IsSaveCustomer;
            complaint.CallerMobile.AllowNull = _IsSaveCustomer;


            personCompany = new PersonCompnay(FData.MiddleLayer);
            companyInfo = new CommonInfo(FData.MiddleLayer);


            contactInfo = new CommonInfo(FData.MiddleLayer);
            addressInfo = new CommonInfo(FData.MiddleLayer);
            phoneInfo = new CommonInfo(FData.MiddleLayer);
            emailInfo = new CommonInfo(FData.MiddleLayer);
            remarkInfo = new CommonInfo(FData.MiddleLayer);
            dateInfo = new CommonInfo(FData.MiddleLayer);
            referenceInfo = new CommonInfo(FData.MiddleLayer);
            statusInfo = new CommonInfo(FData.MiddleLayer);
            systemSettings = new Systems(FData.MiddleLayer);
            dependentPerson = new ComPersonDependent(FData.MiddleLayer);
            contactPerson = new ComContact(FData.MiddleLayer);
            complaintFollows = new CrmComplaintFollows(FData.MiddleLayer);
            proformaSale = new SaleProforma(FData.MiddleLayer);
            saleContract = new SaleContract(FData.MiddleLayer);
            saleFactor = new SaleFactor(FData.MiddleLayer);
            personDependent = new ComPersonDependent(FData.MiddleLayer);
            fieldCommonInfo = new CommonInfo(FData.MiddleLayer);

            complaintRefer = new CrmComplaintRefer(FData.MiddleLayer);
            currentUser = new User(FData.MiddleLayer);
            // Unlike the other CommonInfo objects, gridOperation is built with the
            // BasicInformationOptionalClasses type.
            gridOperation = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.BasicInformationOptionalClasses);
            workTypeUser = new CrmWorkTypeUser(FData.MiddleLayer);

            #endregion


            // One shared format style with red text, created once here rather than per row.
            closedRowStyle = new GridEXFormatStyle();
            closedRowStyle.ForeColor = Color.Red;


            #region Relation

            // From here until the next assignment, this.FOperationClass.AddRealation binds fields
            // of complaintFollows; moving a binding across an assignment changes the object it is
            // attached to.
            FOperationClass = complaintFollows;
            this.FOperationClass.AddRealation(
                complaintFollows.FollowDate, dueDateEdit, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.FollowTime, durationEdit, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.FollowDescr, detailEdit, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.StatusId, statusCombo, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.IsCallerSellerLoc, enabledRadio, "Checked");
            this.FOperationClass.AddRealation(
                complaintFollows.IsComplaint, attachmentCheckBox, "Checked");

            // One search box feeds three fields: its Value goes to DependentId, Text1 to
            // DepPositionDesc and Text2 to DependentName.
            this.FOperationClass.AddRealation(complaintFollows.DependentId, referSearch, "Value");
            this.FOperationClass.AddRealation(complaintFollows.DepPositionDesc, referSearch, "Text1");
            this.FOperationClass.AddRealation(complaintFollows.DependentName, referSearch, "Text2");

            // No filters are added to mi, so the refer lookup returns personDependent's rows
            // unfiltered by this method.
            mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            referSearch.MethodGetData = delegate { return personDependent.MainShow(FData.SessionId, mi); };
            referSearch.SetDataGrid = new SearchBox.OnSetDataGrid(personDependent.SetDataGrid1);
            referSearch.KeyFieldName = personDependent.KeyFieldName;
            referSearch.Desc1FieldName = personDependent.PersonPositionDesc.GridFieldName;
            referSearch.Desc2FieldName = personDependent.PersonName.GridFieldName;


            this.FOperationClass.AddRealation(
                complaintFollows.WorkTypeId, voucherSearch, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.WorkTypeDesc, voucherSearch, "Text1");

            // gridOperation loads its data now, during form construction, before voucherSearch is
            // given gridOperation's key and description field names.
            gridOperation.MainShow(FData.SessionId);

            voucherSearch.MethodGetData = GetMainTable;
            voucherSearch.SetDataGrid = new SearchBox.OnSetDataGrid(gridOperation.SetDataGrid1);
            voucherSearch.KeyFieldName = gridOperation.KeyFieldName;
            voucherSearch.Desc1FieldName = gridOperation.CommonDesc.GridFieldName;

            this.FOperationClass.AddRealation(
                complaintFollows.ComplaintTypeId, attachmentSearch, "Value");
            this.FOperationClass.AddRealation(
                complaintFollows.ComplaintTypeDesc, attachmentSearch, "Text1");

            attachmentSearch.MethodGetData = ShowMainList;
            // fieldCommonInfo supplies the grid layout and field names for six search boxes
            // (attachment, customer, first factor, district, third factor and code); they differ
            // only in the MethodGetData method that loads their rows.
            attachmentSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            attachmentSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            attachmentSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;

            // A double-click on a main grid row is handled by OpenPersonsAddress.
            MainGrid.gridMain.RowDoubleClick += new RowActionEventHandler(OpenPersonsAddress);

            // The AddRealation calls below are made on complaintRefer directly, so they do not
            // depend on this assignment; FOperationClass is reassigned to complaint right after.
            FOperationClass = complaintRefer;
            complaintRefer.AddRealation(
                complaintRefer.ReferDesc, alarmEdit, "Text");
            complaintRefer.AddRealation(
                complaintRefer.CreateDate, alarmNoteEdit, "Value");
            // The refer lookup shows rows laid out by currentUser and fills its description from
            // PersonFullName.
            alarmSearch.MethodGetData = LoadSelectedItems;
            alarmSearch.SetDataGrid = new SearchBox.OnSetDataGrid(currentUser.SetDataGrid1);
            alarmSearch.KeyFieldName = currentUser.KeyFieldName;
            alarmSearch.Desc1FieldName = currentUser.PersonFullName.GridFieldName;



            // complaint is the last object assigned to FOperationClass in this method, so it is
            // the one the form keeps when BuildForm returns.
            FOperationClass = complaint;
            this.FOperationClass.AddRealation(
                complaint.FirstMasolName, postalCodeEdit, "Text");
            this.FOperationClass.AddRealation(
                complaint.ActTypeDescs, cityEdit, "Text");
            this.FOperationClass.AddRealation(
                complaint.GeneralRequirementDesc, codeEdit, "Text");
            this.FOperationClass.AddRealation(
                complaint.VoucherDate, dateEdit, "Value");
            // voucherDateEdit carries ComplaintTime; it is hidden later when _IsSaveCustomer is
            // true, and ComplaintTime is made required only in the other mode.
            this.FOperationClass.AddRealation(
                complaint.ComplaintTime, voucherDateEdit, "Value");
            this.FOperationClass.AddRealation(
                complaint.OfferDay, contactPhoneEdit, "Value");
            this.FOperationClass.AddRealation(
                complaint.StandardDay, contactNameEdit, "Value");
            this.FOperationClass.AddRealation(
                complaint.Grade, contactEmailEdit, "Value");
            this.FOperationClass.AddRealation(
                complaint.CustomerOffer, customerCodeEdit, "Checked");
            this.FOperationClass.AddRealation(
                complaint.CallerMobile, serviceCodeEdit, "Text");
            this.FOperationClass.AddRealation(
                                        complaint.ComplaintTypeId, customerSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.ComplaintTypeDesc, customerSearch, "Text1");

            customerSearch.MethodGetData = LoadMainList;
            customerSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            customerSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            customerSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;

            this.FOperationClass.AddRealation(
                complaint.StateId, firstFactorSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.StateDesc, firstFactorSearch, "Text1");

            firstFactorSearch.MethodGetData = LoadDetailList;
            firstFactorSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            firstFactorSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            firstFactorSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;

            this.FOperationClass.AddRealation(
                 complaint.ComplexId, districtSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.ComplexDesc, districtSearch, "Text1");

            districtSearch.MethodGetData = LoadStatusList;
            districtSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            districtSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            districtSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;

            this.FOperationClass.AddRealation(
                complaint.EffectiveId, thirdFactorSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.EffectiveDesc, thirdFactorSearch, "Text1");

            thirdFactorSearch.MethodGetData = LoadCategoryList;
            thirdFactorSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            thirdFactorSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            thirdFactorSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;

            this.FOperationClass.AddRealation(
                complaint.MattherId, codeSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.MattherDesc, codeSearch, "Text1");

            codeSearch.MethodGetData = LoadSourceList;
            codeSearch.SetDataGrid = new SearchBox.OnSetDataGrid(fieldCommonInfo.SetDataGrid1);
            codeSearch.KeyFieldName = fieldCommonInfo.KeyFieldName;
            codeSearch.Desc1FieldName = fieldCommonInfo.CommonDesc.GridFieldName;


            // complaint.WorkTypeId goes to productSearch here, while complaintFollows.WorkTypeId
            // was bound to voucherSearch above; the two work-type values are edited through
            // different controls.
            this.FOperationClass.AddRealation(
                complaint.WorkTypeId, productSearch, "Value");
            this.FOperationClass.AddRealation(
                complaint.WorkTypeDesc, productSearch, "Text1");


            // mi2 filters workTypeUser by the session's current user id, so productSearch and
            // customerSearch2 list only work types linked to the logged-in user. Both boxes share
            // this one filter object.
            mi2 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi2.Filters.AddManualFilters(workTypeUser.UserId.FieldName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
            // In the lookup grid the user's name column is hidden and the work type description
            // column is shown.
            workTypeUser.UserFullName.Visible = false;
            workTypeUser.WorkTypeDesc.Visible = true;
            productSearch.MethodGetData = delegate { return workTypeUser.MainShow(FData.SessionId, mi2); };
            productSearch.SetDataGrid = new SearchBox.OnSetDataGrid(workTypeUser.SetDataGrid1);
            // The key is WorkTypeId's grid field rather than workTypeUser.KeyFieldName, so picking
            // a row returns the work type id, which is what complaint.WorkTypeId expects.
            productSearch.KeyFieldName = workTypeUser.WorkTypeId.GridFieldName;
            productSearch.Desc1FieldName = workTypeUser.WorkTypeDesc.GridFieldName;

            customerSearch2.MethodGetData = delegate { return workTypeUser.MainShow(FData.SessionId, mi2); };
            customerSearch2.SetDataGrid = new SearchBox.OnSetDataGrid(workTypeUser.SetDataGrid1);
            customerSearch2.KeyFieldName = workTypeUser.WorkTypeId.GridFieldName;
            customerSearch2.Desc1FieldName = workTypeUser.WorkTypeDesc.GridFieldName;



            // Only Text1 is bound, so choosing a company fills CompanyName and sends no id into
            // complaint.
            this.FOperationClass.AddRealation(
                complaint.CompanyName, customerSearchBox, "Text1");

            customerSearchBox.MethodGetData = LoadPersonCompanies;
            customerSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(personCompany.SetDataGrid1);
            customerSearchBox.KeyFieldName = personCompany.KeyFieldName;
            customerSearchBox.Desc1FieldName = personCompany.PersonFullName.GridFieldName;


            // callerSearch binds through "Text", not "Value", so CallerName holds the typed or
            // picked text itself.
            this.FOperationClass.AddRealation(
                complaint.CallerName, callerSearch, "Text");

            callerSearch.SetDataGrid = new SearchBox.OnSetDataGrid(contactInfo.SetDataGrid1);
            callerSearch.KeyFieldName = contactInfo.KeyFieldName;
            callerSearch.Desc1FieldName = complaint.CallerName.GridFieldName;

            this.FOperationClass.AddRealation(
                complaint.CompanyFollowerName, companyFollowerSearch, "Text");

            companyFollowerSearch.SetDataGrid = new SearchBox.OnSetDataGrid(addressInfo.SetDataGrid1);
            companyFollowerSearch.KeyFieldName = addressInfo.KeyFieldName;
            companyFollowerSearch.Desc1FieldName = complaint.CallerName.GridFieldName;



            #endregion



            // notesInfo uses the RalbetoContent type, so employeeSearch lists those entries.
            notesInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.RalbetoContent);
            employeeSearch.MethodGetData = LoadShowData;
            employeeSearch.SetDataGrid = new SearchBox.OnSetDataGrid(notesInfo.SetDataGrid1);
            employeeSearch.KeyFieldName = notesInfo.KeyFieldName;
            employeeSearch.Desc1FieldName = notesInfo.CommonDesc.GridFieldName;
            // New RALBETO-content entries can be created from this search box through notesInfo.
            employeeSearch.NewRecordClass = notesInfo;




            // The using blocks dispose both template objects once their settings have been copied
            // into the form's fields.
            using (BaseOperationClass.System.SysRalbetoTemplate oRalbetoSetting = new BaseOperationClass.System.SysRalbetoTemplate(FData.MiddleLayer))
            {
                // GetAutoSend is asked for the CRM follow-up sender type; a null result skips all
                // template loading and leaves the template fields unchanged. When not null,
                // element 0 is read as the settings index and element 1 as the template text.
                object[] rt = oRalbetoSetting.GetAutoSend(FData.SessionId, (int)BaseOperationClass.RALBETO.RALBETOSend.TSenderType.fromCRM_Followup, "");
                if (rt!= null)
                {
                    ralbetoTemplate = rt[1].ToString();
                    gridIndex = rt[0].ToInt();
                    using (BaseOperationClass.System.SysRalbetoSetting operRalbetoTemplate = new BaseOperationClass.System.SysRalbetoSetting(FData.MiddleLayer))
                    {
                        // Only the first row of the settings table is read; if the table is null
                        // or empty, currentRowIndex, searchText, codeText, nameText and
                        // ralbetoSenderName keep their earlier values.
                        DataTable dtTemplate = operRalbetoTemplate.MainShow(FData.SessionId, gridIndex);
                        if (dtTemplate != null && dtTemplate.Rows.Count > 0)
                        {
                            currentRowIndex = dtTemplate.Rows[0][operRalbetoTemplate.SenderType.GridFieldName].ToInt();
                            // ToStringDBNULL is used for these text columns, while SenderType goes
                            // through ToInt.
                            searchText = dtTemplate.Rows[0][operRalbetoTemplate.usr.GridFieldName].ToStringDBNULL();
                            codeText = dtTemplate.Rows[0][operRalbetoTemplate.pwd.GridFieldName].ToStringDBNULL();
                            nameText = dtTemplate.Rows[0][operRalbetoTemplate.OrginalPhones.GridFieldName].ToStringDBNULL();
                            ralbetoSenderName = dtTemplate.Rows[0][operRalbetoTemplate.Domain.GridFieldName].ToStringDBNULL();
                        }
                    }
                }
            }


            // Both free-text boxes, caller and company follower, share one handler, attached to
            // KeyUp.
            callerSearch.KeyUp += new KeyEventHandler(OnEditKeyDown);
            companyFollowerSearch.KeyUp += new KeyEventHandler(OnEditKeyDown);
            voucherGrid.gridMain.RowDoubleClick += new RowActionEventHandler(OpenVoucherDocument);
            ShowAttachButton = true;
            // In save-customer mode the complaint-time control is hidden, and the chained
            // assignment gives the date control's label and VoucherDate's caption the same text.
            if (_IsSaveCustomer)
            {
                voucherDateEdit.Visible = false;
                dateEdit.LabelText = complaint.VoucherDate.Caption = "تاریخ تماس مشتری";
            }
            else
            {
                // Only outside save-customer mode does ComplaintTime become required, matching its
                // control being visible only then.
                complaint.ComplaintTime.AllowNull = false;
            }

            // LoadVoucherPlaceTable is added to FOnOpenMainSp, so it runs whenever that event is
            // raised, in addition to any handlers already attached.
            FOnOpenMainSp += new TOnOpenMainSp(LoadVoucherPlaceTable);

            // A double-click on a row of attachmentGrid calls OpenFollowForm, and a double-click
            // on voucherGrid calls OpenVoucherDocument; each grid has its own handler.
            attachmentGrid.gridMain.RowDoubleClick += new RowActionEventHandler(OpenFollowForm);

            _ReadOnlyColor = Color.Gainsboro;


        }
        /// <summary>
        /// Returns the same loadMethod object on every call, creating it only the first time. Later
        /// calls clear the manual filters before adding ComplaintId, so only one ComplaintId filter
        /// is ever present: calling with 5 and then 9 leaves one instance filtered on 9, and any
        /// caller still holding it sees 9.
        /// </summary>
        private TBaseOperation.TMethodInfo GetFilteredMethodInfo(int ComplaintId)
        {

            if (loadMethod == null)
                loadMethod = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            else
                loadMethod.Filters.ClearManualFilter();
            loadMethod.Filters.AddManualFilters("ComplaintId", ComplaintId);
            return loadMethod;
        }
    }
}
