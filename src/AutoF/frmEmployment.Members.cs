using System;

namespace AutoF
{
    // frmEmployment's column of the application's lines and its Telegram button's handler.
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
