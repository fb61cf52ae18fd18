/*
 * Handles the complaint form's lookup controls, grid row loading and form sizing. The three factor
 * lookups each store the tag value of the chosen row in their control's Tag and then call
 * RecalculateQuantity. That method multiplies the three stored values and fills the quantity, code
 * and name fields from the product. The items lookup stores a list of ids, or null when cleared,
 * in customerSearch2.Tag before calling OpenShowSp. Several change handlers copy the lookup's
 * ChangeKeyValue into IsChangedFieldValue.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Types;
using BaseOperationClass.Common;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using BaseF2;
using BaseOperationClass.Crm;
using CustomControls;
using DataApp;
#endregion

namespace CrmF
{
    public partial class frmCrmComplaint : frmBasicSimple
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFirstFactorSelected(object sender, SearchFormOutputData outputData)
        {
            // An empty selection leaves the stored Tag and the derived fields unchanged.
            if (outputData.SelectRowCount == 0)
                return;
            firstFactorSearch.Tag = outputData.SelectRow.Rows[0][fieldCommonInfo.CommonTagStr.GridFieldName];
            RecalculateQuantity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateQuantity()
        {
            // The fields are updated only when all three Tags convert to values above zero. Until
            // then, values from an earlier calculation stay on screen.
            if (firstFactorSearch.Tag.ToInt(0) > 0 && districtSearch.Tag.ToInt(0) > 0 && thirdFactorSearch.Tag.ToInt(0) > 0)
            {
                int quantity = firstFactorSearch.Tag.ToInt(0) * districtSearch.Tag.ToInt(0) * thirdFactorSearch.Tag.ToInt(0);
                contactEmailEdit.Text = quantity.ToString();
                // There are three bands: below 5, 5 to 8, and 9 or more. For example, Tags of 1, 2
                // and 3 give 6, which selects 2780002 and the middle strings. Tags of 2, 2 and 3
                // give 12, which selects 2780001.
                codeSearch.KeyValue = quantity < 5 ? 2780003 : quantity < 9 ? 2780002 : 2780001;
                // This uses the same bands and order as the key above, so the description matches
                // the chosen key.
                codeSearch.Desc1Value = quantity < 5 ? ResourceStrings.StringTable.U4vtCF2Exn(10472) : quantity < 9 ? ResourceStrings.StringTable.U4vtCF2Exn(10462) : ResourceStrings.StringTable.U4vtCF2Exn(10450);
                contactNameEdit.Text = quantity < 5 ? ResourceStrings.StringTable.U4vtCF2Exn(10496) : quantity < 9 ? ResourceStrings.StringTable.U4vtCF2Exn(10490) : ResourceStrings.StringTable.U4vtCF2Exn(10484);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecondFactorSelected(object sender, SearchFormOutputData outputData)
        {
            if (outputData.SelectRowCount == 0)
                return;
            // The districtSearch Tag acts as the second factor in the product.
            districtSearch.Tag = outputData.SelectRow.Rows[0][fieldCommonInfo.CommonTagStr.GridFieldName];
            RecalculateQuantity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnThirdFactorSelected(object sender, SearchFormOutputData outputData)
        {
            if (outputData.SelectRowCount == 0)
                return;
            thirdFactorSearch.Tag = outputData.SelectRow.Rows[0][fieldCommonInfo.CommonTagStr.GridFieldName];
            RecalculateQuantity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDescriptionSelected(object sender, SearchFormOutputData outputData)
        {
            if (outputData.SelectRowCount == 0)
                return;
            // This overwrites the name that RecalculateQuantity may have written into the same
            // field.
            contactNameEdit.Text = outputData.SelectRow.Rows[0][fieldCommonInfo.CommonTagStr.GridFieldName].ToStringDBNULL();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchChangeKey(object sender, SearchFormOutputData outputData)
        {
            IsChangedFieldValue = outputData.ChangeKeyValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemsSelected(object sender, SearchFormOutputData outputData)
        {
            if (outputData.SelectRowCount == 0)
                return;
            // Keeps one value per selected row, taken by GetWorkTypeIdValue, so OpenShowSp can
            // read the whole selection from the Tag.
            customerSearch2.Tag = outputData.SelectRow.AsEnumerable().Select(GetWorkTypeIdValue).ToList();
            OpenShowSp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemsCleared(object sender, ClearedEventArgs e)
        {
            // Setting null here marks that no items are selected when OpenShowSp runs.
            customerSearch2.Tag = null;
            OpenShowSp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchChangeKeyValue(object sender, SearchFormOutputData outputData)
        {
            IsChangedFieldValue = outputData.ChangeKeyValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridRowLoad(object sender, RowLoadEventArgs e)
        {
            // Rows whose flag column is true get closedRowStyle. Other rows keep the grid's
            // default style.
            if (e.Row.GetDataRow()[ResourceStrings.StringTable.U4vtCF2Exn(10502)].ToBoolDBNULL(false))
                e.Row.RowStyle = closedRowStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadFollowerName(object state)
        {
            // Fills companyFollowerSearch for the complaint's follower field. It is passed by ref,
            // so the call can replace the control reference.
            addressInfo.GetOneFieldNameTable(FData.SessionId, complaint.MainOpInfo.TableName, complaint.KeyFieldName, complaint.CompanyFollowerName.GridFieldName, ResourceStrings.StringTable.U4vtCF2Exn(10530), ref companyFollowerSearch, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFollowerSelected(object sender, SearchFormOutputData outputData)
        {
            if (outputData.SelectRowCount == 0)
                return;
            // Only a non-empty selection updates the change flag, unlike OnSearchChangeKey.
            IsChangedFieldValue = outputData.ChangeKeyValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFormSize(object sender, System.EventArgs e)
        {
            // Applies a fixed size of 1010 by 600 whenever this handler is raised.
            Width = 1010;
            Height = 600;
        }

        #region Codes irrelevant to the function of the page

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than from the
            // finalizer, and only if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
