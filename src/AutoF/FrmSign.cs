/*
 * Edits signature records, each tying a signature type and a user to an image. The constructor
 * binds both search boxes to DataOperation fields and gives them their lookup sources. Selecting a
 * grid row loads that row's image through DataOperationChild. btnAdd replaces the image with a
 * scanned one. Insert and update serialize whatever the picture box holds. The stream behind the
 * current picture is kept in _memoryStreamSign and is closed only when the next image loads or the
 * form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Types;
using BaseOperationClass;
using System.IO;
using Janus.Windows.GridEX;
using CustomControls;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using AutoF.Properties;
using Janus.Windows.UI.Dock;

namespace AutoF
{
    public partial class FrmSign : frmBasicSimple
    {
        SysSign DataOperation;
        /// <summary>
        /// A second SysSign instance, used here only for GetSign lookups, so that image reads stay
        /// apart from the instance assigned to FOperationClass.
        /// </summary>
        SysSign DataOperationChild;
        CommonInfo CommonOperation;
        User UserOperation;
        /// <summary>
        /// Holds the stream behind the image currently shown, because an image made by
        /// Image.FromStream needs its stream to stay open for as long as the image is used.
        /// </summary>
        MemoryStream _memoryStreamSign;

        #region Constructor

        public FrmSign()
        {
            InitializeComponent();
        }

        public FrmSign(TData aData)
            : base(aData)
        {
            InitializeComponent();
            DataOperation = new SysSign(FData.MiddleLayer);
            DataOperationChild = new SysSign(FData.MiddleLayer);
            CommonOperation = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.csSignType);
            UserOperation = new User(FData.MiddleLayer);

            FOperationClass = DataOperation;

            #region RealtionShip
            //نوع امضا
            DataOperation.AddRealation(DataOperation.SignTypeId, sbSignType, Resources.SignTypeId);
            DataOperation.AddRealation(DataOperation.SignTypeDesc, sbSignType, Resources.SignTypeDesc);
            //مشخصات امضا کننده
            DataOperation.AddRealation(DataOperation.UserId, sbUser, Resources.UserId);
            DataOperation.AddRealation(DataOperation.UserName, sbUser, Resources.UserName);
            #endregion

            SessionInformation Si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The designer starts sbUser disabled, so any other user type cannot change the signer
            // and keeps the session user that SetNewMode fills in.
            sbUser.Enabled = Si.UserType == eUserType.utManager || Si.UserType == eUserType.utSuperViser ||
                Si.UserType == eUserType.utOperator;

            //1
            sbSignType.MethodGetData = CommonOperation_GetData;
            sbSignType.KeyFieldName = CommonOperation.CommonId.FieldName;
            sbSignType.Desc1FieldName = CommonOperation.CommonDesc.FieldName;
            sbSignType.SetDataGrid = CommonOperation.SetDataGrid1;

            //2
            sbUser.MethodGetData = UserOperation_AllUser;
            sbUser.KeyFieldName = UserOperation.UserId.FieldName;
            sbUser.Desc1FieldName = UserOperation.PersonFullName.GridFieldName;
            sbUser.SetDataGrid = UserOperation.SetDataGrid1;
        }

        #endregion Constructor

        #region Methods

        protected override bool SetNewMode(bool IsResetBinding)
        {
            // The base call runs first, and the user defaults and image reset are applied only
            // when it succeeds.
            bool Ok = base.SetNewMode(IsResetBinding);
            if (Ok)
            {
                SessionInformation Si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                sbUser.Desc1Value = Si.UserName;
                sbUser.KeyValue = Si.UserId;

                // The old image is disposed to release its resources, so a new record starts empty
                // and shows the no-image label.
                if (pbImageJanus.Image != null)
                {
                    pbImageJanus.Image.Dispose();
                    pbImageJanus.Image = null;
                }

                lblNoImage.Visible = true;
            }

            return Ok;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var fs = new FormScanner(FData, true, true);
            fs.ShowDialog();

            Image img = fs.GetLastImage();

            // If the scanner dialog is closed without scanning, GetLastImage returns null: the shown
            // image then stays and the record is not marked edited.
            if (img != null)
            {
                pbImageJanus.Image = img;

                IsChangedFieldValue = true;
            }

            // The label is updated even when the scan is cancelled, so it matches whatever the box
            // still shows.
            lblNoImage.Visible = pbImageJanus.Image == null;
        }

        protected byte[] imageToByteArray(Image imageIn)
        {
            if (imageIn == null)
            {
                return null;
            }
            // A null image returns null, so DoInsert and DoUpdate pass null when no picture is
            // shown.
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }

            // The previous stream is closed here, so callers must first dispose the image built on
            // it, as MainGrid_CurrentRowChanged does.
            if (_memoryStreamSign != null)
            {
                _memoryStreamSign.Close();
                _memoryStreamSign.Dispose();
                _memoryStreamSign = null;
            }

            _memoryStreamSign = new MemoryStream(byteArrayIn);
            return Image.FromStream(_memoryStreamSign);
        }

        protected override int DoInsert(long SessionId)
        {
            // Sends the bytes of the picture currently shown, or null if the box is empty.
            return DataOperation.MainInsert(SessionId, imageToByteArray(pbImageJanus.Image));
        }

        protected override bool DoUpdate(long SessionId)
        {
            return DataOperation.MainUpdate(SessionId, imageToByteArray(pbImageJanus.Image));
        }

        private void MainGrid_CurrentRowChanged(DataRow obj)
        {
            // The image is disposed before byteArrayToImage closes the stream that backs it.
            if (pbImageJanus.Image != null)
            {
                pbImageJanus.Image.Dispose();
                pbImageJanus.Image = null;
            }

            if (obj != null)
            {
                // Missing or non-numeric SignId or PersonId values become 0 through ToInt(0); a
                // null buffer leaves the box empty.
                var buffer = DataOperationChild.GetSign(FData.SessionId, obj[Resources.SignId].ToInt(0), obj[Resources.PersonId].ToInt(0));
                pbImageJanus.Image = byteArrayToImage(buffer);

                lblNoImage.Visible = pbImageJanus.Image == null;
            }
        }

        private void frmSign_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the stream of the last image loaded, which is otherwise never closed.
            if (_memoryStreamSign != null)
            {
                _memoryStreamSign.Close();
                _memoryStreamSign.Dispose();
                _memoryStreamSign = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Code

        private DataTable CommonOperation_GetData(string SearchText)
        {
            // SearchText is ignored, and the full list is returned for every search.
            return CommonOperation.MainShow(FData.SessionId, null);
        }

        private DataTable UserOperation_AllUser(string SearchText)
        {
            return UserOperation.MainShow_AllUser(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        #endregion Code
    }
}
