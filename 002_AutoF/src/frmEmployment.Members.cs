using System;

namespace AutoF
{
    // What frmEmployment's pieces read and no piece declares.
    public partial class frmEmployment
    {
        /// <summary>The column of the application's lines that holds their application, by which LoadMainTable reads them.</summary>
        private const string cstr_PersonPrivateSpecialistId = "SiteJobId";

        /// <summary>The Telegram button, which does nothing, as the other forms' Telegram buttons.</summary>
        private void btnTelegram_Click(object sender, EventArgs e)
        {
        }
    }
}
