/*
 * Draws one voucher as a 162x55 bordered box: a caption strip on top, date and number side by side
 * under it, a creation-date strip at the bottom and a picture at the right. The constructor copies
 * its arguments into the labels and fields, and replaces the default resource picture only when
 * image bytes are given. Id, FatherId, top, left and RelationDesc are only stored here, for
 * callers to read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace CustomControls
{
    [System.ComponentModel.ToolboxItem(false)]
    public class VoucherShape : UserControl
    {
        public int Id = 0;
        public int FatherId = 0;
        public int top = 0;
        public int left = 0;
        public string RelationDesc = "";
        public VoucherShape(int Id, int FatherId, string VoucherTypeDesc, string VoucherNumber, string VoucherDate, string CreateDate, byte[] Image,string RelationDesc)
        {
            InitializeComponent();
            this.Id = Id;
            this.FatherId = FatherId;
            lblVoucherTypeDesc.Text = VoucherTypeDesc;
            // Captions under 18 characters switch to 8-point Tahoma; longer ones keep the
            // 6.75-point font set in InitializeComponent.
            if (lblVoucherTypeDesc.Text.Length < 18)
                lblVoucherTypeDesc.Font = new Font("Tahoma", 8);
            lblCreateDate.Text = CreateDate;
            lblVoucherNumber.Text = VoucherNumber;
            lblVoucherDate.Text = VoucherDate;
            if (Image != null)
            {
                pictureBox1.Image = Types.ImageManager.byteArrayToImage(Image);
            }
            this.RelationDesc = RelationDesc;
        }

        /// <summary>
        /// Each label is disposed and nulled whatever the value of disposing, so a repeated call
        /// skips them; the picture box's image is disposed before the box itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (lblVoucherTypeDesc != null)
            {
                lblVoucherTypeDesc.Dispose();
                lblVoucherTypeDesc = null;
            }
            if (lblCreateDate != null)
            {
                lblCreateDate.Dispose();
                lblCreateDate = null;
            }
            if (lblVoucherNumber != null)
            {
                lblVoucherNumber.Dispose();
                lblVoucherNumber = null;
            }
            if (lblVoucherDate != null)
            {
                lblVoucherDate.Dispose();
                lblVoucherDate = null;
            }


            if (pictureBox1 != null)
            {
                // Image may already have been cleared before disposal, so it is checked first.
                if (pictureBox1.Image != null)
                    pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
                pictureBox1.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Pixel layout: caption at (0,0), date at (0,25), number at (53,25), creation date at
        /// (0,41) and picture at (105,-1). The control reads right-to-left, except for the
        /// creation-date label.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVoucherTypeDesc = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblVoucherNumber = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblVoucherDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVoucherTypeDesc
            // 
            this.lblVoucherTypeDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblVoucherTypeDesc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVoucherTypeDesc.Location = new System.Drawing.Point(0, 0);
            this.lblVoucherTypeDesc.Name = "lblVoucherTypeDesc";
            this.lblVoucherTypeDesc.Size = new System.Drawing.Size(106, 25);
            this.lblVoucherTypeDesc.TabIndex = 1;
            this.lblVoucherTypeDesc.Text = "lblVucherTypeDesc";
            this.lblVoucherTypeDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.BackColor = System.Drawing.Color.Pink;
            this.lblCreateDate.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCreateDate.Location = new System.Drawing.Point(0, 41);
            this.lblCreateDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCreateDate.Size = new System.Drawing.Size(110, 16);
            this.lblCreateDate.TabIndex = 2;
            this.lblCreateDate.Text = "1394/10/29 23:56:30";
            // 
            // lblVoucherNumber
            // 
            this.lblVoucherNumber.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblVoucherNumber.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVoucherNumber.Location = new System.Drawing.Point(53, 25);
            this.lblVoucherNumber.Name = "lblVoucherNumber";
            this.lblVoucherNumber.Size = new System.Drawing.Size(53, 18);
            this.lblVoucherNumber.TabIndex = 4;
            this.lblVoucherNumber.Text = "lblVoucherNumDate";
            this.lblVoucherNumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::CustomControls.Properties.Resources.status_offline;
            this.pictureBox1.Location = new System.Drawing.Point(105, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lblVoucherDate
            // 
            this.lblVoucherDate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblVoucherDate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVoucherDate.Location = new System.Drawing.Point(0, 25);
            this.lblVoucherDate.Name = "lblVoucherDate";
            this.lblVoucherDate.Size = new System.Drawing.Size(54, 18);
            this.lblVoucherDate.TabIndex = 6;
            this.lblVoucherDate.Text = "lblVoucherNumDate";
            this.lblVoucherDate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // VoucherShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCreateDate);
            this.Controls.Add(this.lblVoucherTypeDesc);
            this.Controls.Add(this.lblVoucherDate);
            this.Controls.Add(this.lblVoucherNumber);
            this.Name = "VoucherShape";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(162, 55);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label lblVoucherTypeDesc;
        public System.Windows.Forms.Label lblCreateDate;
        public System.Windows.Forms.Label lblVoucherNumber;
        public System.Windows.Forms.Label lblVoucherDate;

    }
}
