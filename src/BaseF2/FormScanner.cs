using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BaseOperationClass.System;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// Scans pages from the machine's scanner (Windows Image Acquisition) and shows them. Opened on
    /// a record (table id, record key and tag), it lists that record's stored scans and stores
    /// each new scan with it in SysScan; opened without one, it only keeps the scans for the
    /// caller, which reads the last through GetLastImage.
    /// </summary>
    public class FormScanner : frmBase
    {
        private readonly int _TableId;
        private readonly int _HeaderId;
        private readonly int _Tag;
        private readonly string _Caption = "";
        private readonly bool _CanDelete;
        private readonly bool _CanInsert;
        private readonly bool _OnRecord;
        private readonly List<byte[]> _Images = new List<byte[]>();
        private readonly List<int> _ScanIds = new List<int>();
        private int _Scanned;

        /// <summary>
        /// The most scans that the dialog takes; 0 leaves it open-ended.
        /// </summary>
        public int ScanCount = 0;

        private ListBox lstScans;
        private PictureBox picScan;
        private Button btnScan;
        private Button btnDelete;
        private Button btnClose;

        public FormScanner(TData AData, bool CanDelete, bool CanInsert)
            : base(AData)
        {
            _CanDelete = CanDelete;
            _CanInsert = CanInsert;
            InitializeScanner();
        }

        public FormScanner(TData AData, int TableId, int HeaderId, int Tag, bool CanDelete, bool CanInsert)
            : this(AData, TableId, HeaderId, Tag, "", "", CanDelete, CanInsert)
        {
        }

        public FormScanner(TData AData, int TableId, int HeaderId, int Tag, bool CanEdit)
            : this(AData, TableId, HeaderId, Tag, "", "", CanEdit, CanEdit)
        {
        }

        public FormScanner(TData AData, int TableId, int HeaderId, int Tag, string TableName, string KeyName)
            : this(AData, TableId, HeaderId, Tag, TableName, KeyName, true, true)
        {
        }

        public FormScanner(TData AData, int TableId, int HeaderId, int Tag, string TableName, string KeyName, bool CanEdit)
            : this(AData, TableId, HeaderId, Tag, TableName, KeyName, CanEdit, CanEdit)
        {
        }

        public FormScanner(TData AData, int TableId, int HeaderId, int Tag, string TableName, string Caption, bool CanDelete, bool CanInsert)
            : this(AData, CanDelete, CanInsert)
        {
            _TableId = TableId;
            _HeaderId = HeaderId;
            _Tag = Tag;
            _Caption = Caption ?? "";
            _OnRecord = true;
            LoadScans();
        }

        private void InitializeScanner()
        {
            lstScans = new ListBox { Dock = DockStyle.Right, Width = 160 };
            picScan = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            btnScan = new Button { Text = "اسکن", Width = 90 };
            btnDelete = new Button { Text = "حذف", Width = 90, Enabled = _CanDelete };
            btnClose = new Button { Text = "بستن", Width = 90, DialogResult = DialogResult.OK };
            btnScan.Enabled = _CanInsert;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnScan, btnDelete, btnClose });
            Controls.Add(picScan);
            Controls.Add(lstScans);
            Controls.Add(pnlButtons);
            Text = "اسکن";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 480);
            AcceptButton = btnClose;
            lstScans.SelectedIndexChanged += (s, e) => ShowScan(lstScans.SelectedIndex);
            btnScan.Click += (s, e) => Scan();
            btnDelete.Click += (s, e) => DeleteScan(lstScans.SelectedIndex);
        }

        /// <summary>The record's stored scans, in the order they were stored.</summary>
        private void LoadScans()
        {
            using (SysScan sysScan = new SysScan(FData.MiddleLayer))
            {
                DataTable dt = sysScan.MainShow(FData.SessionId, -1, _TableId, _HeaderId, _Tag);
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در خواندن تصاویر اسکن شده", null);
                    return;
                }
                foreach (DataRow r in dt.Rows)
                    AddScan((byte[])r[SysScan.SysScanTable.ScanImage.GridFieldName], Convert.ToInt32(r[sysScan.ScanId.GridFieldName]));
            }
        }

        private void AddScan(byte[] Image, int ScanId)
        {
            _Images.Add(Image);
            _ScanIds.Add(ScanId);
            lstScans.Items.Add((_Caption != "" ? _Caption + " " : "") + _Images.Count);
            lstScans.SelectedIndex = _Images.Count - 1;
        }

        private void ShowScan(int Index)
        {
            picScan.Image = (Index < 0 || Index >= _Images.Count) ? null : ToImage(_Images[Index]);
        }

        private static Image ToImage(byte[] Buffer)
        {
            return Image.FromStream(new MemoryStream(Buffer));
        }

        /// <summary>
        /// Takes one page from the scanner through the Windows Image Acquisition dialog; where it
        /// is absent the user is told so.
        /// </summary>
        private void Scan()
        {
            if (ScanCount > 0 && _Scanned >= ScanCount)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد اسکن مجاز " + ScanCount + " می باشد");
                return;
            }
            byte[] buffer;
            try
            {
                Type dialogType = Type.GetTypeFromProgID("WIA.CommonDialog");
                if (dialogType == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("اسکنر در دسترس نیست");
                    return;
                }
                object dialog = Activator.CreateInstance(dialogType);
                object image = dialogType.InvokeMember("ShowAcquireImage", BindingFlags.InvokeMethod, null, dialog, null);
                if (image == null) return;
                object fileData = image.GetType().InvokeMember("FileData", BindingFlags.GetProperty, null, image, null);
                buffer = (byte[])fileData.GetType().InvokeMember("BinaryData", BindingFlags.GetProperty, null, fileData, null);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
                return;
            }
            int scanId = 0;
            if (_OnRecord)
            {
                using (SysScan sysScan = new SysScan(FData.MiddleLayer))
                {
                    sysScan.TableId.Value = _TableId;
                    sysScan.HeaderId.Value = _HeaderId;
                    sysScan.Tag.Value = _Tag;
                    sysScan.ImageName.Value = _Caption;
                    sysScan.ScanImage.Value = buffer;
                    scanId = sysScan.MainInsert(FData.SessionId);
                    if (scanId <= 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(sysScan.ErrorMessage, null);
                        return;
                    }
                }
            }
            _Scanned++;
            AddScan(buffer, scanId);
        }

        private void DeleteScan(int Index)
        {
            if (Index < 0 || Index >= _Images.Count) return;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تصویر انتخاب شده حذف شود ؟")) return;
            if (_OnRecord && _ScanIds[Index] > 0)
            {
                using (SysScan sysScan = new SysScan(FData.MiddleLayer))
                {
                    sysScan.ScanId.Value = _ScanIds[Index];
                    if (!sysScan.MainDelete(FData.SessionId))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(sysScan.ErrorMessage, null);
                        return;
                    }
                }
            }
            _Images.RemoveAt(Index);
            _ScanIds.RemoveAt(Index);
            lstScans.Items.RemoveAt(Index);
            ShowScan(lstScans.SelectedIndex);
        }

        /// <summary>The last scan as an image, or null when there is none.</summary>
        public Image GetLastImage()
        {
            return _Images.Count == 0 ? null : ToImage(_Images[_Images.Count - 1]);
        }

        /// <summary>The bytes of the last scan, or null when there is none.</summary>
        public byte[] GetLastImageBuffer()
        {
            return _Images.Count == 0 ? null : _Images[_Images.Count - 1];
        }
    }
}
