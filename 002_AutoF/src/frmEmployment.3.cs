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
        private void uiCommandManager_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            if (e.Command == NgmD3mssXy ) {
                
                // The grid row is read once and reused below for the duplicate check, the staff
                // SourceId and the row refresh.
                DataRow currentRow = MainGrid.GetCurrentRow();
                // A non-null siteJobId means this application was already converted, so nothing
                // new is created for it.
                if (currentRow["siteJobId"] != System.DBNull.Value)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("شغلي انتخاب شده است و " + currentRow["siteJobId"].ToString() + " اين استخدام قبلا ايجاد شده", false);
                    return;
                }

                PersonCompnay personCompanyCls = new PersonCompnay(FData.MiddleLayer);
                personCompanyCls.PersonTypes.Value = "PersonContactArchive";
                personCompanyCls.PersonTypeId.Value = (int) 10000501;
                
                personCompanyCls.PersonFName.Value = Lw2D4DBJDK.Text;
                personCompanyCls.PersonLName.Value = a7NDw6ZhRv.Text;
                personCompanyCls.FatherName.Value = jRDDQfdMnW.Text;
                personCompanyCls.IdentityNumber.Value = EkFUTsKoQw.Text;
                personCompanyCls.NationalCode.Value = a66DL3nvYv.Text;
                personCompanyCls.BirthDate.Value = VrVDhS6pZT.Text;

                personCompanyCls.InActive.Value = false;
                
                ComContact contact = new ComContact(FData.MiddleLayer);
                // PersonID starts at 0 on both contact and staff; InsertPersonContactStaff
                // receives all three records together and links them.
                contact.PersonID.Value = 0;
                contact.Address.Value = CFLUKKWV5I.Text;
                contact.Phone.Value = xBmUpdrklI.Text;
                contact.Email.Value = QrZUef0aL9.Text;
                
                BaseOperationClass.stf.StfStaff staff = new BaseOperationClass.stf.StfStaff(FData.MiddleLayer);
                // Set before the StaffCode check below, since AutoNumber decides whether a manual
                // code is needed.
                staff.SetAutoNumberField(FData.SessionId);
                staff.PersonID.Value = 0;
                staff.InActive.Value = false;
                // Only the first list entry maps to 80; every other selection, including none,
                // maps to 81.
                staff.StaffSexId.Value = (cGZDnVdDvq.SelectedIndex == 0) ? 80 : 81;
                staff.FaithId.Value = 77;
                staff.ReligionId.Value = 73;
                staff.SourceId.Value = currentRow[sIEUIuM6aK.SiteJobID.GridFieldName];

                // Without auto-numbering, StaffCode gets the fixed value "S1".
                if (!staff.StaffCode.AutoNumber)
                {
                    staff.StaffCode.Value = "S1";
                }

                // On failure an error is shown and the grid row is left unchanged.
                if (!personCompanyCls.InsertPersonContactStaff(FData.SessionId, contact, staff))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("Error" , null);
                    return;
                }

                FData.MiddleLayer.MessageCenter.ShowMessage("استخدام در افراد و كاركنان ايجاد شده است", true);
                // Refreshes the source row as an edit so the grid reflects the new state.
                sIEUIuM6aK.UpdateGridRows(currentRow[sIEUIuM6aK.SiteJobID.GridFieldName].ToInt(), TOperation.TOperationType.Edit, FData.SessionId);
            }

        }

        private void cbpGender_SelectedValueChanged(object sender, EventArgs e) {
            // Keeps the last chosen gender value in Tag.
            T3jDufTCit.Tag = T3jDufTCit.SelectedValue;
        }

        private void frmEmployment_Load(object sender, EventArgs e) {
            

        }

        protected override void Dispose(bool disposing) {
            if (disposing && FvNUmG1cB5 != null) {
                FvNUmG1cB5.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
