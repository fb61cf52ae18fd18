/*
 * A WinForms row control that shows one route as a chain of Item controls docked to the right,
 * with arrow images between them and a selection checkbox in a right-hand header panel. Checking
 * the box colors all items red. Mouse enter and leave on child controls are forwarded to the row
 * so it highlights as a whole. ItemCollection places items and arrows into the route as they are
 * inserted, and RouteCollection adds routes to a RouteSelector and passes its GetVoucherTypeText
 * delegate down. GetXml and SetXml persist Index, Selected and the items.
 */
namespace CustomControls.RefReport {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml.Linq;
	using Types;
	using CustomControls.Properties;

	[System.ComponentModel.ToolboxItem(false)]
	public class Route : UserControlFocusable {
		#region Properties 
		private ItemCollection _items = null;

		private System.ComponentModel.IContainer components = null;

		private CustomCheckBox chkSelect;

		private System.Windows.Forms.Panel pnlRowHeader;
		#region Public 
		public ItemCollection Items {
			get { if (_items == null) { _items = new ItemCollection(this); } return _items; }
		}
		/// <summary>
		/// The private setter is used only by SetXml. Setting it raises CheckedChanged, which
		/// recolors the items.
		/// </summary>
		public bool Selected {
			get { return this.chkSelect.Checked; }
			private set { this.chkSelect.Checked = value; }
		}
		#endregion
		#region enternal 
		internal int Index { get; set; }
		/// <summary>
		/// Copied from the RouteSelector when the route is inserted into a RouteCollection, then
		/// handed to each Item, both by SetXml and by ItemCollection.OnInsert.
		/// </summary>
		internal Func<int, string> GetVoucherTypeText {
			get;
			set;
		}
		#endregion
		#endregion
		#region Constructor 
		public Route() {
			InitializeComponent();
			// Docking to the top with a fixed height of 20 stacks routes as rows inside their
			// container.
			Dock = DockStyle.Top;
			Height = 20;
			ShowFocusRectangle = false;
			chkSelect.CheckedChanged += new EventHandler(chkSelect_CheckedChanged);

			// Child controls raise their own enter and leave events, so these are forwarded to
			// keep the row highlight in step while the pointer is over the checkbox or header
			// panel.
			pnlRowHeader.MouseLeave += new EventHandler(pnlRowHeader_MouseLeave);
			pnlRowHeader.MouseEnter += new EventHandler(pnlRowHeader_MouseEnter);
			chkSelect.MouseEnter += new EventHandler(chkSelect_MouseEnter);
			chkSelect.MouseLeave += new EventHandler(chkSelect_MouseLeave);
		} 
		#endregion 
		#region Events 

		private void chkSelect_CheckedChanged(object sender, EventArgs e) {
			// Red marks a selected route and black an unselected one. Invalidate repaints the row
			// with the new colors.
			Color cc = (this.chkSelect.Checked ? Color.Red : Color.Black);
			foreach (Item item in this.Items) {
				item.TextColor = cc;
			}
			Invalidate();
		}

		private void chkSelect_MouseLeave(object sender, EventArgs e) {
			this.InvokeMouseLeave();
		}
		private void chkSelect_MouseEnter(object sender, EventArgs e) {
			this.InvokeMouseEnter();
		}
		private void pnlRowHeader_MouseEnter(object sender, EventArgs e) {
			this.InvokeMouseEnter();
		}
		private void pnlRowHeader_MouseLeave(object sender, EventArgs e) {
			this.InvokeMouseLeave();
		}

		protected override void OnMouseLeave(EventArgs e) {
			BackColor = Color.Transparent;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseEnter(EventArgs e) {
			BackColor = Color.LightCyan;
			base.OnMouseEnter(e);
		}
		internal void InvokeMouseLeave() {
			this.OnMouseLeave(new EventArgs());
		}
		internal void InvokeMouseEnter() {
			this.OnMouseEnter(new EventArgs());
		}
		/// <summary>
		/// Draws a dotted silver separator on the last pixel row, at Height - 1 so it stays inside
		/// the client area.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			using (Pen p = new Pen(Brushes.Silver)) {
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				e.Graphics.DrawLine(p, new Point(0, Height - 1), new Point(Width - 1, Height - 1));
			}
			base.OnPaint(e);
		} 
		#endregion 
		#region Methods 
		/// <summary>
		/// The element name is fixed to "Route" through typeof. Index and Selected are written as
		/// text ahead of the items, in collection order.
		/// </summary>
		internal XElement GetXml() {
			XElement elem = new XElement(typeof(Route).Name);
			elem.Add(new XElement("Index", Index.ToString()));
			elem.Add(new XElement("Selected", Selected.ToString()));
			foreach (Item item in this.Items) {
				elem.Add(item.GetXml());
			}
			return elem;
		}

