/*
 * Loads the current session user's portal connection setting into the form, checks the input, and
 * writes it back with an insert or an update. The constructor creates the PortalConnectionSetting
 * object that load and save share. Load fills the controls from its first row and records whether
 * a row exists; save checks the input, copies the controls into the same object and stores them.
 * On success the static SetPortalSetting reloads the stored row into FData.PortalSetting. The user
 * name and password are stored encrypted, and every Encrypt and Decrypt call uses the same
 * EnDecPass key.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using BaseOperationClass.Auto;
using BaseOperationClass;
using MHMiddle;
using MHEncDec;

namespace AutoF
{
    public partial class frmPortalSetting : frmBase
    {
        /// <summary>
        /// Data object shared by load and save; it is created once in the constructor.
        /// </summary>
        PortalConnectionSetting CS;
        /// <summary>
        /// Set to -1 on load when no stored row exists; save then inserts instead of updating.
        /// </summary>
        int UserId = 0;
        /// <summary>
        /// Primary key of the loaded row; save sends it back with the update.
        /// </summary>
        int SettingID = 0;
        
        public frmPortalSetting(TData AData)
            : base(AData)
        {
            InitializeComponent();
            CS = new PortalConnectionSetting(FData.MiddleLayer);

            foreach (System.Reflection.PropertyInfo property in AData.GetType().GetProperties())
            {
                if (property.Name == "PortalSetting")
                {
                    property.GetType().GetProperties();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPortalSetting_Load(object sender, EventArgs e)
        {
            // Queries the setting stored for the user of the current session.
            CS.ShowForUser(this.FData.SessionId, FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId);
            UserId = -1;
            SettingID = -1;
            if (CS.MainTable != null && CS.MainTable.Rows.Count > 0)
            {
                DataRow qRow = CS.MainTable.Rows[0];
                UserId = FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId;
                // Only the first row is used if more than one comes back.
                SettingID = (int)qRow[CS.ConnectionSettingId.FieldName];

                txtServerAddress.Text = qRow[CS.ProxyAddress.FieldName].ToString();
                txtPortAddress.Text = qRow[CS.AddressPort.FieldName].ToString();
                txtUserName.Text = MHEncDec.TEncryption.Decrypt(qRow[CS.UserName.FieldName].ToString(), EnDecPass());
                txtPassword.Text = MHEncDec.TEncryption.Decrypt(qRow[CS.Password.FieldName].ToString(), EnDecPass());
                chkIsActive.Checked = (bool)qRow[CS.IsActive.FieldName];
                chkUseLogin.Checked = (bool)qRow[CS.UsePassword.FieldName];
                txtDomain.Text = qRow[CS.Domain.FieldName].ToString();
                // A DBNull UseDefaultCredential is read as false, so rdUserCredential is selected.
                if (qRow[CS.UseDefaultCredential.FieldName] != DBNull.Value)
                    rdLoginInfo.Checked = (bool)qRow[CS.UseDefaultCredential.FieldName];
                else
                    rdLoginInfo.Checked = false;
                rdUserCredential.Checked = !rdLoginInfo.Checked;
                // Setting Checked raises no CheckedChanged event when the value does not change,
                // so the handler is called directly to bring panel1 in line.
                rdUserCredential_CheckedChanged(null, null);

            }
            else
            {
                chkIsActive.Checked = false;
                chkUseLogin.Checked = false;
            }

            // Also called directly so the enabled state of the group boxes matches the checkboxes
            // in both branches.
            chkIsActive_CheckedChanged(null, null);
            chkUseLogin_CheckedChanged(null, null);

        }

        /// <summary>
        /// Key passed to every Encrypt and Decrypt call here; stored values can be read back only
        /// with the same key.
        /// </summary>
        public static string EnDecPass()
        {
            return new UTF8Encoding().GetString(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00 });
        }

        private void chkIsActive_CheckedChanged(object sender, EventArgs e)
        {
            this.gbMain.Enabled = chkIsActive.Checked;
        }

        private void chkUseLogin_CheckedChanged(object sender, EventArgs e)
        {
            this.gpBoxLoginInfo.Enabled = chkUseLogin.Checked;
        }

        /// <summary>
        /// Checks the fields only while the connection is active, collects every message and shows
        /// them together. It returns true when there are none.
        /// </summary>
        private bool CheckInformation()
        {
            string msg = "";
            if (chkIsActive.Checked)
            {
                if (String.IsNullOrEmpty(txtServerAddress.Text))
                {
                    msg = "آدرس سرور نباید خالی باشد." + Environment.NewLine;
                }

                // Fills in "80" when the port is blank. Save then stores this value, so this check
                // has a side effect and must run before the controls are copied.
                if (String.IsNullOrEmpty(txtPortAddress.Text) || txtPortAddress.Text.Trim() == "")
                {
                    txtPortAddress.Text = "80";
                }

                // The user name and password are required only when login use is checked.
                if (chkUseLogin.Checked)
                {
                    if (String.IsNullOrEmpty(txtUserName.Text))
                    {
                        msg += "نام کاربری نباید خالی باشد." + Environment.NewLine;
                    }

                    if (String.IsNullOrEmpty(txtPassword.Text))
                    {
                        msg += "رمز ورود نباید خالی باشد.";
                    }
                }


            }
            if (msg != "")
                FData.MiddleLayer.MessageCenter.ShowMessage(msg);

            return msg == "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written or closed if a check fails.
            if (CheckInformation() == false)
                return;
            // The encrypted user name and password are written even when chkUseLogin is unchecked.
            CS.Password.Value = MHEncDec.TEncryption.Encrypt(txtPassword.Text, EnDecPass());
            CS.UserName.Value = MHEncDec.TEncryption.Encrypt(txtUserName.Text, EnDecPass());
            CS.UsePassword.Value = chkUseLogin.Checked;
            CS.IsActive.Value = chkIsActive.Checked;
            CS.ProxyAddress.Value = txtServerAddress.Text;
            CS.AddressPort.Value = txtPortAddress.Text;
            CS.IsUpdateGrid = false;
            CS.UserId.Value = UserId;
            CS.Domain.Value = txtDomain.Text;
            CS.UseDefaultCredential.Value = rdLoginInfo.Checked;
            // -1 means load found no row, so a new row is inserted for the session user.
            if (UserId == -1)
            {

                CS.UserId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
                // MainInsert's result is compared with 1. Less than 1 is treated as failure, and
                // the form stays open.
                if (CS.MainInsert(FData.SessionId) < 1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطای ذخیره اطلاعات");
                }
                else
                {
                    SetPortalSetting(FData);
                    this.Close();

                }

            }
            else
            {
                CS.ConnectionSettingId.Value = SettingID;
                // On failure the form stays open so the user can retry.
                if (!CS.MainUpdate(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطای بروز رسانی اطلاعات");

                }
                else
                {
                    SetPortalSetting(FData);
                    this.Close();

                }
            }
        }


        /// <summary>
        /// Reloads the stored setting with a new PortalConnectionSetting and copies each field's
        /// Value into FData.PortalSetting. PortalPath is always set. When no row exists, the other
        /// members keep their earlier values.
        /// </summary>
        public static void SetPortalSetting(TData FData)
        {
            PortalConnectionSetting CS = new PortalConnectionSetting(FData.MiddleLayer);
            CS.ShowForUser(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
            FData.PortalSetting.PortalPath = FData.PortalPath;
            if (CS.MainTable != null && CS.MainTable.Rows.Count > 0)
            {
                FData.PortalSetting.IsActiv = (bool)CS.IsActive.Value;
                FData.PortalSetting.UsePassword = (bool)CS.UsePassword.Value;
                FData.PortalSetting.ServerAddress = CS.ProxyAddress.Value.ToString();
                FData.PortalSetting.Port = CS.AddressPort.Value.ToString();
                FData.PortalSetting.Password = MHEncDec.TEncryption.Decrypt(CS.Password.Value.ToString(), EnDecPass());
                FData.PortalSetting.UserName = MHEncDec.TEncryption.Decrypt(CS.UserName.Value.ToString(), EnDecPass());
                FData.PortalSetting.Domain = CS.Domain.Value.ToString();
                if (CS.UseDefaultCredential.Value != DBNull.Value)
                    FData.PortalSetting.UseDefaultCredential = (bool)CS.UseDefaultCredential.Value;
                else
                    FData.PortalSetting.UseDefaultCredential = false;
            }
        }

        /// <summary>
        /// Wired in the designer to rdLoginInfo's CheckedChanged. It enables panel1 only while
        /// rdLoginInfo is unchecked.
        /// </summary>
        private void rdUserCredential_CheckedChanged(object sender, EventArgs e)
        {
            this.panel1.Enabled = !(rdLoginInfo.Checked);
        }

    }
}
