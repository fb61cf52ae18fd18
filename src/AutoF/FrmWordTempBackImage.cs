/*
 * Edits records that pair a title with a picture. The constructor binds the title box to the
 * operation's Caption field, while the picture lives only in pbSign and is turned into JPEG bytes
 * on insert and update. When the grid row changes, the picture bytes are fetched by the row's id
 * and decoded through a MemoryStream held in FOBOperation. That stream is replaced on each load
 * and closed when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using DataApp;
using BaseOperationClass.Auto;
using System.Data;
using Janus.Windows.GridEX;
using CustomControls;
using Janus.Windows.Common;
using Types;
using System.IO;
using System.Drawing;

namespace AutoF
{
    public partial class FrmWordTempBackImage : BaseF2.frmBasicSimple
    {
        #region ========= Constructor =========
        private AutoWordTempBackImage FOperation;
        /// <summary>
        /// Kept as a field because an Image built by Image.FromStream needs its stream to stay open
        /// while the image is in use.
        /// </summary>
        private MemoryStream FOBOperation;
        public FrmWordTempBackImage()
        {
            InitializeComponent();
        }

        public FrmWordTempBackImage(TData AData)
            : base(AData)
        {

            InitializeComponent();

            this.FOperation = new AutoWordTempBackImage(this.FData.MiddleLayer);
            this.FOperationClass = this.FOperation;
            // Links the Caption field to txtTitle; the picture has no such link and is passed by
            // hand in DoInsert and DoUpdate.
            this.FOperation.AddRealation(this.FOperation.Caption, this.txtTitle);
        }
        #endregion

        #region ========= SetNewMode ==========
        protected override bool SetNewMode(bool IsResetBinding)
        {
            bool Result = base.SetNewMode(IsResetBinding);
            if (Result == true)
            {

                // The old image is disposed before it is cleared, so a new record starts blank
                // without holding the previous bitmap.
                if (pbSign.Image != null)
                {
                    pbSign.Image.Dispose();
                    pbSign.Image = null;
                }
                lblSign.Visible = true;

            }
            return Result;
        }
        #endregion ========= SetNewMode(res) =========

        #region ========= Action Events =========
        private void btnInsertPict_Click(object ASender, EventArgs AE)
        {
            BaseF2.FormScanner FormScanner = new FormScanner(this.FData, true, true);
            FormScanner.ShowDialog();
            Image Img;
            Img = FormScanner.GetLastImage();

            // GetLastImage returns null when the dialog is closed without a scan; the shown
            // picture then stays and the record is not marked changed.
            if (Img != null)
            {
                pbSign.Image = Img;
                base.IsChangedFieldValue = true;
            }

            // The label stays hidden if a picture was already shown, even when the scan is
            // cancelled.
            lblSign.Visible = (pbSign.Image == null);
        }

        protected byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            if (imageIn == null)
                return null;

            using (MemoryStream ms = new MemoryStream())
            {
                // Every picture is stored as JPEG, whatever its source format. A null image yields
                // null bytes for MainInsert and MainUpdate.
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            // grdShow_CurrentRowChanged disposes the shown image before calling this, so closing
            // the old stream does not break a picture still on screen.
            if (FOBOperation != null)
            {
                FOBOperation.Close();
                FOBOperation.Dispose();
                FOBOperation = null;
            }

            FOBOperation = new MemoryStream(byteArrayIn);
            return Image.FromStream(FOBOperation);
        }

        protected override int DoInsert(long SessionId)
        {
            return FOperation.MainInsert(SessionId, imageToByteArray(pbSign.Image));
        }

        protected override bool DoUpdate(long SessionId)
        {
            return FOperation.MainUpdate(SessionId, imageToByteArray(pbSign.Image));
        }

        #endregion ========= Actions =========

        #region ========= Others =========
        private void grdShow_CurrentRowChanged(DataRow ARecord)
        {
            if (pbSign.Image != null)
            {
                pbSign.Image.Dispose();
                pbSign.Image = null;
            }
            // With no current row, the picture stays empty and the label keeps its last
            // visibility.
            if (ARecord != null)
            {
                byte[] Sign = FOperation.GetSign(this.FData.SessionId, ARecord[FOperation.WordTempBackImageId.GridFieldName].ToInt(0));

                pbSign.Image = byteArrayToImage(Sign);
                lblSign.Visible = (pbSign.Image == null);
            }

        }

        #endregion ========= Others =========

        private void MemberPhoto_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FOBOperation != null)
            {
                FOBOperation.Close();
                FOBOperation.Dispose();
                FOBOperation = null;
            }

        }
        /// <summary>
        /// Adds no filter to the grid query.
        /// </summary>
        protected override void AddFilterForShow(ref TBaseOperation.TMethodInfo mi)
        {
        }
    }
}
