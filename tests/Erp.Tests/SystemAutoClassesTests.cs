using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using DataApp;
using ReportForm;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The shared system and office-automation classes and the stock card, on the SQL Server stand-in.</summary>
    public class SystemAutoClassesTests
    {
        static TData Session()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1);
            return data;
        }

        static object Exec(TData data, string sql)
        {
            using (DbConnection con = data.MiddleLayer.GetSession(data.SessionId).CreateConnection())
            {
                con.Open();
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }

        [Fact]
        public void SettingsAreReadIntoTheirGroupsAndBySettingType()
        {
            TData data = Session();
            Exec(data, "insert into SysSetting (SettingID, SettingName, SettingValue) values (9101, 'InvSetting.IsSelectStockFromDetail', '1'),"
                + " (9102, 'SaleSetting.SaleFeeFormula', 'Quantity * 2'), (9103, 'AstSetting.AssetCodeLen', '6'), (9104, 'AreaToParent', '1')");
            var setting = new SysSetting(data.MiddleLayer);
            Assert.True(setting.GetCommonSetting(data.SessionId), setting.ErrorMessage);
            Assert.True(setting.InvSetting.IsSelectStockFromDetail);
            Assert.Equal("Quantity * 2", setting.SaleSetting.SaleFeeFormula);
            Assert.Equal(6, setting.AstSetting.AssetCodeLen);
            Assert.False(setting.InvSetting.MojoodiInSelectGood);

            Assert.True(setting.GetSettingType(data.SessionId, SysSetting.TSettingType.AreaToParent));
            Assert.Equal("1", setting.MainTable.Rows[0][setting.SettingValue.GridFieldName]);
            Assert.False(setting.GetSettingType(data.SessionId, SysSetting.TSettingType._ForSHghl));

            Assert.True(setting.InsertUpdate(data.SessionId, 9104, "0", false), setting.ErrorMessage);
            Assert.False(setting.GetSettingType(data.SessionId, SysSetting.TSettingType.AreaToParent));
            Assert.True(setting.InsertUpdate(data.SessionId, 9104, "", true), setting.ErrorMessage);
            Assert.Equal(System.DBNull.Value, Exec(data, "select SettingValue from SysSetting where SettingID = 9104"));
        }

        [Fact]
        public void StockCardStartsFromTheYearsEarlierMovesAndRunsTheRemain()
        {
            TData data = Session();
            Exec(data, "insert into InvVoucherHeader (VoucherHeaderId, VoucherDate, YearId, InOutType, StockID) values"
                + " (9201, '1403/01/05', 91, 1, 5), (9202, '1403/02/03', 91, 1, 5), (9203, '1403/02/10', 91, 2, 5), (9204, '1403/02/04', 91, 1, 6), (9205, '1403/02/05', 91, 1, 5)");
            Exec(data, "insert into InvVoucherDetail (VoucherHeaderId, ServiceGoodsID, Quantity, IsReserve) values"
                + " (9201, 9101, 10, 0), (9202, 9101, 5, 0), (9203, 9101, 3, 0), (9204, 9101, 100, 0), (9205, 9101, 7, 1), (9202, 9102, 40, 0)");
            var card = new InvCardex(data) { _servicegoodsid = 9101, _stockid = 5, _filterstartyearid = 91, _filterstartdate = "1403/02/01", _filterenddate = "1403/12/29" };

            DataTable rows = card.MainShow();
            Assert.True(rows != null, card.ErrorMessage);
            Assert.Equal(new[] { 9202, 9203 }, rows.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["VoucherHeaderId"])).ToArray());
            Assert.Equal(new[] { 5m, 0m }, rows.Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["InQuantity"])).ToArray());
            Assert.Equal(new[] { 0m, 3m }, rows.Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["OutQuantity"])).ToArray());
            Assert.Equal(new[] { 15m, 12m }, rows.Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["Remain"])).ToArray());

            card._stockid = null;
            Assert.Equal(new[] { 15m, 115m, 112m }, card.MainShow().Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["Remain"])).ToArray());
        }

        [Fact]
        public void AppointmentsKeepTheirPersonsAndTakeTheirSlots()
        {
            TData data = Session();
            var app = new AutoAppointment(data.MiddleLayer);
            app.StartTime.Value = "1403/03/01 10:00"; app.EndTime.Value = "1403/03/01 11:00"; app.Subject.Value = "s1"; app.Text.Value = "t1";
            int first = app.MainInsert(data.SessionId, new List<object> { 9301, 9302 }, new List<object> { 9303 });
            Assert.True(first > 0, app.ErrorMessage);
            app.StartTime.Value = "1403/03/01 14:00"; app.EndTime.Value = "1403/03/01 14:30"; app.Subject.Value = "s2"; app.Text.Value = "t2";
            int second = app.MainInsert(data.SessionId, new List<object> { 9304 }, new List<object>());
            Assert.True(second > 0, app.ErrorMessage);

            DataTable mine = app.ShowPersonAppointments(data.SessionId, new List<int> { 9301 });
            Assert.Equal(new[] { first }, mine.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["AppointmentId"])).ToArray());
            Assert.Equal("9301,9302", mine.Rows[0]["PersonIds"]);

            DataTable slots = app.ShowAppointment(data.SessionId, "1403/03/01", "30Minutes", true, "09:30", null, new List<int> { 9301 });
            Assert.Equal("09:30", slots.Rows[0]["Times"]);
            Assert.Equal(new[] { "10:00", "10:30" }, slots.Rows.Cast<DataRow>().Where(r => (int)r["IsInEvent"] == 1).Select(r => (string)r["Times"]).ToArray());
            Assert.EndsWith("(s1) : t1", (string)slots.Rows[1]["EventPersons"]);

            app.AppointmentId.Value = first;
            app.StartTime.Value = "1403/03/01 10:00"; app.EndTime.Value = "1403/03/01 11:00";
            Assert.True(app.MainUpdate(data.SessionId, new List<object> { 9304 }, new List<object>()), app.ErrorMessage);
            Assert.Equal(2, app.ShowPersonAppointments(data.SessionId, new List<int> { 9304 }).Rows.Count);
            Assert.Equal(0, app.ShowPersonAppointments(data.SessionId, new List<int> { 9301 }).Rows.Count);
        }

        [Fact]
        public void ProcessMoveSetsItsStateAndRecordsItsReceivers()
        {
            TData data = Session();
            var process = new AutoProccess(data.MiddleLayer);
            process.ProcessStatId.Value = 1; process.ProccessDesc.Value = "request";
            int id = process.MainInsert(data.SessionId);
            Assert.True(id > 0, process.ErrorMessage);

            Assert.True(process.DoSaveForProcessSession(data.SessionId, id, 0, 4, "done", new List<int> { 1 }, "move", "1403/01/01"), process.ErrorMessage);
            DataTable finished = process.ShowForProcessSession(data.SessionId, 4);
            DataRow row = finished.Rows.Cast<DataRow>().Single(r => System.Convert.ToInt32(r["ProccessId"]) == id);
            Assert.Equal("1", row["ReceiverUserIds"]);
            Assert.Equal("done", row["AnswerDesc"]);
            Assert.DoesNotContain(process.ShowForProcessSession(data.SessionId, 1).Rows.Cast<DataRow>(), r => System.Convert.ToInt32(r["ProccessId"]) == id);

            var flow = new AutoProccessFlow(data.MiddleLayer);
            DataTable moves = flow.ShowForRequest(data.SessionId, id);
            Assert.Equal(1, moves.Rows.Count);
            Assert.Equal(4, System.Convert.ToInt32(moves.Rows[0]["FlowTypeID"]));
        }

        [Fact]
        public void ShamsiDateMovesAcrossTheMonthAndRefusesANonDate()
        {
            TData data = Session();
            var value = new SysValue(data.MiddleLayer);
            string err = null;
            Assert.Equal("1402/07/01", value.AddToShamsiDate(data.SessionId, "1402/06/30", 2, ref err));
            Assert.Equal("", err);
            Assert.Equal("", value.AddToShamsiDate(data.SessionId, "", 2, ref err));
            Assert.NotEqual("", err);
        }

        [Fact]
        public void AutoVoucherIsStoredOncePerTypePairWithItsMap()
        {
            TData data = Session();
            var auto = new SysAutoVoucher(data.MiddleLayer);
            var map = new DataTable();
            map.Columns.Add("IsHeader", typeof(bool));
            map.Columns.Add("SourceField", typeof(string));
            map.Rows.Add(true, "VoucherDate");
            map.Rows.Add(false, "Quantity");
            Assert.True(auto.InsertUpdateAutoVoucher(data.SessionId, 9401, 9402, "", false, true, 1, false, false, true, map, 1, 2, 3, 4, 5, 6, false, false, ""), auto.ErrorMessage);
            map.Rows.RemoveAt(1);
            Assert.True(auto.InsertUpdateAutoVoucher(data.SessionId, 9401, 9402, "x = 1", true, true, 2, false, false, true, map, 1, 2, 3, 4, 5, 6, false, false, ""), auto.ErrorMessage);

            DataTable rows = auto.SelectRows(data.SessionId, null, "SysAutoVoucher.SourceVoucherTypeId = 9401");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("x = 1", rows.Rows[0]["SourceCondition"]);
            int id = System.Convert.ToInt32(rows.Rows[0]["AutoVoucherId"]);
            Assert.Equal(1, System.Convert.ToInt32(Exec(data, "select count(*) from SysAutoVoucherMap where AutoVoucherId = " + id)));
            Assert.Equal("VoucherDate", Exec(data, "select min(SourceField) from SysAutoVoucherMap where AutoVoucherId = " + id));
        }

        [Fact]
        public void UsersDefaultOfAKindIsTheLastSavedForTheSessionsUser()
        {
            TData data = Session();
            var defaults = new SysUserDefault(data.MiddleLayer);
            Assert.True(defaults.SaveUserDefault(data.SessionId, 1, 6, "7"), defaults.ErrorMessage);
            Assert.True(defaults.SaveUserDefault(data.SessionId, 1, 6, "8"), defaults.ErrorMessage);
            Assert.True(defaults.SaveUserDefault(data.SessionId, 2, 6, "9"), defaults.ErrorMessage);
            Assert.True(defaults.MainShow(data.SessionId) != null, defaults.ErrorMessage);
            Assert.Equal("8", defaults.GetCurrentUserKindValue(6));
            Assert.Equal(System.DBNull.Value, defaults.GetCurrentUserKindValue(5));
        }

        [Fact]
        public void BarcodeFormulaPutsTheRowsFieldsInPlaceOfItsFields()
        {
            var data = new TData(false, Types.eDBType.DevTest);
            data.SetBarCodeFormul("BarCodeField1#-BarCodeField4#/BarCodeField3#");
            Assert.Equal("G12-2/5", data.BarCodeFormulEval("G12", "1403/01/01", "5", "2", ""));
        }
    }
}
