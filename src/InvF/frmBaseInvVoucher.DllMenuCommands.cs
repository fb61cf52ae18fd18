/*
 * Extends the inventory voucher form with plugin menus and hooks loaded by reflection from
 * assemblies in the ERP folder, plus handlers for the detail grid and the header lookups.
 * AddMenuFromDll and AfterDetectionSelectedFromDll each load a plugin type, create one instance
 * and call its public methods by name, passing voucher data taken from the form. Cardex_Click,
 * ProduceBarCode_Click and the Selecting handlers read or write the current or checked detail row
 * through DetailGrid.stringGrid and the _Main.Detail field names. UserModeStatus and
 * DisableAllHeaderAndDetail lock the form when the rial type is Riali, and
 * cbOtherInfo_CommandClick sends header-menu commands to the middle layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using BaseOperationClass.InvVoucher;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using ReportForm;
using Types;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddMenuFromDll()
        {
            // The whole method does nothing when the plugin file is absent, so the form works
            // without it.
            if (File.Exists(FData.ErpPath_EndedWithSlash + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(6958)))
            {
                try
                {
                    // Assembly.Load is given the file's bytes rather than its path, so the loaded
                    // assembly has no file location. GetType is called with throwOnError true, so
                    // a missing type throws into the catch below instead of returning null.
                    Type type = Assembly.Load(File.ReadAllBytes(FData.ErpPath_EndedWithSlash + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(6998))).GetType(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7038), true);

                    if (type == null)
                    {
                        return;
                    }

                    object plugin = Activator.CreateInstance(type);

                    if (plugin != null)
                    {
                        // Three public instance members are looked up by name: one returns menu
                        // captions, one returns handler method names, and an optional one returns
                        // a shortcut per menu index. Menus are built only when the first two
                        // exist.
                        MethodInfo method = plugin.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7084), BindingFlags.Instance | BindingFlags.Public);
                        MethodInfo handlersMethod = plugin.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7124), BindingFlags.Instance | BindingFlags.Public);
                        MethodInfo shortcutMethod = plugin.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7162), BindingFlags.Instance | BindingFlags.Public);

                        if (method != null && handlersMethod != null)
                        {
                            // Both lists are requested for the current voucher identity, so a
                            // plugin can offer different menus per voucher kind. A return value
                            // that is not a List<string> becomes null through the as cast.
                            List<string> menuNames = method.Invoke(plugin, new object[]
                            {
                                    _Main._VoucherIdentityId
                            }) as List<string>;
                            List<string> handlerNames = handlersMethod.Invoke(plugin, new object[]
                            {
                                    _Main._VoucherIdentityId
                            }) as List<string>;
                            // When the plugin exposes the named event, it is bound to a non-public
                            // instance method of this form. base.GetType() returns the runtime
                            // type, so the method is searched on the actual form class.
                            EventInfo @event = plugin.GetType().GetEvent(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7202), BindingFlags.Instance | BindingFlags.Public);

                            if (@event != null)
                            {
                                Type handlerType = @event.EventHandlerType;
                                MethodInfo handlerMethod = base.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7228), BindingFlags.Instance | BindingFlags.NonPublic);
                                // CreateDelegate throws if the form method's signature does not
                                // match the event's handler type; that ends up in the catch.
                                Delegate @delegate = global::System.Delegate.CreateDelegate(handlerType, this, handlerMethod);
                                @event.AddEventHandler(plugin, @delegate);
                            }

                            if (menuNames != null)
                            {
                                for (int i = 0; i < menuNames.Count; i++)
                                {
                                    CustomToolStripMenuItem customToolStripMenuItem = new CustomToolStripMenuItem();
                                    // Each item gets a fixed prefix plus its index as its name,
                                    // and the index as its Tag, so item 2 is named prefix + "2"
                                    // with Tag 2.
                                    customToolStripMenuItem.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7250) + i.ToString();
                                    customToolStripMenuItem.Text = menuNames[i];
                                    customToolStripMenuItem.Tag = i;

                                    if (shortcutMethod != null)
                                    {
                                        // The shortcut method's result is turned to text and
                                        // parsed as a Keys name; Enum.Parse accepts
                                        // comma-separated flag names, so "Control, F5" gives
                                        // Keys.Control | Keys.F5. Text that is not a Keys name
                                        // throws and stops the loop.
                                        Keys keys = (Keys)Enum.Parse(typeof(Keys), shortcutMethod.Invoke(plugin, new object[]
                                        {
                                            i
                                        }).ToString());
                                        customToolStripMenuItem.ShortcutKeys = keys;
                                        customToolStripMenuItem.ShortcutKeyDisplayString = keys.ToString();
                                    }

                                    // Copies the loop variable so each menu item's lambda keeps
                                    // its own index; handlerNames must have at least as many entries as
                                    // menuNames or the click throws.
                                    int index = i;
                                    // The handler is looked up by name on every click and receives
                                    // the lambda's argument, so a renamed or missing plugin method
                                    // only fails when the item is clicked.
                                    customToolStripMenuItem.Method = a => plugin.GetType().GetMethod(handlerNames[index], BindingFlags.Instance | BindingFlags.Public).Invoke(plugin, new object[]
                                        {
                                            a
                                        });

                                    // Items already added stay in the menu if a later iteration
                                    // throws.
                                    menuStringGrid1.Items.Add(customToolStripMenuItem);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any load, reflection or parse failure is shown as an error message instead
                    // of propagating to the caller.
                    FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7262), false);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AfterDetectionSelectedFromDll()
        {
            // Like AddMenuFromDll, this is skipped entirely when its plugin file does not exist.
            if (File.Exists(FData.ErpPath_EndedWithSlash + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7294)))
            {
                try
                {
                    // Assembly.LoadFrom loads by path here, unlike the byte-array load in
                    // AddMenuFromDll.
                    Type type = Assembly.LoadFrom(FData.ErpPath_EndedWithSlash + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7334)).GetType(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7374), true);

                    if (type == null)
                    {
                        return;
                    }

                    object plugin = Activator.CreateInstance(type);

                    if (plugin != null)
                    {
                        MethodInfo method = plugin.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7420), BindingFlags.Instance | BindingFlags.Public);
                        // The second method is optional; when present it supplies query text that
                        // is run before the main plugin method.
                        MethodInfo queryMethod = plugin.GetType().GetMethod(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7468), BindingFlags.Instance | BindingFlags.Public);

                        if (method != null)
                        {
                            string queryText = "";
                            DataTable queryResult = null;

                            if (queryMethod != null)
                            {
                                // The query method receives the voucher type id from
                                // sbVoucherType, converted with ToInt(0).
                                queryText = (queryMethod.Invoke(plugin, new object[]
                                {
                                    (sbVoucherType.KeyValue).ToInt(0)
                                }) as string);

                                // An empty string means no query, and queryResult stays null for
                                // the plugin call.
                                if (queryText != "")
                                {
                                    string a;
                                    queryResult = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, queryText, out a);

                                    // When a query was requested but Open_CtrlQuery returns null,
                                    // the plugin method is not called at all.
                                    if (queryResult == null)
                                    {
                                        return;
                                    }
                                }
                            }

                            // The plugin receives, in this order, the detail grid's data source,
                            // the voucher type id, the query result or null, and the current
                            // detail row.
                            method.Invoke(plugin, new object[]
                            {
                            DetailGrid.stringGrid.DataSource,
                            (sbVoucherType.KeyValue).ToInt(0),
                            queryResult,
                            DetailGrid.stringGrid.GetCurrentRow(null)
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from loading or from the plugin methods are shown as an error
                    // message.
                    FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7496), false);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OpenGoodsFile(object sender, EventArgs e)
        {
            // The sender's Tag must be a List<string> holding the attachment id at index 0 and a
            // file name at index 1; a different Tag makes list null and the indexing throws.
            List<string> list = (sender as CustomToolStripMenuItem).Tag as List<string>;

            using (AutoAttachment autoAttachment = new AutoAttachment(FData.MiddleLayer))
            {
                // The attachment id is parsed with ToInt(0), so a non-numeric id is sent as 0.
                byte[] info = autoAttachment.GetInfo(FData.SessionId, (list[0]).ToInt(0));

                // A null result means there is no attachment content, so nothing is opened.
                if (info == null)
                {
                    return;
                }

                // The file is shown outside the application with read-only and hidden attributes.
                FileAttributes attributes = FileAttributes.ReadOnly | FileAttributes.Hidden;
                autoAttachment.ShowAttachOutSide(info, list[1], list[0], attributes, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Cardex_Click(object @sender)
        {
            try
            {
                // tafsiliMode is fixed at 0, so the detail-account branches below never run and the stock
                // always comes from the detail row or sbStock.
                int tafsiliMode = 0;
                // The stock caption comes from the detail row's stock description when
                // IsSelectStockFromDetail() is true, otherwise from sbStock.
                string stockTitle = ((tafsiliMode != 0) ? sbTafsili.Desc2Value : ((IsSelectStockFromDetail() ? ((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetStockDesc.GridFieldName].Value).ToString() : sbStock.Desc2Value)));
                string goodsExtendedCaption = "";
                InvCardex cardex = new InvCardex(FData);
                // GetPropertyFilter also returns a caption suffix through goodsExtendedCaption,
                // which is appended to the goods description in the form title.
                cardex._Propertyfilter = GetPropertyFilter(out goodsExtendedCaption, false);

                if (tafsiliMode != 0)
                {
                    cardex._tafsiliid = new int?((sbTafsili.KeyValue).ToInt(0));
                    cardex._stockid = null;
                }
                else
                {
                    // The stock id follows the same choice as the caption; the detail cell is cast
                    // directly to int, so a DBNull there throws and the catch below ends the
                    // method.
                    cardex._stockid = new int?(IsSelectStockFromDetail() ? (int)(DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.StockID.GridFieldName].Value : Convert.ToInt32(sbStock.KeyValue));
                    cardex._tafsiliid = null;
                }

                cardex._servicegoodsid = Convert.ToInt32((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value);
                cardex.HasInvDetection = (DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.HasDetectionInv.GridFieldName].Value.ToBoolDBNULL(false);
                // The cardex date range covers the session's fiscal year from its start to its end
                // date.
                cardex._filterstartdate = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate;
                cardex._filterstartyearid = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                cardex._filterenddate = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate;
                // The session's UserRlsType is passed as a flag: any nonzero value counts as true.
                cardex.SetRlsType(FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType != 0);

                // The detection branch runs only when HasDetectionInv and DetectionId are both
                // non-null and HasDetectionInv converts to true.
                if ((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.HasDetectionInv.GridFieldName].Value != DBNull.Value
                    && (DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.HasDetectionInv.GridFieldName].Value != null
                    && (DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != null
                    && (DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != DBNull.Value
                    && Convert.ToBoolean((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.HasDetectionInv.GridFieldName].Value))
                {
                    // The detection value is read from DetectionField1, or from DetectionField_1
                    // when DetectionField1 is DBNull.
                    string detectionValue = ((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value == DBNull.Value) ? Convert.ToString((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionField_1.GridFieldName].Value)
                        : Convert.ToString((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value);
                    cardex._detectionid = new int?(Convert.ToInt32((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value));
                    stockTitle = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7544) + stockTitle + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7560) + detectionValue;
                    // With a detection id set, the stock filter is cleared, so the cardex is
                    // filtered by detection instead of by stock.
                    cardex._stockid = null;
                }

                frmCardex frmCardex = new frmCardex(FData, cardex, null, ((DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].Value).ToString(),
                                                    (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value).ToString() + goodsExtendedCaption, stockTitle,
                                                    ((DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.UnitDesc.GridFieldName]).Value).ToString(), "");
                // The new form's handle is registered through SetParentForm before it is shown
                // non-modally.
                FData.SetParentForm((int)frmCardex.Handle);
                frmCardex.Show();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProduceBarCode_Click(object @sender)
        {
            // Barcode generation needs a configured formula; a null or empty formula stops with a
            // message.
            if (FData.BarCodeFormul == null || FData.BarCodeFormul == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7590), false);
                return;
            }

            // Checked rows are used when there are any; otherwise the current row alone is
            // processed, and a missing current row stops with a message.
            List<GridEXRow> checkedRows = DetailGrid.stringGrid.GetCheckedRows().ToList();

            if (checkedRows == null || (checkedRows.Count<GridEXRow>() <= 0))
            {
                GridEXRow currentRow = (DetailGrid.stringGrid).CurrentRow;

                if (currentRow == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7788), false);
                    return;
                }

                checkedRows.Add(currentRow);
            }

            // The confirmation states how many rows will be processed; answering no changes
            // nothing.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7834) + checkedRows.Count<GridEXRow>().ToString() + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7850)))
            {
                return;
            }

            int skippedCount = 0;

            foreach (GridEXRow gridEXRow in checkedRows)
            {
                // Values are written to the underlying DataRow behind each grid row, not to grid
                // cells.
                DataRow detailRow = (gridEXRow.DataRow as DataRowView).Row;

                // Only rows with detection inventory whose target column is still empty get a
                // value, so existing barcodes are never overwritten.
                if ((detailRow[_Main.Detail.HasDetectionInv.GridFieldName]).ToBoolDBNULL(false) && (detailRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(7988)]).ToStringDBNULL() == "")
                {
                    // The barcode is evaluated from the goods code and three other columns of the
                    // same row, each read as a string with DBNull treated as empty.
                    detailRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8022)] = FData.BarCodeFormulEval((detailRow[_Main.Detail.ServiceGoodsCode.GridFieldName]).ToStringDBNULL(), (detailRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8056)]).ToStringDBNULL(), (detailRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8076)]).ToStringDBNULL(), (detailRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8096)]).ToStringDBNULL(), "");
                }
                else
                {
                    // skippedCount counts rows that were skipped, not rows that got a barcode.
                    skippedCount++;
                }
            }

            // With no skipped rows a single message is shown; otherwise the message includes the
            // total row count and the skipped count.
            if (skippedCount == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8112));
                return;
            }

            FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8184) + checkedRows.Count<GridEXRow>().ToString() + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8202) + skippedCount.ToString() + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8252));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void UserModeStatus()
        {
            RialType isRls = _IsRls;
            // Only RialType.Riali locks the form; any other value leaves it editable.
            if (isRls == RialType.Riali)
            {
                DisableAllHeaderAndDetail();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DisableAllHeaderAndDetail()
        {
            // The chained assignment sets the New, Delete and Copy buttons to disabled and
            // disables the header tab in one statement.
            tpHeader.Enabled = (btnNew.IsEnabled = (btnDelete.IsEnabled = (btnCopy.IsEnabled = false)));

            foreach (ColumnInfo columnInfo in DetailGrid.stringGrid.ColInfo)
            {
                // Combo columns lose their combo type as well, so no dropdown editor appears even
                // though the column is read-only.
                if (columnInfo.ColumnType == ColumnInfo.eColumnType.Combo)
                {
                    columnInfo.ColumnType = ColumnInfo.eColumnType.None;
                }

                columnInfo.ReadOnly = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void sbCostCenter_Selecting(object sender, SelectingEventArgs e)
        {
            // Only the first selected row is used; an empty selection leaves the detail row
            // untouched.
            if (e.SelectRows.Count == 0)
            {
                return;
            }

            // When the selected cost center has no FatherRelated value, the work station fields on
            // the current detail row are cleared instead of filled.
            if (e.SelectRows[0][_ComCostCenterInfo.FatherRelated.GridFieldName] == null || e.SelectRows[0][_ComCostCenterInfo.FatherRelated.GridFieldName] == DBNull.Value)
            {
                (DetailGrid.stringGrid)[_Main.Detail.WorkStationId.GridFieldName].Value = DBNull.Value;
                (DetailGrid.stringGrid)[_Main.Detail.WorkStationDesc.GridFieldName].Value = DBNull.Value;
                return;
            }

            (DetailGrid.stringGrid)[_Main.Detail.WorkStationId.GridFieldName].Value = e.SelectRows[0][_ComCostCenterInfo.CostCenterID.GridFieldName];
            (DetailGrid.stringGrid)[_Main.Detail.WorkStationDesc.GridFieldName].Value = e.SelectRows[0][_ComCostCenterInfo.CostCenterDesc.GridFieldName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void sbProject_Selecting(object sender, SelectingEventArgs e)
        {
            // Same rule as sbCostCenter_Selecting, applied to the project fields.
            if (e.SelectRows.Count == 0)
            {
                return;
            }

            // A project with no FatherRelated value clears the project center id and description
            // on the current detail row.
            if (e.SelectRows[0][_ComProjectInfo.FatherRelated.GridFieldName] == null || e.SelectRows[0][_ComProjectInfo.FatherRelated.GridFieldName] == DBNull.Value)
            {
                (DetailGrid.stringGrid)[_Main.Detail.ProjectCenterId.GridFieldName].Value = DBNull.Value;
                (DetailGrid.stringGrid)[_Main.Detail.ProjectCenterDesc.GridFieldName].Value = DBNull.Value;
                return;
            }

            (DetailGrid.stringGrid)[_Main.Detail.ProjectCenterId.GridFieldName].Value = e.SelectRows[0][_ComProjectInfo.ProjectId.GridFieldName];
            (DetailGrid.stringGrid)[_Main.Detail.ProjectCenterDesc.GridFieldName].Value = e.SelectRows[0][_ComProjectInfo.ProjectDesc.GridFieldName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbReferFirstVoucher_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears the voucher description; any later entry sets it to a fixed prefix
            // followed by the selected text.
            txtVoucherDesc.Text = ((cbReferFirstVoucher).SelectedIndex > 0
                                                                ? V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8410) + (cbReferFirstVoucher).Text
                                                                : "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object DelZero(string Data)
        {
            string integerPart = "";
            // Returns Data unchanged unless a separator is found and every character after it is
            // '0', in which case only the text before the separator is returned. With separator s,
            // "12"+s+"00" gives "12", "12"+s+"50" stays as is, and text without s is returned
            // unchanged.
            int separatorIndex = Data.IndexOf(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8456));
            // When the separator is missing, allZeros starts false, which makes the method return
            // Data.
            bool allZeros = separatorIndex >= 0;

            // The separatorIndex >= 0 test stops the scan when no separator was found.
            for (int i = separatorIndex + 1; separatorIndex >= 0 && i < Data.Length; i++)
            {
                if (Data[i] != '0')
                {
                    allZeros = false;
                }
            }

            if (!allZeros)
            {
                return Data;
            }

            // Text ending in the separator with nothing after it also counts as all zeros and
            // returns the part before it.
            for (int j = 0; j < separatorIndex; j++)
            {
                integerPart += Data[j].ToString();
            }

            return integerPart;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void cbOtherInfo_CommandClick(object sender, CommandEventArgs e)
        {
            // Each command is checked by its own if, so the method tests both in turn.
            if (e.Command == cmdRialyBuyFactor)
            {
                string message = "";

                // The selected id table is disposed after use; no selection shows a message and
                // stops.
                using (DataTable selectedListId = GetSelectedListId())
                {
                    if (selectedListId == null || selectedListId.Rows.Count == 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8462));
                        return;
                    }

                    using (InvVoucherHeader invVoucherHeader = new InvVoucherHeader(FData.MiddleLayer))
                    {
                        // On success the middle layer's message is shown and the list is
                        // refreshed; on failure an error is shown and DoRefresh is skipped.
                        if (invVoucherHeader.InvRialyBuyFactor(FData.SessionId, selectedListId, ref message))
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage(message);
                        }
                        else
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8506));
                            return;
                        }

                        DoRefresh();
                    }
                }
            }

            if (e.Command == cmdBasePreYearRiali)
            {
                // Uses the selected rows of the top grid, or the current row when none are
                // selected.
                List<DataRow> selectedOrCurrentDataRow = GridTop.GetSelectedOrCurrentDataRow();

                if (selectedOrCurrentDataRow == null || selectedOrCurrentDataRow.Count == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8580));
                    return;
                }

                // The confirmation includes the row count; answering no leaves sbLastYear
                // unconfigured and hidden.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8624) + selectedOrCurrentDataRow.Count.ToString() + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(8640)))
                {
                    return;
                }

                // The year lookup's data source, grid setup and key and description fields are
                // assigned each time before it is shown.
                sbLastYear.MethodGetData = FillYearList;
                sbLastYear.SetDataGrid = _LastYearInfo.SetDataGrid1;
                sbLastYear.KeyFieldName = _LastYearInfo.YearID.GridFieldName;
                sbLastYear.Desc1FieldName = _LastYearInfo.StartDate.GridFieldName;
                sbLastYear.Desc2FieldName = _LastYearInfo.FinishDate.GridFieldName;
                sbLastYear.Show();
            }
        }
    }
}
