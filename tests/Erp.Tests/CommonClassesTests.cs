using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The shared common classes' queries and rules on the SQL Server stand-in, with the seed rows of Database/30_Common.sql.</summary>
    public class CommonClassesTests
    {
        static string[] Column(DataTable rows, TBaseOperation.FieldInfo field)
        {
            Assert.NotNull(rows);
            return rows.Rows.Cast<DataRow>().Select(r => r[field.GridFieldName].ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void PersonsOfATypeCarryTheirNameAndOwnContact()
        {
            TData data = Db.Connect();
            var person = new PersonCompnay(data.MiddleLayer);
            DataTable companies = person.ShowForSpecialPersonType(data.SessionId, 10000502);
            Assert.True(companies != null, person.ErrorMessage);
            DataRow company = companies.Rows.Cast<DataRow>().Single(r => (string)r[person.PersonCode.GridFieldName] == "1001");
            Assert.Equal("شرکت نمونه", company[person.PersonFullName.GridFieldName]);
            Assert.Equal("02188000000", company[person.Phone.GridFieldName]);
            Assert.Equal("تهران", company[person.RegDesc.GridFieldName]);
            Assert.DoesNotContain("1002", Column(companies, person.PersonCode));
            Assert.Equal("علی رضایی", person.ShowForSpecialPersonType(data.SessionId, 10000501).Rows[0][person.PersonFullName.GridFieldName]);
        }

        [Fact]
        public void PersonContactAndStaffAreInsertedTogether()
        {
            TData data = Db.Connect();
            var person = new PersonCompnay(data.MiddleLayer);
            person.PersonCode.Value = "1101";
            person.PersonFName.Value = "سارا";
            person.PersonLName.Value = "کریمی";
            var contact = new ComContact(data.MiddleLayer);
            contact.Phone.Value = "02177000000";
            var staff = new ComPersonDependent(data.MiddleLayer);
            staff.PersonName.Value = "سارا کریمی";
            Assert.True(person.InsertPersonContactStaff(data.SessionId, contact, staff), person.ErrorMessage);

            var info = new TBaseOperation.TMethodInfo(data.MiddleLayer);
            info.Filters.AddManualFilters(person.PersonCode, "1101", Types.FilterInfo.eOperationType.Equal);
            DataTable rows = person.ShowAllPersonCompany(data.SessionId, info);
            Assert.Equal("02177000000", rows.Rows[0][person.Phone.GridFieldName]);
            Assert.Equal(person.GetKeyValue(), staff.PersonId.Value);
        }

        [Fact]
        public void ANumberSavedForANewPersonWithADependentLinksAllThree()
        {
            TData data = Db.Connect();
            var person = new PersonCompnay(data.MiddleLayer);
            person.PersonTitle.Value = "شرکت تماس گیرنده";
            var dependent = new ComPersonDependent(data.MiddleLayer);
            dependent.PersonName.Value = "رضا نوری";
            var contact = new ComContact(data.MiddleLayer);
            contact.Phone.Value = "02166000000";
            Assert.True(contact.MainInsert(data.SessionId, person, dependent) > 0, contact.ErrorMessage);

            DataRow found = Assert.Single(contact.SearchTelNumber(data.SessionId, "02166000000", false, null).Rows.Cast<DataRow>());
            Assert.Equal("رضا نوری", found["DependentFullName"]);
            Assert.Equal(person.GetKeyValue(), found["ComPersonId"]);
            Assert.Equal(person.GetKeyValue(), dependent.PersonID.Value);
        }

        [Fact]
        public void SamePersonIsFoundByNationalCodeButNotItself()
        {
            TData data = Db.Connect();
            var person = new PersonCompnay(data.MiddleLayer);
            Assert.Equal(1, person.CheckPersonExists(data.SessionId, "0012345678", "محمد", null).Rows.Count);
            Assert.Equal(0, person.CheckPersonExists(data.SessionId, "0012345678", "حسن", null).Rows.Count);
            Assert.Equal(0, person.CheckPersonExists(data.SessionId, "0012345678", "", 2).Rows.Count);
        }

        [Fact]
        public void PersonsWithoutAUserAreOfferedForNewUsers()
        {
            TData data = Db.Connect();
            var person = new PersonCompnay(data.MiddleLayer);
            Assert.Contains("1002", Column(person.ShowUserForGetUser(data.SessionId), person.PersonCode));
            var user = new User(data.MiddleLayer);
            user.UserId.Value = 1;
            user.PersonId.Value = 2;
            Assert.True(user.MainUpdate(data.SessionId, new List<TBaseOperation.FieldInfo> { user.PersonId }), user.ErrorMessage);
            try
            {
                Assert.DoesNotContain("1002", Column(person.ShowUserForGetUser(data.SessionId), person.PersonCode));
            }
            finally
            {
                user.PersonId.Value = null;
                user.MainUpdate(data.SessionId, new List<TBaseOperation.FieldInfo> { user.PersonId });
            }
        }

        [Fact]
        public void ContactsOfPersonsAndOfDependentsAreApartAndFoundByNumber()
        {
            TData data = Db.Connect();
            var contact = new ComContact(data.MiddleLayer);
            DataTable own = contact.ShowPersonContact(data.SessionId, null, null, null);
            Assert.Contains("02188000000", Column(own, contact.Phone));
            Assert.DoesNotContain("02188000001", Column(own, contact.Phone));
            DataTable dependents = contact.ShowPersonDependContact(data.SessionId, null, null);
            Assert.Equal(new[] { "مریم احمدی" }, Column(dependents, contact.Contac_FullName));

            DataTable found = contact.SearchTelNumber(data.SessionId, "88000001", true, null);
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("مریم احمدی", found.Rows[0]["DependentFullName"]);
            Assert.Equal(1, found.Rows[0]["ComPersonId"]);
            Assert.Equal(0, contact.SearchTelNumber(data.SessionId, "88000001", false, null).Rows.Count);
        }

        [Fact]
        public void AWorkStationNamesItsCostCenterAsFather()
        {
            TData data = Db.Connect();
            var center = new ComCostCenter(data.MiddleLayer);
            DataTable stations = center.GetWorkStation(data.SessionId, null, null);
            Assert.Equal(new[] { "خط مونتاژ" }, Column(stations, center.CostCenterDesc));
            Assert.Equal("تولید", stations.Rows[0][center.FatherDesc.GridFieldName]);
            Assert.Equal(1, stations.Rows[0][center.FatherRelated.GridFieldName]);

            DataRow top = center.GetCostCenter(data.SessionId, null, null).Rows.Cast<DataRow>().Single(r => (string)r[center.CostCenterCode.GridFieldName] == "10");
            Assert.Equal(top[center.CostCenterID.GridFieldName], top[center.FatherId.GridFieldName]);
            Assert.Equal(System.DBNull.Value, top[center.FatherRelated.GridFieldName]);
        }

        [Fact]
        public void AProjectPartNamesItsProjectAsFather()
        {
            TData data = Db.Connect();
            var project = new ComProject(data.MiddleLayer);
            DataRow part = project.GetProject(data.SessionId, null, null).Rows.Cast<DataRow>().Single(r => (string)r[project.ProjectCode.GridFieldName] == "101");
            Assert.Equal("پروژه نمونه", part[project.FatherDesc.GridFieldName]);
            Assert.Equal(1, part[project.FatherRelated.GridFieldName]);
        }

        [Fact]
        public void OnlyCitiesAreOfferedAsCities()
        {
            TData data = Db.Connect();
            var location = new ComLocation(data.MiddleLayer);
            DataTable cities = location.ShwOnlyCities(data.SessionId, null);
            Assert.Equal(new[] { "111" }, Column(cities, location.LocationCode));
            Assert.Equal("شهر", cities.Rows[0][location.LocationTypeDesc.GridFieldName]);
        }

        [Fact]
        public void GoodsOfAStockAndGoodsNotInIt()
        {
            TData data = Db.Connect();
            var goods = new ServiceGoods(data.MiddleLayer);
            goods.ServiceGoodsCode.Value = "1201";
            goods.ServiceGoodsDesc.Value = "کالای بیرون از انبار";
            goods.BarCode.Value = "6260000001201";
            Assert.True(goods.MainInsert(data.SessionId) > 0, goods.ErrorMessage);

            var other = new ComGoods(data.MiddleLayer);
            string[] notInStock = Column(other.ShowGoodsNotInStock(data.SessionId, 1, null), other.ServiceGoodsCode);
            Assert.Contains("1201", notInStock);
            Assert.DoesNotContain("1001", notInStock);
            Assert.Equal(new[] { "1001" }, Column(goods.SelectForVouchers(data.SessionId, null, null, "", 1, false, false, 2, null, null, false, true, null), goods.ServiceGoodsCode));
            Assert.Equal(new[] { "1201" }, Column(goods.SelectForVouchers(data.SessionId, null, null, "", 0, false, false, 2, null, null, false, true, null, "6260000001201"), goods.ServiceGoodsCode));
        }

        [Fact]
        public void AConsumeCenterWithGoodsTakesOnlyThem()
        {
            TData data = Db.Connect();
            var center = new ComConsumeCenters(data.MiddleLayer);
            center.ConsumeCenterCode.Value = "C1";
            center.ConsumeCenterDesc.Value = "آشپزخانه";
            int c1 = center.MainInsert(data.SessionId);
            center.ConsumeCenterCode.Value = "C2";
            center.ConsumeCenterDesc.Value = "کارگاه";
            int c2 = center.MainInsert(data.SessionId);
            Assert.True(c1 > 0 && c2 > 0, center.ErrorMessage);
            Run(data, "insert into ComConsumeCenterGoods (ConsumeCenterID, ServiceGoodsId) values (" + c2 + ", 1)");

            Assert.Equal(new[] { "C1", "C2" }, Column(center.GetForContract(data.SessionId, 1, null), center.ConsumeCenterCode));
            Assert.Equal(new[] { "C1" }, Column(center.GetForContract(data.SessionId, 99, null), center.ConsumeCenterCode));
        }

        [Fact]
        public void CommonValuesAreOfTheClassType()
        {
            TData data = Db.Connect();
            var info = new CommonInfo(data.MiddleLayer, CommonInfo.TCommonType.CustomerClass);
            Assert.Equal(new[] { "فروشنده", "مشتری" }, Column(info.MainShow(data.SessionId), info.CommonDesc));
            info.CommonDesc.Value = "تامین کننده";
            Assert.True(info.MainInsert(data.SessionId) > 0, info.ErrorMessage);
            Assert.Contains("تامین کننده", Column(new CommonInfo(data.MiddleLayer, CommonInfo.TCommonType.CustomerClass).MainShow(data.SessionId), info.CommonDesc));
            Assert.DoesNotContain("تامین کننده", Column(new CommonInfo(data.MiddleLayer, CommonInfo.TCommonType.Person).MainShow(data.SessionId), info.CommonDesc));
        }

        [Fact]
        public void PersonClassesAreListedByKind()
        {
            TData data = Db.Connect();
            var cls = new SaleCustomerClass(data.MiddleLayer);
            cls.CustomerClassDesc.Value = "عمده";
            cls.PersonTypeId.Value = SaleCustomerClass.CustomerType;
            Assert.True(cls.MainInsert(data.SessionId) > 0, cls.ErrorMessage);
            cls.CustomerClassDesc.Value = "کانال شمال";
            cls.PersonTypeId.Value = SaleCustomerClass.SellerType;
            Assert.True(cls.MainInsert(data.SessionId) > 0, cls.ErrorMessage);
            Assert.Equal(new[] { "عمده" }, Column(cls.GetCustomerClass(data.SessionId, null), cls.CustomerClassDesc));
            Assert.Equal(new[] { "کانال شمال" }, Column(cls.GetSellerClass(data.SessionId, null), cls.CustomerClassDesc));
            // The classes, saved without their tree level, would break the class forms' trees that later tests open.
            data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM SaleCustomerClass WHERE CustomerClassLevel IS NULL AND PersonTypeId IS NOT NULL", out string err);
        }

        [Fact]
        public void ACallIsRecordedAndNamedAfterItsContact()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1);
            var call = new ComContactPhone(data.MiddleLayer);
            Assert.True(call.DoSaveContactInfo(data.SessionId, "09121111111", 1, 1), call.ErrorMessage);
            Assert.True(call.ContactInfoCorrection(data.SessionId), call.ErrorMessage);
            DataTable calls = call.RepContactInfo(data.SessionId, 0, "09121111111", null, null, null, 0);
            Assert.Equal(new[] { "شرکت نمونه" }, Column(calls, call.CallerName));
            Assert.Equal("Admin", calls.Rows[0][call.UserName.GridFieldName]);
        }

        static void Run(TData data, string sql)
        {
            data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, sql, out string err);
            Assert.True(string.IsNullOrEmpty(err), err);
        }

        [Fact]
        public void LastAndAverageBuyFeesOfAGoods()
        {
            TData data = Db.Connect();
            Run(data, "insert into BuyHeader (BuyHeaderId, YearId, VoucherDate) values (901, 7, '1402/01/10')");
            Run(data, "insert into BuyHeader (BuyHeaderId, YearId, VoucherDate) values (902, 7, '1402/02/10')");
            Run(data, "insert into BuyDetail (BuyHeaderId, ServiceGoodsID, Quantity, Fee, RowMab) values (901, 1, 10, 100, 1000)");
            Run(data, "insert into BuyDetail (BuyHeaderId, ServiceGoodsID, Quantity, Fee, RowMab) values (902, 1, 10, 200, 1800)");
            Run(data, "insert into ComAddSubElement (AddElementDesc, IsValueAdded) values ('vat', 1)");
            Run(data, "insert into ComAddElementValue (AddElementID, PercentValue, SystemKind, HeaderId) values ((select max(AddElementID) from ComAddSubElement), 9, 'Buy', 902)");

            var goods = new ServiceGoods(data.MiddleLayer);
            DataTable fees = goods.GetLast_AverageBuyFee(data.SessionId, 7, new List<int> { 1 });
            Assert.True(fees != null, goods.ErrorMessage);
            DataRow row = Assert.Single(fees.Rows.Cast<DataRow>());
            Assert.Equal(200m, System.Convert.ToDecimal(row["Fee"]));
            Assert.Equal(218m, System.Convert.ToDecimal(row["FeeHaveVat"]));
            Assert.Equal(180m, System.Convert.ToDecimal(row["dkh_BuyFeeDiscount_Customer_ForMiddle"]));
            Assert.Equal(140m, System.Convert.ToDecimal(row["dkh_AverageBuyFeeDiscount_Customer_ForMiddle"]));
            Assert.Empty(goods.GetLast_AverageBuyFee(data.SessionId, 8, new List<int> { 1 }).Rows.Cast<DataRow>());
        }

        [Fact]
        public void LastSaleFeeIsTheCustomers()
        {
            TData data = Db.Connect();
            Run(data, "insert into SaleHeader (SaleHeaderID, YearId, CustomerID) values (911, 7, 9501)");
            Run(data, "insert into SaleHeader (SaleHeaderID, YearId, CustomerID) values (912, 7, 9502)");
            Run(data, "insert into SaleDetail (SaleHeaderID, ServiceGoodsID, Quantity, Fee) values (911, 1, 1, 300)");
            Run(data, "insert into SaleDetail (SaleHeaderID, ServiceGoodsID, Quantity, Fee) values (912, 1, 1, 350)");

            var goods = new ServiceGoods(data.MiddleLayer);
            DataTable fees = goods.GetLastCustomerSellPrice(data.SessionId, 7, 9501, new List<int> { 1 });
            Assert.True(fees != null, goods.ErrorMessage);
            Assert.Equal(300m, System.Convert.ToDecimal(Assert.Single(fees.Rows.Cast<DataRow>())["Fee_"]));
        }

        [Fact]
        public void AContractOffersItsOwnGoodsAndAGoodsItsRelatedOnes()
        {
            TData data = Db.Connect();
            var goods = new ServiceGoods(data.MiddleLayer);
            goods.ServiceGoodsCode.Value = "1301";
            goods.ServiceGoodsDesc.Value = "قطعه یدکی";
            int spare = goods.MainInsert(data.SessionId);
            Assert.True(spare > 0, goods.ErrorMessage);
            Run(data, "insert into CntContractDetail (VoucherHeaderId, ServiceGoodsId) values (921, " + spare + ")");
            Run(data, "insert into ServiceGoodsRelated (ServiceGoodsFatherId, ServiceGoodsId) values (1, " + spare + ")");

            Assert.Equal(new[] { "1301" }, Column(goods.MainShowForCntContract(data.SessionId, null, null, 921), goods.ServiceGoodsCode));
            Assert.Contains("1001", Column(goods.MainShowForCntContract(data.SessionId, null, null, 0), goods.ServiceGoodsCode));
            Assert.Equal(new[] { "1301" }, Column(goods.SelectForRelatedGoods(data.SessionId, null, null, "", 0, false, false, 1, 1, null, null, true), goods.ServiceGoodsCode));
            Assert.Empty(goods.SelectForRelatedGoods(data.SessionId, null, null, "", 0, false, false, 1, spare, null, null, true).Rows.Cast<DataRow>());
        }

        [Fact]
        public void PropertyValuesAreThoseTheGoodsHas()
        {
            TData data = Db.Connect();
            var property = new ComProperty(data.MiddleLayer);
            property.PropertyLDesc.Value = "Color";
            property.PropetyTypeId.Value = 2;
            int color = property.MainInsert(data.SessionId);
            Assert.True(color > 0, property.ErrorMessage);
            property.PropetyTypeId.Value = null;
            property.PropertyRef.Value = color;
            var values = new Dictionary<string, int>();
            foreach (string v in new[] { "Red", "Blue" })
            {
                property.PropertyLDesc.Value = v;
                values[v] = property.MainInsert(data.SessionId);
            }
            Assert.Equal(new[] { "Blue", "Red" }, Column(property.GetPropertyValues(data.SessionId, 2, 1, "Color"), property.PropertyLDesc));
            Run(data, "insert into ComGoodsPropery (ServiceGoodsId, PropertyId) values (1, " + values["Red"] + ")");
            Assert.Equal(new[] { "Red" }, Column(property.GetPropertyValues(data.SessionId, 2, 1, "Color"), property.PropertyLDesc));
        }

        [Fact]
        public void LogEventsOfTheChosenKinds()
        {
            TData data = Db.Connect();
            Run(data, "insert into ComLogEvents (EventDesc, EventType, EventDate) values ('in', 1, '1402/01/01')");
            Run(data, "insert into ComLogEvents (EventDesc, EventType, EventDate) values ('print', 3, '1402/01/02')");
            Run(data, "insert into ComLogEvents (EventDesc, EventType, EventDate) values ('preview', 4, '1402/01/03')");
            var log = new ComLogEvents(data.MiddleLayer);
            Assert.Equal(new[] { "in", "print" }, Column(log.ShowReportLogEvents(data.SessionId, ComLogEvents.ShowLogFor.CameIn, ComLogEvents.ShowLogFor.PrintLogs), log.OperationDesc));
            Assert.Contains("preview", Column(log.ShowReportLogEvents(data.SessionId, ComLogEvents.ShowLogFor.CameIn, ComLogEvents.ShowLogFor.AllLogs), log.OperationDesc));
        }

        [Fact]
        public void AFreeTextBoxOffersTheValuesEnteredBefore()
        {
            TData data = Db.Connect();
            var box = new CustomControls.SearchBox();
            new CommonInfo(data.MiddleLayer).GetOneFieldNameTable(data.SessionId, "ComCostCenter", "CostCenterID", "CostCenterDesc", "", ref box, "CostCenterFatherID is null");
            DataTable offered = box.MethodGetData("");
            Assert.Equal(new[] { "تولید" }, offered.Rows.Cast<DataRow>().Select(r => (string)r["CostCenterDesc"]).ToArray());
            Assert.Equal("CostCenterDesc", box.KeyFieldName);
        }
    }
}
