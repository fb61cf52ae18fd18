/*
 * Builds context-menu and ribbon entries from popup definitions, sets default filters for the
 * voucher, goods and tafsili search boxes, and lays out the detail grid's columns for a docket
 * type. Menu items and search-box buttons both call form methods by name through reflection. Each
 * caller passes either a three-integer argument list or a five-slot list whose last slot is a
 * by-ref message. After the call, that message is shown when it is not empty. The column layout
 * comes from a SQL query. Property columns are moved to the end and may be merged into one
 * computed description column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;

using Types;
using WelreVel;
using DataApp;
using BaseF2;
using BaseOperationClass;
using CustomControls;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        /// <summary>
        /// Builds one context-menu entry for popup pp, and returns mii unchanged when the row's
        /// F_Check column holds "0" or "False". Type 1 recurses with i + 1, handing mii on,
        /// and stops only when a later call takes the non-1 branch.
        /// </summary>
        private MenuItemInfo FillContextMenu(DataRow dr1, int i, ComComponent.ComComponent.CDynamicInfo.TPopup pp, MenuItemInfo mii ,int rtyp)
        {
            if (pp.type == 1)
            {
                CustomToolStripMenuItem mn = new CustomToolStripMenuItem();

                // F_Check names a column of dr1. A value of "0" or "False" hides the entry. An
                // empty F_Check, or a column that is not in the table, leaves the entry shown.
                if (pp.F_Check != "")
                    if (dr1.Table.Columns.Contains(pp.F_Check) && 
                        (dr1[pp.F_Check].ToString() == "0" || dr1[pp.F_Check].ToString() == "False"))
                        return mii;
                mn = SetMenuToolstrip(i, pp.MethodName, pp.text, mn);
                mn.CallerId = pp.Id;
                return FillContextMenu(dr1, i + 1, pp, mii , rtyp);
            }
            else
            {
                CustomToolStripMenuItem mn = new CustomToolStripMenuItem();
                if (pp.F_Check != "")
                    if (dr1.Table.Columns.Contains(pp.F_Check) &&
                        (dr1[pp.F_Check].ToString() == "0" || dr1[pp.F_Check].ToString() == "False"))
                        return mii;
                mn = SetMenuToolstrip(i, pp.MethodName, pp.text, mn);
                mn.CallerId = pp.Id;
                // The item is registered under key "QQ" + i, for example "QQ3" when i is 3, even
                // when it has no MethodName and so never reaches the strip or the ribbon.
                QQ.ContextMenu.Add("QQ" + i, mn);
                

                // _FormMenuToolstrip is created once and shared by every entry built here, so all
                // menu items end up in the same strip, and each ribbon item points at it.
                if (_FormMenuToolstrip == null) _FormMenuToolstrip = new ContextMenuStrip();
                _FormMenuToolstrip.MouseDown += new MouseEventHandler(_FormMenuToolstrip_MouseDown);

                if (!string.IsNullOrEmpty(mn.MethodName))
                {

                    #region -- type 2 --

                    // For i = 3, the ribbon item gets key "m3", command name "3" and image index
                    // 51 for both sizes, and its text is the popup's text.
                    _FormMenuToolstrip.Items.Add(mn);

                    mii.ContextMenu = _FormMenuToolstrip;
                    mii.Text = pp.text;
                    mii.Key = "m" + i;
                    mii.CommandName = i.ToString();
                    ribbon1.Items.Add(mii);
                    mii.RelativeLargeImage = 51;
                    mii.RelativeImage = 51;

                    #region -- eventHandler for Clik Tool Strip-


                    // On click, the handler first looks for an overload of the named method taking
                    // three Int32 values. If that is found, it passes the voucher header id, the
                    // session's user id and the place id, but it does nothing while FormStat is
                    // fsNone. Otherwise, any public instance method with that name gets five
                    // arguments: the grid's data source, the voucher type key, the current row's
                    // TagNumber, the row itself, and an empty message.
                    mn.Click += delegate(object sender, EventArgs e)
                    {
                        MethodInfo mInfo = this.GetType().GetMethod(pp.MethodName,
                                                                   new Type[] 
                                                                   { 
                                                                        typeof(Int32), typeof(Int32), typeof(Int32) 
                                                                   });
                        object[] param;
                        if (mInfo == null)
                        {
                            mInfo = this.GetType().GetMethod(pp.MethodName,
                                                   BindingFlags.Public | BindingFlags.Instance);
                        param = new object[] 
                            { 
                                DetailGrid.stringGrid.DataSource , 
                                sbVoucherType.KeyValue.ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow()["TagNumber"].ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow() ,
                                 ""
                            };
                           
                        }
                        else
                        {
                            if (FormStat == eFormStat.fsNone)
                                return;

                            SessionInformation sux = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                            param = new object[] 
                            { 
                                _Main.VoucherHeaderId.Value.ToInt(0),  sux.UserId  , sux.PlaceId
                            };
                        }

                        mInfo.Invoke(this, param);



                        // Only the five-argument form gets past this check. Invoke copies by-ref
                        // results back into param, so a method taking a ref string can put a
                        // message in the fifth slot for display.
                        if (param.Length > 3)
                            if (param[4].ToString() != "")
                                FData.MiddleLayer.MessageCenter.ShowMessage(param[4].ToString());

                    };

                    #endregion


                    #endregion

                }

                return mii;
            }
        }


        /// <summary>
        /// The method name comes from the clicked SearchBox's AccessibleName.
        /// </summary>
        private void sbBtnMethod_Click(object sender, EventArgs e)
        {

            // An exact match on (DataTable, int, int, DataRow, ref string) is tried first. In that
            // case the box's Tag is the second argument and the current row's first column is the
            // third.
            System.Reflection.MethodInfo mInfo = this.GetType().GetMethod((sender as SearchBox).AccessibleName,
                                                                         new Type[] 
                                                                   { 
                                                                        typeof(DataTable), typeof(Int32), typeof(Int32), typeof(DataRow), typeof(string).MakeByRefType() 
                                                                   });
            if (mInfo != null)
            {
         
                object[] param = new object[] 
                            { 
                                DetailGrid.stringGrid.DataSource , 
                                (sender as SearchBox).Tag.ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow()[0].ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow() ,
                                ""
                            };
                mInfo.Invoke(this, param);
                if (param.Length > 3)
                    if (param[4].ToString() != "")
                        FData.MiddleLayer.MessageCenter.ShowMessage(param[4].ToString());
            }
            else
            {




                // Without an exact match, any public instance method of that name is used. It gets
                // the voucher type key and the current row's RowNum field in place of Tag and the
                // first column.
                mInfo = this.GetType().GetMethod((sender as SearchBox).AccessibleName,
                                                   BindingFlags.Instance | BindingFlags.Public);
                object[] param = new object[] 
                            { 
                                DetailGrid.stringGrid.DataSource , 
                                sbVoucherType.KeyValue.ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow()[_Main.Detail.RowNum.GridFieldName].ToInt(0) , 
                                DetailGrid.stringGrid.GetCurrentRow() ,
                                ""
                            };
                mInfo.Invoke(this, param);
                // As with menu items, a non-empty string left in the by-ref fifth slot is shown
                // after the call.
                if (param.Length > 3)
                    if (param[4].ToString() != "")
                        FData.MiddleLayer.MessageCenter.ShowMessage(param[4].ToString());
            }

        }

        #region ** Set Filter In Search box **
        /// <summary>
        /// انجام فیلتر نمودن نوع سند در جستجوگر نوع سند
        /// </summary>
        public void SetFilterVoucherType()
        {
            // A filter is built only when none exists, so a filter already set by a caller is
            // kept. This one limits the search to enabled rows of this form.
            if (MiddleLayer.FilterInfo == null)
            {
                MiddleLayer.NewFilter();
                MiddleLayer.SetFilter("FormId", FFormInfo.FormId, FilterInfo.eFilterOperationType.Equals,
                              FilterInfo.eFilterAndOr.And);
                MiddleLayer.SetFilter("Enabled", true, FilterInfo.eFilterOperationType.Equals,
                            FilterInfo.eFilterAndOr.And);
            }
        }

        /// <summary>
        /// انجام فیلتر نمودن کالا در جستجوگر نوع سند
        /// </summary>
        public void SetFilterGoods()
        {
            // The goods filter keeps rows of the configured category that are not marked NotSell
            // and whose ClinicServiceTypeId is greater than zero.
            if (MiddleLayer.FilterInfo == null)
            {
                MiddleLayer.NewFilter();
                MiddleLayer.SetFilter("GoodCategoryId", FData.SysSetting.InvSetting.GoodsCategoryId, FilterInfo.eFilterOperationType.Equals, FilterInfo.eFilterAndOr.And);
                MiddleLayer.SetFilter("NotSell", false, FilterInfo.eFilterOperationType.Equality, FilterInfo.eFilterAndOr.And);
                MiddleLayer.SetFilter("ClinicServiceTypeId", 0, FilterInfo.eFilterOperationType.MoreThan, FilterInfo.eFilterAndOr.And);
            }
        }

        /// <summary>
        /// انجام فیلتر نمودن تفصیلی در جستجوگر نوع سند
        /// </summary>
        public void SetFilterTafsili()
        {
            if (MiddleLayer.FilterInfo == null)
            {
                MiddleLayer.NewFilter();
                // Only rows whose ObjectTypeId equals 11 are offered.
                MiddleLayer.SetFilter("ObjectTypeId", 11, FilterInfo.eFilterOperationType.Equals, FilterInfo.eFilterAndOr.And);


            }
        }


        /// <summary>
        /// ستون های گرید اطلاعات جزییات و گزینه های بارکد سفارشی را به ازای نوع فاکتور مشخص می نماید
        /// </summary>
        /// <param name="docketType">نوع فاکتور</param>
        public void GetGridDocumentColumn(eDocketType docketType)
        {
            // Each query row becomes a column in the first group of the root table. Its caption is
            // "Text-Caption". Its visibility comes from FldVisible containing the FldID, not from
            // the query's Visible field.
            DataTable dt = _PublicSqlOperation.GetPublicSqlResult(FData.SessionId, GetSqlGetGridDocumentColumn((int)docketType));
            Ienum.ForEach(dt.Rows, delegate(DataRow dr)
                                               {
                                                   var ci = new CustomControls.ColumnInfo { InfoTag = dr["InfoId"], strID = ((int)dr["FldID"]), 
                                                                    strNGroup = dr["Text"].ToStringDBNULL(), 
                                                                    caption = dr["Text"].ToStringDBNULL() + "-" + dr["Caption"].ToStringDBNULL(), 
                                                                    strWidth = dr["width"].ToStringDBNULL(), 
                                                                    Visable = FldVisible.Contains(dr["FldID"].ToInt(0))  };
                                                   DetailGrid.stringGrid.RootTable.Groups[0].Columns.Add(ci.Convert());
                                               }
                        );

            // When property columns exist, every column whose InfoTag is a PropertyInfp is moved
            // to the end, keeping its order. Pos is one less than the first property column's
            // index. For example, with [A, B, P1, C, P2], Pos is 1 and the order becomes [A, B, C,
            // P1, P2]. The hidden PropertyGroupCount column is then inserted at index 2.
            if (_PropertyGridColumns > 0)
            {
                List<CustomControls.ColumnInfo> colInfo = DetailGrid.stringGrid.RootTable.GetColumnsInfoList();
                List<CustomControls.ColumnInfo> NewColInfo = new List<CustomControls.ColumnInfo>();

                int Pos = colInfo.FindIndex(c => c.InfoTag is PropertyInfp) - 1;

                while (colInfo.FindIndex(c => c.InfoTag is PropertyInfp) >= 0)
                {
                    NewColInfo.Add(colInfo.First(c => c.InfoTag is PropertyInfp));
                    colInfo.RemoveAt(colInfo.FindIndex(c => c.InfoTag is PropertyInfp));
                }
                ((List<CustomControls.ColumnInfo>)colInfo).AddRange(NewColInfo);
                DetailGrid.stringGrid.RootTable.SetColumnInfo(colInfo);

                DetailGrid.stringGrid.RootTable.Columns.Insert(Pos + 1, new Janus.Windows.GridEX.GridEXColumn("PropertyGroupCount", Janus.Windows.GridEX.ColumnType.Text));
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].EditType = EditType.NoEdit;
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].Visible = false;
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].ShowInFieldChooser = false;
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].TextAlignment = TextAlignment.Far;
                // This needs at least one property column flagged _IsEffectGoodsCount. That
                // column's InfoTag text follows "0." to form the decimal format.
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].FormatString = "0." + colInfo.First(c => c.InfoTag is PropertyInfp && (c.InfoTag as PropertyInfp)._IsEffectGoodsCount).InfoTag.ToStringDBNULL("");
                DetailGrid.stringGrid.RootTable.Columns[Pos + 1].Caption = "جمع کل ستون های خصوصیت جاری";

                // When IsQuantity8 is off and more than one non-description property column
                // exists, the description property columns are taken out of the grid. They are
                // replaced by one read-only PropertyDesc column that takes the first removed
                // column's caption, visibility and width.
                if (!FData.SysSetting.InvSetting.IsQuantity8 && colInfo.Count(c => c.InfoTag is PropertyInfp && !(c.InfoTag as PropertyInfp)._IsDesc) > 1)
                {
                    List<GridEXColumn> columns = DetailGrid.stringGrid.RootTable.Columns.OfType<GridEXColumn>().Where(c => (c.Tag) is PropertyInfp && (c.Tag as PropertyInfp)._IsDesc).ToList();

                    StringBuilder sb = new StringBuilder();
                    foreach (GridEXColumn col in columns)
                    {
                        DetailGrid.stringGrid.RootTable.Columns.Remove(col);
                        // For columns X, Y and Z the expression grows from "[X]" to "[X]+([Y])"
                        // and then to "[X]+([Y])+([Z])".
                        sb.Append((sb.ToString() == "" ? "" : "+(") + "[" + col.DataMember + "]" + ((sb.ToString() == "" ? "" : ")")));
                    }


                    DataColumn datac = invVoucherDetail.Columns.Add("PropertyDesc", typeof(string));
                    DetailGrid.stringGrid.RootTable.Columns.Add(new GridEXColumn() { DataMember = "PropertyDesc", Caption = columns[0].Caption, Visible = columns[0].Visible, Width = columns[0].Width, EditType = EditType.NoEdit });
                    datac.Expression = sb.ToString();
                }
               
            }

            // A Document docket hides splitContainer6 and groupBox6. It also turns off
            // IsComPortToGridColumn in the shared settings, so port readings then go to the column
            // named by FData.ComPort_ColName and not to the current column.
            if (docketType == eDocketType.Document)
            {
                if (splitContainer6 != null)
                    splitContainer6.Visible = false;
                if (groupBox6 != null)
                    groupBox6.Visible = false;
                FData.SysSetting.InvSetting.IsComPortToGridColumn = false;
            }
        }


        /// <summary>
        /// SQL دریافت گزینه های سفارشی بارکد پرینتر
        /// </summary>
        /// <returns></returns>
        public string GetSqlGetGridDocumentColumn(int docketType)
        {
            // The first half lists grid fields for the form. Their ids are offset by
            // Fn_GetFirstFldId, and they are limited to the requested docket type or the Both
            // value, which string.Format inserts as a literal. The second half adds PropertyManage
            // rows, whose Code becomes InfoId. The union is sorted by FldId, and the @-prefixed
            // names stay in the text as parameters.
            return string.Format(@" 
                Select GridFldsDocx.fldid- dbo.Fn_GetFirstFldId(@FormId) FldId , Text , Caption , '0' InfoId , width
                ,case dbo.Fn_IsExistGridFldsDocSpuser(@PlaceId,@UserId,GridFldsDocx.fldid,0,@IsInv)
		                when 1 then 0
		                else 1
	                End Visible
                from SourcePub.GridFldsDocx( 
                                                nolock) left join SourcePub.
                        fldsx( nolock) on fldsx.FldId = GridFldsDocx.FldID
                         join  SourcePub.FldText( nolock) on FldText.FldID=GridFldsDocx.FldID And fldtext.lid=1
                where FormId = @FormId and LateralId=0 And AreaNo=2 and (GridFldsDocx.DocketType=@DocketType or GridFldsDocx.DocketType={0}) and fldsx.FldName <> '' and fldsx.ViewNumber = 0
                And dbo.Fn_IsExistGridFldsDocSpuser(@PlaceId,@UserId,GridFldsDocx.FldId,0,@IsInv) = 0
                union all 
                Select Id FldID , Name Text , '' Caption , Code InfoId ,Width , 1 Visible
                --,case dbo.Fn_IsExistGridFldsDocSpuser(@PlaceId,@UserId,PropertyManage.Id,1,@IsInv) -- return boolean value
		              --  when 1 then 0
		              --  else 1
	             --   End Visible
                from PropertyManage Where ISNULL(VisibleId,0) = 0    
                Order By  FldId
            ", (int)eDocketType.Both);

        }
        #endregion




    }
}
