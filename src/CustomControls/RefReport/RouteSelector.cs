/*
 * Keeps a collection of Route objects, turns the selected ones into a two-column DataTable, and
 * saves or restores the whole collection as compressed UTF-8 XML. GetBuffer wraps each route's own
 * XML in a RouteSelector element and compresses the text. LoadBuffer decompresses and parses it,
 * then hands it to SetXml, which empties the collection and rebuilds each route. Routes built this
 * way receive the constructor's voucher-type text delegate before their XML is applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Xml.Linq;
using Types;

namespace CustomControls.RefReport {
    [ToolboxItem(false)]
    public class RouteSelector : UserControlFocusable {
        public RouteSelector(Func<int,string> getVoucherTypeText) {
            InitializeComponent();
            this.ShowFocusRectangle = false;
            this.AutoScroll = true;
            this.GetVoucherTypeText = getVoucherTypeText;
        }
        public int RefReportFormatID{ get; set; }
        private RouteCollection _routs;
        /// <summary>
        /// Created on first access with this control as its owner, so it never returns null.
        /// </summary>
        public RouteCollection Routs {
            get {
                if (_routs == null) {
                    _routs = new RouteCollection(this);
                }
                return _routs;
            }
        }
        public int SelectRouteCount {
            get {
                return Routs.OfType<Route>().Where(a => a.Selected).Count();
            }
        }

        internal Func<int, string> GetVoucherTypeText { get; set;}

        /// <summary>
        /// Failures are returned as a CustomException rather than thrown, and dt is always replaced
        /// with a new table, even when an error follows.
        /// </summary>
        public Types.CustomException GetReportDataTable(ref System.Data.DataTable dt) {
            CustomException Err = null;
            try {
                dt = new System.Data.DataTable();
                dt.Columns.Add(new DataColumn("SystemId", typeof(string)));
                dt.Columns.Add(new DataColumn("VoucherTypeID", typeof(string)));

                var items = Routs.OfType<Route>().Where(a => a.Selected).ToList();
                // Max throws when no route is selected; the catch below turns that into the
                // returned error. If the selected routes hold 3, 3 and 2 items, the maximum is 3
                // and the mismatch check throws.
                int maxItemInRoute = items.Select(a => a.Items.Count).Max();
                if(items.Any(a=> a.Items.Count != maxItemInRoute)) {
                    throw new Exception("مسیر های انتخاب شده دارای تعداد آیتم برابر نمی باشند");
                }

                // Row i takes SystemId from the first selected route's i-th item and joins the
                // distinct VoucherTypeIds at position i across all selected routes in route order.
                // For example, ids 5, 7 and 5 give "5,7".
                for (int i = 0; i < maxItemInRoute; i++) {
                    var row = dt.NewRow();
                    row["SystemId"] = items[0].Items[i].SystemId.ToStringDBNULL();
                    var ids = new List<string>();
                    foreach (Route route in items) {
                        if (!ids.Any(a => a == route.Items[i].VoucherTypeId.ToString())) {
                            ids.Add(route.Items[i].VoucherTypeId.ToString());
                        }
                    }
                    row["VoucherTypeID"] = string.Join(",", ids.ToArray());
                    dt.Rows.Add(row);
                }
            } catch (Exception ex) {
                Err = new CustomException("GetReportDataTable : " + ex.Message);
            }
            // Null means the table was built successfully.
            return Err;
        }

        private XElement GetXml() {
            System.Xml.Linq.XElement el = new XElement("RouteSelector");
            foreach (Route item in Routs) {
                el.Add(item.GetXml());
            }
            return el;
        }
        internal void SetXml(XElement element) {
            Routs.Clear();
            foreach (XElement xr in element.Elements("Route")) {
                Route state = new Route();
                // Set before SetXml so the route has the delegate while it reads its XML.
                state.GetVoucherTypeText = this.GetVoucherTypeText;
                state.SetXml(xr);
                this.Routs.Add(state);
            }
        }

        public void LoadBuffer(byte[] buffer) {
            byte[] b = Types.CommonTask.Decompress(buffer, 4096);
            string XmlText = System.Text.Encoding.UTF8.GetString(b);
            System.Xml.Linq.XElement el = System.Xml.Linq.XElement.Parse(XmlText);
            this.SetXml(el);
        }
        public byte[] GetBuffer() {
            var el = this.GetXml();
            string XmlText = el.ToString();
            return Types.CommonTask.Compress(System.Text.Encoding.UTF8.GetBytes(XmlText));
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
