/*
 * Handles the employment form's command bar, keeps the status combo's Tag in step with its
 * selection, and releases the form's components when it is disposed. For the other-info command,
 * the handler reads the grid's current row and several form text boxes. It fills a person, a
 * contact and a staff object from them and inserts all three in one call with the session id. On
 * success it refreshes that grid row as an update.
 */
using System;
using Janus.Windows.GridEX;
using System.Data;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using Telerik.WinControls.UI;
using Janus.Windows.UI;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Janus.Data;
using WelreVel;
using Types;

namespace AutoF
{
    public partial class frmEmployment : frmBasicSimple
    {
        private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            // Only the other-info command is handled; any other command passes through without
            // effect.
            if (e.Command == cmdOtherInfoItem ) {
                
                DataRow currentRow = MainGrid.GetCurrentRow();
                // A non-null siteJobId stops the handler after a message that includes that id, so
                // no records are created for this row.
                if (currentRow["siteJobId"] != System.DBNull.Value)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("شغلي انتخاب شده است و " + currentRow["siteJobId"].ToString() + " اين استخدام قبلا ايجاد شده", false);
                    return;
                }

                PersonCompnay personCompanyCls = new PersonCompnay(FData.MiddleLayer);
                personCompanyCls.PersonTypes.Value = "PersonContactArchive";
                personCompanyCls.PersonTypeId.Value = (int) 10000501;
                
                personCompanyCls.PersonFName.Value = txtLeftRow5.Text;
                personCompanyCls.PersonLName.Value = txtLeftRow6.Text;
                personCompanyCls.FatherName.Value = txtContact.Text;
                personCompanyCls.IdentityNumber.Value = txtMiddleRow6.Text;
                personCompanyCls.NationalCode.Value = txtLeftRow4.Text;
                personCompanyCls.BirthDate.Value = txtRightRow6.Text;

                personCompanyCls.InActive.Value = false;
                
                ComContact contact = new ComContact(FData.MiddleLayer);
                // Contact and staff both start with PersonID 0 and are handed to
                // InsertPersonContactStaff together with the person.
                contact.PersonID.Value = 0;
                contact.Address.Value = txtRightRow4.Text;
                contact.Phone.Value = txtMiddleRow4.Text;
                contact.Email.Value = txtRightRow3.Text;
                
                BaseOperationClass.stf.StfStaff staff = new BaseOperationClass.stf.StfStaff(FData.MiddleLayer);
                // Requests an auto-number for the staff code in this session; if StaffCode is not
                // auto-numbered, a fixed code is set below instead.
                staff.SetAutoNumberField(FData.SessionId);
                staff.PersonID.Value = 0;
                staff.InActive.Value = false;
                // The first cmbFlag1 entry selects one sex id, and any other index, including -1
                // for no selection, selects the other.
                staff.StaffSexId.Value = (cmbFlag1.SelectedIndex == 0) ? 80 : 81;
                staff.FaithId.Value = 77;
                staff.ReligionId.Value = 73;
                staff.SourceId.Value = currentRow[FOperationEmployment.SiteJobID.GridFieldName];

                if (!staff.StaffCode.AutoNumber)
                {
                    staff.StaffCode.Value = "S1";
                }

                // On failure a generic error is shown and the grid is not refreshed.
                if (!personCompanyCls.InsertPersonContactStaff(FData.SessionId, contact, staff))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("Error" , null);
                    return;
                }

                FData.MiddleLayer.MessageCenter.ShowMessage("استخدام در افراد و كاركنان ايجاد شده است", true);
                // The row is refreshed by its SiteJobID field value, converted with ToInt.
                FOperationEmployment.UpdateGridRows(currentRow[FOperationEmployment.SiteJobID.GridFieldName].ToInt(), TOperation.TOperationType.otUpdate, FData.SessionId);
            }

        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e) {
            // Tag is overwritten with the new selected value on every index change.
            cmbStatus.Tag = cmbStatus.SelectedValue;
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true and it exists; base.Dispose runs
            // in every case.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
