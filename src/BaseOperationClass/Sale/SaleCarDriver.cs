using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The drivers of the cars (table SaleCarDriver), each from a date.</summary>
    public class SaleCarDriver : TBaseOperation
    {
        public FieldInfo CarDriverId, CarId, CarName, DriverId, DriverName, SetupDate, CarFullW;

        public SaleCarDriver(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCarDriver", 0, "CarDriverId");
            CarDriverId = AddField("CarDriverId", typeof(int));
            CarId = AddField("CarId", typeof(int));
            CarName = AddExpressionField("CarName", "(select R.CarName from SaleCar R where R.CarId = SaleCarDriver.CarId)", typeof(string));
            DriverId = AddField("DriverId", typeof(int));
            DriverName = AddExpressionField("DriverName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCarDriver.DriverId)", typeof(string));
            SetupDate = AddField("SetupDate", typeof(string));
            // The car's own weight, which the weighbridge slip takes as its empty weight.
            CarFullW = AddExpressionField("CarFullW", "cast((select R.EmptyWiegth from SaleCar R where R.CarId = SaleCarDriver.CarId) as nvarchar(200))", typeof(string));
        }
    }
}