		/// <summary>
		/// Items are appended without clearing and take GetVoucherTypeText from this route, so the
		/// route needs that delegate (set on insertion into a RouteCollection) before this call. A
		/// malformed Index or Selected value makes int.Parse or bool.Parse throw.
		/// </summary>
		internal void SetXml(XElement element) {
			XElement elem = element.Element("Index");
			this.Index = elem != null ? int.Parse(elem.Value) : 0;
			foreach (XElement e in element.Elements("Item")) {
				Item item = new Item(GetVoucherTypeText);
				item.SetXml(e);
				this.Items.Add(item);
			}
			// Selected is applied after the items are loaded, so the CheckedChanged handler colors
			// the items just added.
			elem = element.Element("Selected");
			Selected = elem != null ? bool.Parse(elem.Value) : false;

		}
		#endregion 
		#region Dispose 
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Component Designer generated code

		private void InitializeComponent() {
			this.chkSelect = new CustomControls.CustomCheckBox();
			this.pnlRowHeader = new System.Windows.Forms.Panel();
			this.pnlRowHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkSelect
			// 
			this.chkSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkSelect.Location = new System.Drawing.Point(6, 2);
			this.chkSelect.Name = "chkSelect";
			this.chkSelect.Size = new System.Drawing.Size(14, 14);
			this.chkSelect.TabIndex = 0;
			// 
			// pnlRowHeader
			// 
			this.pnlRowHeader.Controls.Add(this.chkSelect);
			this.pnlRowHeader.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRowHeader.Location = new System.Drawing.Point(555, 2);
			this.pnlRowHeader.Name = "pnlRowHeader";
			this.pnlRowHeader.Size = new System.Drawing.Size(26, 16);
			this.pnlRowHeader.TabIndex = 1;
			// 
			// Route
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlRowHeader);
			this.Name = "Route";
			this.Size = new System.Drawing.Size(583, 20);
			this.pnlRowHeader.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}

	public class ItemCollection : CollectionBase {
		private Route _owner = null;
		public ItemCollection(Route owner) {
			this._owner = owner;
		}

		public Item this[int index] {
			get { return this.List[index] as Item; }
			set { this.List[index] = (object)value; }
		}

		public void Add(Item item) {
			this.List.Add(item);
		}
		/// <summary>
		/// Runs before the item is stored. It docks the item right, links it to the owning route
		/// and passes on the route's delegate, overriding whatever the Item was constructed with.
		/// </summary>
		protected override void OnInsert(int index, object value) {
			this._owner.SuspendLayout();
			Item itm = value as Item;
			itm.Dock = DockStyle.Right;
			itm.Owner = _owner;
			// Add appends, so this is the item's position in the list, e.g. 0 for the first item.
			itm.Index = index;
			itm.GetVoucherTypeText = _owner.GetVoucherTypeText;
			// An arrow goes before every item except the first, so three items get two arrows.
			if (index > 0) {
				PictureBox pBox = new PictureBox();
				pBox.Image = (Image)Resources.ArrowBlack;
				pBox.Width = 17;
				pBox.Dock = DockStyle.Right;
				pBox.SizeMode = PictureBoxSizeMode.CenterImage;
				pBox.MouseLeave += new EventHandler((obj, arg) => { _owner.InvokeMouseLeave(); });
				pBox.MouseEnter += new EventHandler((obj, arg) => { _owner.InvokeMouseEnter(); });
				this._owner.Controls.Add(pBox);
				// Bringing each new control to the front docks it inside those already present, so
				// the row fills leftward from the header: item 0, arrow, item 1, and so on.
				pBox.BringToFront();
			}
			this._owner.Controls.Add(itm);
			itm.BringToFront();
			// Layout was suspended above so that adding the arrow and the item triggers a single
			// layout pass.
			this._owner.ResumeLayout();
			base.OnInsert(index, value);
		}

		/// <summary>
		/// Disposes every control in the owning route's Controls collection, arrows and items
		/// included, before the list itself is emptied.
		/// </summary>
		protected override void OnClear() {
			foreach (object obj in _owner.Controls) {
				((Control)obj).Dispose();
			}
			base.OnClear();
		}
	}

	public class RouteCollection : CollectionBase {
		private RouteSelector _owner = null;
		public RouteCollection(RouteSelector owner) {
			this._owner = owner;
		}

		public Route this[int index] {
			get { return this.List[index] as Route; }
			set { this.List[index] = (object)value; }
		}

		public void Add(Route route) {
			this.List.Add(route);
		}
		/// <summary>
		/// Adds the route to the RouteSelector's controls and sets its index and delegate before
		/// storing it. The delegate is copied now, so a later change on the selector does not reach
		/// routes already added.
		/// </summary>
		protected override void OnInsert(int index, object value) {
			Route rt = value as Route;
			this._owner.Controls.Add(rt);
			rt.Index = index;
			rt.GetVoucherTypeText = _owner.GetVoucherTypeText;
			base.OnInsert(index, value);
		}

		protected override void OnClear() {
			// Each route's items are cleared before the route is disposed, so their controls are
			// released through ItemCollection.OnClear.
			foreach (Route item in _owner.Routs) {
				item.Items.Clear();
				item.Dispose();
			}
			base.OnClear();
		}
	}
}
