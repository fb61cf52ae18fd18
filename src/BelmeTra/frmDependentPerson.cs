/*
 * Edits the dependants of one person. The constructor binds the operation object's fields to the
 * form's controls by column name and builds one filter on the given person id. That filter is used
 * to look up the person's full name for the bottom caption, and again later to load the grid rows.
 * Before the base save runs, the save override writes the person id and the mobile text into the
 * bound fields. Double-clicking a row opens a contact form for that dependant.
 */
using System.Windows.Forms;
using BaseF2;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.Common;
using Types;
using CustomControls;

namespace BelmeTra
{
    public partial class frmDependentPerson : frmBasicSimple
    {
        #region "Variables :"

        ComPersonDependent oPersonDependent;
        PersonCompnay oPD;
        CommonInfo oCommonInfo;
        /// <summary>
        /// Kept from the constructor so that SaveChange can stamp it on each saved row.
        /// </summary>
        int FPersonId;

        #endregion "Variables :"

        /// <summary>
        /// Only builds the controls. No operation class, bindings or filter are set up, so no data
        /// is loaded.
        /// </summary>
        public frmDependentPerson()
        {
            InitializeComponent();
        }

        public frmDependentPerson(TData AData, int PersonId) : base(AData)
        {
            InitializeComponent();


            //4. Define Search Controlers :
            FPersonId = PersonId;
            oPersonDependent = new ComPersonDependent(FData.MiddleLayer);
            oPD = new PersonCompnay(FData.MiddleLayer);
            this.FOperationClass = oPersonDependent;

            oCommonInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.PersonPosition);
            // The typed search text pstr is ignored, so every lookup returns the full position
            // list.
            pnlReferPanel.MethodGetData = delegate(string pstr) { return oCommonInfo.MainShow(FData.SessionId, null); };
            pnlReferPanel.SetDataGrid = oCommonInfo.SetDataGrid1;

            this.pnlReferPanel.KeyFieldName = oCommonInfo.KeyFieldName;
            this.pnlReferPanel.Desc1FieldName = oCommonInfo.CommonDesc.GridFieldName;
            this.pnlReferPanel.NewRecordClass = oCommonInfo;

            // The same search box is bound twice: once to the position id column and once to its
            // description column.
            this.FOperationClass.AddRealation(oPersonDependent.PersonPositionId, this.pnlReferPanel, "C_PERSONPOSITION");
            this.FOperationClass.AddRealation(oPersonDependent.PersonPositionDesc, pnlReferPanel, "C_PERSONPOSITIONDESC");

            this.FOperationClass.AddRealation(oPersonDependent.PersonName, txtperson, "C_PERSONNAME");
            this.FOperationClass.AddRealation(oPersonDependent.PositionDesc, txtposition, "C_POSITION");
            this.FOperationClass.AddRealation(oPersonDependent.DependentDesc, txtdependent, "C_DEPENDENT");
            this.FOperationClass.AddRealation(oPersonDependent.InActive, checkBox1, "C_INACTIVE");
            this.FOperationClass.AddRealation(oPersonDependent.Mobile, txtmobile, "C_MOBILE");

            //按公司查询人员 (通过公司ID进行查询)
            TBaseOperation.TMethodInfo _FilterMy1 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _FilterMy1.Filters.AddManualFilters(oPersonDependent.PersonID.FieldName, PersonId, Types.FilterInfo.eOperationType.Equal);
            oPD.ShowAllPersonCompany(FData.SessionId, _FilterMy1);
            // The caption becomes "Person : " followed by the name. The double-click handler later
            // passes this text to the contact form.
            pnlBaseBottom.Text += oPD.PersonFullName.Value.ToString();


            string strTemp = "";
            // The grid columns are set up here. The rows load only when the base form raises
            // FOnOpenMainSp, using the same person filter.
            oPersonDependent.SetDataGrid1(MainGrid, null, ref strTemp, null);
            this.FOnOpenMainSp += delegate() { return oPersonDependent.MainShow(FData.SessionId, _FilterMy1); };
        }

        protected override bool SaveChange()
        {
            // The grid filter is on the person's id, so every saved dependant is tied back to
            // the contact this form was opened for, whatever the bound controls hold.
            this.oPersonDependent.PersonID.Value = FPersonId;

            // The mobile value is read from the text box's Text.
            this.oPersonDependent.Mobile.Value = txtmobile.Text;

            return base.SaveChange();
        }

        /// <summary>
        /// Reads the key and the name from whichever grid row is current; nothing opens when no row
        /// is current, and an empty C_DEPENDENT is passed as an empty name.
        /// </summary>
        private void MainGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            if (this.MainGrid.GetCurrentGridRow() == null)
                return;
            // The row key is passed through unconverted, while the name goes through
            // Convert.ToString.
            frmComContact fCont = new frmComContact(FData, null, null,
                this.MainGrid.GetCurrentGridRow().Cells["C_PERSONDEPENDENT"].Value, System.Convert.ToString(this.MainGrid.GetCurrentGridRow().Cells["C_DEPENDENT"].Value), true, pnlBaseBottom.Text);
            fCont.Show();
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
