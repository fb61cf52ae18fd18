using System;

namespace Types
{
    /// <summary>
    /// What a session knows about its server, database, user, financial year and place, and the
    /// paging that stored procedures take from it.
    /// </summary>
    public class SessionInformation
    {
        public string ServerName { get; set; }
        public string ServerHostName { get; set; }
        public string DBName { get; set; }
        public string DBAdress { get; set; }
        public string DBVer { get; set; }
        public string Version { get; set; }
        public string ClientName { get; set; }
        public string WebPath { get; set; }
        public string LocalUpdatePath { get; set; }

        public int UserId { get; set; }
        public string UserName { get; set; }
        public eUserType UserType { get; set; }
        public int UserRlsType { get; set; }
        public int UserUnitId { get; set; }
        public int PersonId { get; set; }
        public bool UserCanReport { get; set; }
        public bool UserCanExport { get; set; }
        public bool UserCanSeeSum { get; set; }
        public int AccountLevel { get; set; }
        public int LogLoginId { get; set; }
        public DateTime CmnBeginDate { get; set; }

        public int YearId { get; set; }
        public int YearNum { get; set; }
        public string YearDesc { get; set; }
        public string YearStartDate { get; set; }
        public string YearEndDate { get; set; }
        public int? ComputeYearId { get; set; }
        public int? MonthNum { get; set; }
        public string MonthText { get; set; }

        public int PlaceId { get; set; }
        public int? MainPlaceId { get; set; }
        public string PlaceDesc { get; set; }
        public string PlaceShortCut { get; set; }
        public byte[] PlaceLogo { get; set; }

        public bool EnablePaging { get; set; }
        public bool DisablePaging_Only { get; set; }
        public int PageSize { get; set; }
        public int PageNum { get; set; }
        public string Sort_Col { get; set; }
        public string Filter_Res { get; set; }

        public SessionInformation()
        {
            CmnBeginDate = DateTime.Now;
        }

        public void SetServerDb(string ServerName, string DBName)
        {
            this.ServerName = ServerName;
            this.DBName = DBName;
        }

        public void SetLogLoginId(int LogLoginId)
        {
            this.LogLoginId = LogLoginId;
        }
    }
}
