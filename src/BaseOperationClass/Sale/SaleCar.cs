using System;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The cars (table SaleCar): name, numbers, weights, kind of contract (CarType 0 to 3) and ownership (OwnerType: false the company's, true shared).</summary>
    public class SaleCar : TBaseOperation
    {
        public FieldInfo CarId, CarName, MotorNumber, PlaqueNumber, CarSerial, PortableWiegth, ShasiNumber, Volume, EmptyWiegth, CarType, OwnerType;

        public SaleCar(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCar", 0, "CarId");
            CarId = AddField("CarId", typeof(int));
            CarName = AddField("CarName", typeof(string));
            MotorNumber = AddField("MotorNumber", typeof(string));
            PlaqueNumber = AddField("PlaqueNumber", typeof(string));
            CarSerial = AddField("CarSerial", typeof(string));
            PortableWiegth = AddField("PortableWiegth", typeof(string));
            ShasiNumber = AddField("ShasiNumber", typeof(string));
            Volume = AddField("Volume", typeof(string));
            EmptyWiegth = AddField("EmptyWiegth", typeof(string));
            CarType = AddField("CarType", typeof(int));
            OwnerType = AddField("OwnerType", typeof(bool));
        }
    }
}
