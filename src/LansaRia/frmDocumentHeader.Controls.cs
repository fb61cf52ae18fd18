using System.Data;
using System.Windows.Forms;
using CustomControls;
using BaseOperationClass;

namespace LansaRia
{
    /// <summary>
    /// The receipt document's controls and fields that its pieces read and no designer creates: the
    /// payment-order amount and program on the sum panel, the pay task, the cheque-selected flag,
    /// the third tafsili, the bank name box, and the deposits' table.
    /// </summary>
    public partial class frmDocumentHeader
    {
        private CustomEdit txtSumAmountExc;
        private SearchBox PayProgramBox;
        private SearchBox PayTaskBox;
        private CustomEdit fPayOnAccountTaskID;
        private CustomCheckBox gcCheckSelected;
        private SearchBox SoftTafsiliID;
        private SearchBox searchBox2;
        private DataTable VariziTable;
        private TBaseOperation.TMethodInfo payTaskMethodInfo;

        private void InitializeExtraControls()
        {
            txtSumAmountExc = new CustomEdit { Name = "txtSumAmountExc", IsCurency = true, TextType = CustomEdit.eTextType.Long, Location = new System.Drawing.Point(794, 6), Size = new System.Drawing.Size(131, 21) };
            PayProgramBox = new SearchBox { Name = "PayProgramBox", Location = new System.Drawing.Point(940, 6), Size = new System.Drawing.Size(131, 21) };
            uiPanel2Container.Controls.Add(txtSumAmountExc);
            uiPanel2Container.Controls.Add(PayProgramBox);
            PayTaskBox = new SearchBox { Name = "PayTaskBox", Visible = false };
            fPayOnAccountTaskID = new CustomEdit { Name = "fPayOnAccountTaskID", Visible = false };
            gcCheckSelected = new CustomCheckBox { Name = "gcCheckSelected", Visible = false };
            SoftTafsiliID = new SearchBox { Name = "SoftTafsiliID", Visible = false };
            searchBox2 = new SearchBox { Name = "searchBox2", Visible = false };
            tpHeader.Controls.AddRange(new Control[] { PayTaskBox, fPayOnAccountTaskID, gcCheckSelected, SoftTafsiliID, searchBox2 });
        }
    }
}
