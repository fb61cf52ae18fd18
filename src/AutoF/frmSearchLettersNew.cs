/*
 * Searches letters by the number typed in and shows the results in the grid. The constructor
 * creates auRe, which every handler uses. Loading the form binds an empty result, and the Search
 * button passes the text plus every checkbox state to SearchLetters. The checkbox handlers keep
 * each option box unchecked while its parent box (sent or incoming) is unchecked. Double-clicking
 * a row opens a form chosen from that row's IsModifiable and letter-type values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using CustomControls;
using Types;

namespace AutoF
{
    public partial class frmSearchLettersNew : frmBase
    {
        /// <summary>
        /// Built once from FData.MiddleLayer and shared by the load, search, column-setting and
        /// double-click handlers.
        /// </summary>
        private AutoReferenceReceiver auRe;
        public frmSearchLettersNew(DataApp.TData AData):base(AData)
        {
            InitializeComponent();
            // FData is set by the base constructor, so it is available here.
            auRe = new AutoReferenceReceiver(FData.MiddleLayer);
        }

        private void frmReceivedLetters_Load(object sender, EventArgs e)
        {
            string strError = "";
            // Binding an empty search result on load lets the grid show its columns before any
            // search is run.
            DataTable dt = auRe.SearchLettersEmpty(FData.SessionId);
            ((TBaseOperation)auRe).SetDataGrid1(grdLetters, _arrInfoColumnValue, ref strError, dt);
        }

        private void btnSend_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
        {
            
        }

        private void grdLetters_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Back)
            {
                if (auRe == null)
                    return;
                string strError = "";
                // The Back action rebinds with null columns and null data; if that fails, the
                // error text is shown and the handler stops.
                if (!((TBaseOperation)auRe).SetDataGrid1(grdLetters, null, ref strError, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(strError);
                    return;
                }
            }
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
              
                // The Save action stores the grid's current column layout.
                FindGridAndSaveColumn(grdLetters);
            }
        }

        private void btnExcel_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
        }

        private void grdLetters_Load(object sender, EventArgs e)
        {
           
        }

        private void frmSearchLettersNew_Click(object sender, EventArgs e)
        {
           
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            
        }

        private void panelCommand_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (txtLetterNumber.Text != "")
            {
                int number;
                // TryParse leaves number at 0 for non-integer text, so both "12/A" and "0" reach
                // the branch below.
                int.TryParse(txtLetterNumber.Text, out number);

                if (number == 0)
                {
                    // When the text is not a nonzero integer, the first sent option is cleared
                    // before its state is passed to the query.
                    chkSentOption1.Checked = false;
                }
                string strError = "";
                // The checkbox states are passed by position, so adding or reordering an option
                // means changing this call and the SearchLetters parameters together.
                DataTable dt = auRe.SearchLetters(FData.SessionId, txtLetterNumber.Text, chkSentLetters.Checked, chkIncomingLetters.Checked, chkSentOption1.Checked,chkSentOption2.Checked,chkSentOption3.Checked,chkSentOption4.Checked,chkSentOption5.Checked,chkSentOption6.Checked,chkSentOption7.Checked,chkSentOption8.Checked,chkIncomingOption1.Checked,chkIncomingOption2.Checked);
                ((TBaseOperation)auRe).SetDataGrid1(grdLetters, _arrInfoColumnValue, ref strError, dt);
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("شماره نامه جهت جستجو وارد نشده است.");

        }

        private void chkdesingnSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the sent parent clears all eight sent options; each clear raises
            // chkSentLetter_CheckedChanged, which finds the box already false and changes nothing.
            if (chkSentLetters.Checked == false)
            {
                chkSentOption1.Checked = false;
                chkSentOption5.Checked = false;
                chkSentOption2.Checked = false;
                chkSentOption4.Checked = false;
                chkSentOption3.Checked = false;
                chkSentOption7.Checked = false;
                chkSentOption6.Checked = false;
                chkSentOption8.Checked = false;
            }
        }

        private void chkSentLetter_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a sent option while chkSentLetters is unchecked undoes it at once, so sent
            // options can only stay checked under a checked parent.
            if (chkSentLetters.Checked == false && chkSentLetters.Checked == false)
            {
                ((CheckBox) sender).Checked = false;
            }
        }

        private void chkSentLetter_CheckedChanged_1(object sender, EventArgs e)
        {
            // The same rule applies to the two incoming options under chkIncomingLetters.
            if (chkIncomingLetters.Checked == false)
            {
                ((CheckBox)sender).Checked = false;
            }
        }

        private void chkIncommingLetter_CheckedChanged(object sender, EventArgs e)
        {

            // Sent options are cleared here only when both parent boxes are unchecked; incoming
            // options are cleared whenever the incoming parent is unchecked.
            if (chkIncomingLetters.Checked == false && chkSentLetters.Checked == false)
            {
                chkSentOption1.Checked = false;
                chkSentOption5.Checked = false;
                chkSentOption2.Checked = false;
                chkSentOption4.Checked = false;
                chkSentOption3.Checked = false;
                chkSentOption7.Checked = false;
                chkSentOption6.Checked = false;
                chkSentOption8.Checked = false;
            }
            if (chkIncomingLetters.Checked == false)
            {
                chkIncomingOption2.Checked = false;
                chkIncomingOption1.Checked = false;
            }
        }

        private void grdLetters_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow dr = grdLetters.GetCurrentRow();
            // Only the two IsModifiable values tested here open a form; any other value does
            // nothing.
            if (dr["IsModifiable"].ToStringDBNULL() == "فعال")
            {
                string typeLetter = dr[auRe.LetterTypeId.GridFieldName].ToStringDBNULL();
                // Type "1" gives 634, "2" or "3" gives 635, "4" gives 636, and anything else stays
                // 638. For example, type "3" opens 635 and passes 3 as the type.
                string strFormCode = "638";
                if (typeLetter == "1")
                {
                    strFormCode = "634";
                }
                if (typeLetter == "2" || typeLetter == "3")
                {
                    strFormCode = "635";
                }
                if (typeLetter == "4")
                {
                    strFormCode = "636";
                }

                // When the letter-type cell is empty or not numeric, no type is passed to the form.
                // ToStringDBNULL gives this string for a DB null.
                int typeId;
                FData.CreateForm("", "", "", int.Parse(strFormCode), false, null, int.TryParse(typeLetter, out typeId) ? (int?)typeId : null, null, true, false);

            }
            else if (dr["IsModifiable"].ToStringDBNULL() == "غیرفعال")
            {
                // This case always opens 638 and passes no letter type.
                FData.CreateForm("", "", "", 638, false, null, null, null, true, false);
            }

        }
    }
}
