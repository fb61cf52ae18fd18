using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>A staff's pay places (table StfStaffPayPlace): where and to which bank account the pay goes, from a month on.</summary>
    public class StfStaffPayPlace : TBaseOperation
    {
        public FieldInfo StaffPayPlaceId, StaffId, PayPlaceId, PayPlace, BankFormatId, Bank, BankFormat, AccountNumber, CartNumber, Shaba,
            ComputeYearId, YearNum, MonthDesc, MonthNum;

        public StfStaffPayPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfStaffPayPlace", 0, "StaffPayPlaceId");
            StaffPayPlaceId = AddField("StaffPayPlaceId", typeof(int));
            StaffId = AddField("StaffID", typeof(int));
            PayPlaceId = AddField("PayPlaceId", typeof(int));
            PayPlace = AddExpressionField("PayPlace", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = StfStaffPayPlace.PayPlaceId)", typeof(string));
            BankFormatId = AddField("BankFormatId", typeof(int));
            Bank = AddExpressionField("Bank", "(select B.BankDesc from StfBankFormat F join ComBank B on B.BankID = F.BankId where F.BankFormatId = StfStaffPayPlace.BankFormatId)", typeof(string));
            BankFormat = AddExpressionField("BankFormat", "(select F.BankFormatDesc from StfBankFormat F where F.BankFormatId = StfStaffPayPlace.BankFormatId)", typeof(string));
            AccountNumber = AddField("AccountNumber", typeof(string));
            CartNumber = AddField("CartNumber", typeof(string));
            Shaba = AddField("Shaba", typeof(string));
            ComputeYearId = AddField("ComputeYearId", typeof(int));
            YearNum = AddExpressionField("YearNum", "(select Y.ComputeYear from StfComputeYears Y where Y.ComputeYearID = StfStaffPayPlace.ComputeYearId)", typeof(string));
            MonthDesc = AddExpressionField("MonthDesc", "(select Y.DescMonth from StfComputeYears Y where Y.ComputeYearID = StfStaffPayPlace.ComputeYearId)", typeof(string));
            MonthNum = AddExpressionField("MonthNum", "(select Y.MonthNumber from StfComputeYears Y where Y.ComputeYearID = StfStaffPayPlace.ComputeYearId)", typeof(string));
        }
    }
}
