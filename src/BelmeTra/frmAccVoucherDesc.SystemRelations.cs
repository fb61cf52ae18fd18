/*
 * Binds the voucher description form's system-voucher fields to their search boxes and check
 * boxes, loads a system voucher description into the main grid, and adjusts controls once a
 * voucher type is picked. ShowSystemVoucherDesc wires the two Moeen search boxes and registers
 * every field relation on FOperationClass. It then calls accVoucherDescClass.ShowForSystem with
 * _ShowVoucherPlaceInfo as its callback, and fills MainGrid after that. _ShowVoucherPlaceInfo
 * stores FVoucherTypeId and sets visibility and cost-centre flags according to the selected tab of
 * systemTab. _EnableObjects turns debit and credit detail-level controls on or off in groups of
 * three.
 */
using System;
using System.Windows.Forms; 

using Types;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;
using System.Security.AccessControl;
using BaseF2;
using Janus.Windows.GridEX.EditControls;


namespace BelmeTra
{
    public partial class frmAccVoucherDesc : frmBasicSimple
    {
        /// <summary>
        /// Runs in a fixed order: search-box setup, then relation registration, then ShowForSystem,
        /// then the grid fill and label update, so every relation exists before any data is shown.
        /// </summary>
        private void ShowSystemVoucherDesc(ComAccVoucherDesc.TSystemVoucherDesc SystemVoucherDesc)
        {
            // Holder for the ref parameter of SetDataGrid1 below.
            string s = "";

            // The first Moeen box fetches its rows through LoadFirstMoeenAccounts and takes its
            // grid layout, key column and two description columns from firstMoeenAccount: the full
            // account code and the account description.
            this.firstMoeenSearchBox.MethodGetData = new SearchBox.OnMethodGetData(LoadFirstMoeenAccounts);
            this.firstMoeenSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(firstMoeenAccount.SetDataGrid1);
            this.firstMoeenSearchBox.KeyFieldName = firstMoeenAccount.KeyFieldName;
            this.firstMoeenSearchBox.Desc1FieldName = firstMoeenAccount.AccountFullCode.GridFieldName;
            this.firstMoeenSearchBox.Desc2FieldName = firstMoeenAccount.AccountDesc.GridFieldName;

            // Same wiring as the first box, but against LoadSecondMoeenAccounts and
            // secondMoeenAccount, so the two boxes keep separate data sources.
            this.secondMoeenSearchBox.MethodGetData = new SearchBox.OnMethodGetData(LoadSecondMoeenAccounts); 
            this.secondMoeenSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(secondMoeenAccount.SetDataGrid1);
            this.secondMoeenSearchBox.KeyFieldName = secondMoeenAccount.KeyFieldName; 
            this.secondMoeenSearchBox.Desc1FieldName = secondMoeenAccount.AccountFullCode.GridFieldName;
            this.secondMoeenSearchBox.Desc2FieldName =secondMoeenAccount.AccountDesc.GridFieldName;

            // Both Moeen boxes display the second description column, which is the account
            // description configured just above.
            this.firstMoeenSearchBox.ShowDesc2 = true;
            this.secondMoeenSearchBox.ShowDesc2 = true;
            

            // The debit-side Moeen id, code and description fields are all bound to the one first
            // Moeen search box, which matches the key and two description columns it was given
            // above.
            FOperationClass.AddRealation(accVoucherDescClass.BedAccountId, firstMoeenSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.AccBedCode, firstMoeenSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.AccBedDesc, firstMoeenSearchBox, "0");

            // Credit-side counterpart of the debit relations, bound to the second Moeen box.
            FOperationClass.AddRealation(accVoucherDescClass.BesAccountId, secondMoeenSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.AccBesCode, secondMoeenSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.AccBesDesc, secondMoeenSearchBox, "0");

            this.debitTafsiliSearchBox.ShowDesc2 = true;
            this.creditTafsiliSearchBox.ShowDesc2 = true;

            // Each detail level follows the same pattern: an id, a code and a description field
            // share one search box, with a debit box for the Bed fields and a credit box for the
            // Bes fields.
            FOperationClass.AddRealation(accVoucherDescClass.BedTafsiliId, debitTafsiliSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.TafBedCode, debitTafsiliSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.TafBedDesc, debitTafsiliSearchBox, "0");

            FOperationClass.AddRealation(accVoucherDescClass.BesTafsiliId, creditTafsiliSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.TafBesCode, creditTafsiliSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.TafBesDesc, creditTafsiliSearchBox, "0");

            this.debitFifthSearchBox.ShowDesc2 = true;
            this.creditFifthSearchBox.ShowDesc2 = true;

            FOperationClass.AddRealation(accVoucherDescClass.BedFifthId, debitFifthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.FifthBedCode, debitFifthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.FifthBedDesc, debitFifthSearchBox, "0");

            FOperationClass.AddRealation(accVoucherDescClass.BesFifthId, creditFifthSearchBox, "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.FifthBesCode, creditFifthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.FifthBesDesc, creditFifthSearchBox, "0");

            this.debitSixthSearchBox.ShowDesc2 = true;
            this.creditSixthSearchBox.ShowDesc2 = true;

            FOperationClass.AddRealation(accVoucherDescClass.BedSixthId, debitSixthSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.SixthBedCode, debitSixthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.SixthBedDesc, debitSixthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesSixthId, creditSixthSearchBox , "0"); 
            FOperationClass.AddRealation(accVoucherDescClass.SixthBesCode, creditSixthSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.SixthBesDesc, creditSixthSearchBox, "0" );

            this.debitSeventhSearchBox.ShowDesc2 = true;
            this.creditSeventhSearchBox.ShowDesc2 = true;

            FOperationClass.AddRealation(accVoucherDescClass.BedSeventhId, debitSeventhSearchBox , "0" );
            FOperationClass.AddRealation(accVoucherDescClass.SeventhBedCode, debitSeventhSearchBox , "0");
            FOperationClass.AddRealation(accVoucherDescClass.SeventhBedDesc, debitSeventhSearchBox, "0");

            FOperationClass.AddRealation(accVoucherDescClass.BesSeventhId, creditSeventhSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.SeventhBesCode, creditSeventhSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.SeventhBesDesc, creditSeventhSearchBox, "0");

            // Type boxes bind only two fields each, an id and a description, with no code field.
            FOperationClass.AddRealation(accVoucherDescClass.BedTafsiliTypeId, debitTafsiliTypeSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.BedTafTypeDesc, debitTafsiliTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesTafsiliTypeId, creditTafsiliTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesTafTypeDesc, creditTafsiliTypeSearchBox, "0" );

            FOperationClass.AddRealation(accVoucherDescClass.BedFifthTypeId, debitFifthTypeSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.BedFifthTypeDesc, debitFifthTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesFifthTypeId, creditFifthTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesFifthTypeDesc, creditFifthTypeSearchBox, "0");

            FOperationClass.AddRealation(accVoucherDescClass.BedSixthTypeId, debitSixthTypeSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.BedSixthTypeDesc, debitSixthTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesSixthTypeId, creditSixthTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesSixthTypeDesc, creditSixthTypeSearchBox, "0");

            FOperationClass.AddRealation(accVoucherDescClass.BedSeventhTypeId, debitSeventhTypeSearchBox, "0" );
            FOperationClass.AddRealation(accVoucherDescClass.BedSeventhTypeDesc, debitSeventhTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesSeventhTypeId, creditSeventhTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.BesSeventhTypeDesc, creditSeventhTypeSearchBox, "0" );

            // CommonType and SaleTypeDesc share buySaleTypeSearchBox, whose visibility on the
            // supplier tab is decided in _ShowVoucherPlaceInfo.
            FOperationClass.AddRealation(accVoucherDescClass.CommonType, buySaleTypeSearchBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.SaleTypeDesc, buySaleTypeSearchBox, "0" );

            // Consume-center flags bind to check boxes rather than search boxes; their Enabled
            // state is set later from the chosen voucher type.
            FOperationClass.AddRealation(accVoucherDescClass.IsConsumeCenterBed, debitConsumeCenterCheckBox, "0");
            FOperationClass.AddRealation(accVoucherDescClass.IsConsumeCenterBes, creditConsumeCenterCheckBox, "0");

            // _ShowVoucherPlaceInfo is handed over as the callback, so voucher-type selections
            // made through this display flow back into this form.
            accVoucherDescClass.ShowForSystem(FData.SessionId, null, SystemVoucherDesc, this._ShowVoucherPlaceInfo);

            // MainGrid is populated only after ShowForSystem has loaded the system voucher
            // description.
            accVoucherDescClass.SetDataGrid1(this.MainGrid, null, ref s);

            if (systemTab.SelectedTab == buyTabPage)
                buySaleTypeSearchBox.LabelText = ""; 
            else if (systemTab.SelectedTab == supplierTabPage)
                buySaleTypeSearchBox.LabelText = "";
        }

        /// <summary>
        /// Callback for a voucher-type search result; it reads only the first selected row.
        /// </summary>
        private void _ShowVoucherPlaceInfo(object Sender, CustomControls.SearchFormOutputData e)
        {


            // An empty selection leaves FVoucherTypeId and every control untouched.
            if (e.SelectRowCount == 0)
                return;

            // Every tab records the voucher type id, but only the supplier and customer tabs
            // change controls below, so on other tabs visibility and the check boxes keep their
            // earlier state.
            FVoucherTypeId = Convert.ToInt32(e.SelectRow.Rows[0][voucherTypeClass.VoucherTypeID.GridFieldName]);

            if (systemTab.SelectedTab == supplierTabPage)
            {
                // The common-type box replaces stockSearchBox only for keys 800 and 801; an empty key
                // becomes 0 and shows stockSearchBox instead, so the two controls are never visible
                // together on this tab.
                buySaleTypeSearchBox.Visible = voucherTypeSearchBox.KeyValue.ToInt(0).ExistIN(800, 801);
                stockSearchBox.Visible = !buySaleTypeSearchBox.Visible;
                // A DBNull or missing IsConsumeCenter value converts to false, which disables both
                // consume-center check boxes; both always receive the same value.
                debitConsumeCenterCheckBox.Enabled = e.SelectRow.Rows[0][voucherTypeClass.IsConsumeCenter.GridFieldName].ToBoolDBNULL(false);
                creditConsumeCenterCheckBox.Enabled = e.SelectRow.Rows[0][voucherTypeClass.IsConsumeCenter.GridFieldName].ToBoolDBNULL(false); 
            }

            // On this tab both the common-type box and stockSearchBox stay hidden whatever the key,
            // and only the cost-centre flags are updated.
            if (systemTab.SelectedTab == customerTabPage)
            {
                // Both boxes are hidden here whatever the voucher key is.
                buySaleTypeSearchBox.Visible = false;
                stockSearchBox.Visible = false;
                debitConsumeCenterCheckBox.Enabled = e.SelectRow.Rows[0][voucherTypeClass.IsConsumeCenter.GridFieldName].ToBoolDBNULL(false);
                creditConsumeCenterCheckBox.Enabled = e.SelectRow.Rows[0][voucherTypeClass.IsConsumeCenter.GridFieldName].ToBoolDBNULL(false); 
            }
        }

        /// <summary>
        /// Each side is handled only when its minimum-edit-mode flag is true; when the flag is
        /// false, that side's controls keep their current Enabled state. Every level has three
        /// controls, a check box, a search box and a type box, and all three follow one parameter.
        /// </summary>
        private void _EnableObjects(bool cmBedCode,bool cmBedCode_OtherRow, bool cmBedTafCode, bool cmBedTafCode_OtherRow,
            
            bool cmBesCode, bool cmBesTafCode, bool cmBesTaf5Code, bool cmBesTaf5Code_OtherRow,
            
            bool IsMinimumEditModeBed, bool IsMinimumEditModeBes)
        {
            
            // Debit mapping: tafsili follows cmBedCode, fifth follows cmBedCode_OtherRow, sixth
            // follows cmBedTafCode, and seventh follows cmBedTafCode_OtherRow. For example,
            // passing true with cmBedCode false disables debitTafsiliCheckBox,
            // debitTafsiliSearchBox and debitTafsiliTypeSearchBox.
            if (IsMinimumEditModeBed == true)
            {

                debitTafsiliCheckBox.Enabled = cmBedCode;
                debitTafsiliSearchBox.Enabled = cmBedCode;
                debitTafsiliTypeSearchBox.Enabled = cmBedCode;

                debitFifthCheckBox.Enabled = cmBedCode_OtherRow;
                debitFifthSearchBox.Enabled = cmBedCode_OtherRow;
                debitFifthTypeSearchBox.Enabled = cmBedCode_OtherRow;

                debitSixthCheckBox.Enabled = cmBedTafCode;
                debitSixthSearchBox.Enabled = cmBedTafCode;
                debitSixthTypeSearchBox.Enabled = cmBedTafCode;

                debitSeventhCheckBox.Enabled = cmBedTafCode_OtherRow;
                debitSeventhSearchBox.Enabled = cmBedTafCode_OtherRow;
                debitSeventhTypeSearchBox.Enabled = cmBedTafCode_OtherRow;

            } 
            // Credit mapping: tafsili follows cmBesCode, fifth follows cmBesTafCode, sixth follows
            // cmBesTaf5Code, and seventh follows cmBesTaf5Code_OtherRow. This check is independent
            // of the debit one, so both sides can change in one call.
            if (IsMinimumEditModeBes )
            {

                creditTafsiliCheckBox.Enabled = cmBesCode;
                creditTafsiliSearchBox.Enabled = cmBesCode;
                creditTafsiliTypeSearchBox.Enabled =cmBesCode;

                creditFifthCheckBox.Enabled = cmBesTafCode;
                creditFifthSearchBox.Enabled = cmBesTafCode;
                creditFifthTypeSearchBox.Enabled = cmBesTafCode;

                creditSixthCheckBox.Enabled = cmBesTaf5Code;
                creditSixthSearchBox.Enabled = cmBesTaf5Code;
                creditSixthTypeSearchBox.Enabled = cmBesTaf5Code;

                creditSeventhCheckBox.Enabled = cmBesTaf5Code_OtherRow;
                creditSeventhSearchBox.Enabled = cmBesTaf5Code_OtherRow;
                creditSeventhTypeSearchBox.Enabled = cmBesTaf5Code_OtherRow;

            }
        }
    }

}
