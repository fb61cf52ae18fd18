/*
 * Builds an editable copy of another control's input fields and lets the current user load, save
 * or delete default values for them, keyed by form id and user id. Load sizes the form from the
 * owner control, clones its CustomEdit, CustomComboBox, CustomMaskEdit and SearchBox children into
 * uiGroupBox1 under the same names, then LoadData fills those clones from the rows SysFormDefaults
 * returns. The control Name is the key that ties owner controls, clones and stored rows together.
 * Save writes each value through InsertFromForm with mode 1, and delete calls it with mode 3 and
 * reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using DataApp;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX;
using CustomControls;
using Types;
using System.Data;
using System.Drawing;
using Janus.Windows.EditControls;



namespace BaseF2
{
    /// <summary>
    /// Form that edits per-user default values for the input controls of the owner control it is
    /// opened for.
    /// </summary>
    public class frmDefaultValues : BaseF2.frmBase
    {
        /// <summary>
        /// Control whose direct children are cloned; its size also sets this form's size in
        /// Form1_Load.
        /// </summary>
        Control OwnerObj;
        Int32 FormId;
        string State;

        /// <summary>
        /// When true, owner controls with Visible false are cloned as well, so their defaults can
        /// be edited too.
        /// </summary>
        protected bool _ShowVisibleFalse = false;
        /// <summary>
        /// Set only by the TData constructor, as are OwnerObj, FormId and State, which Load and
        /// both buttons rely on.
        /// </summary>
        private BaseOperationClass.System.SysFormDefaults SysDefaults;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private UIGroupBox uiGroupBox1;
        private UIButton Button2;
        private UIButton Button1;

        public frmDefaultValues()
        {
            InitializeComponent();
        }

        protected frmDefaultValues(TData AData, Int32 FormId, Control OwnerObj, string State, bool ShowVisibleFalse) : base(AData)
        {
            InitializeComponent();
            SysDefaults = new BaseOperationClass.System.SysFormDefaults(FData.MiddleLayer);

            this.OwnerObj = OwnerObj;
            this.FormId = FormId;
            this.State = State;
            this._ShowVisibleFalse = ShowVisibleFalse;
        }

        /// <summary>
        /// Same as the main constructor, with hidden owner controls left out.
        /// </summary>
        protected frmDefaultValues(TData AData, Int32 FormId, Control OwnerObj, string State) : this(AData, FormId, OwnerObj, State, false)
		{
			
		}

		/// <summary>
		/// Width matches the owner and height is the owner's plus 80 (an owner 300 high gives 380).
		/// CreateComponent must run before LoadData, because LoadData finds its targets by name in
		/// uiGroupBox1.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{		
			this.Width = OwnerObj.Size.Width;
			this.Height = OwnerObj.Height + 80;
            CreateComponent();

            LoadData();
		}

		/// <summary>
		/// Walks only the owner's direct Controls, so inputs nested inside inner containers are not
		/// cloned. Layout, label and lookup settings are copied, but current values are not.
		/// </summary>
		private void CreateComponent()
		{
            foreach (Control item in OwnerObj.Controls)
			{
                if ((item is CustomEdit) && (item.Visible || _ShowVisibleFalse))
				{
					
					CustomEdit c = new CustomEdit();
						c.Name = (item as CustomEdit).Name;
						c.Location = (item as CustomEdit).Location;
						c.Size = (item as CustomEdit).Size;
						c.LabelText = (item as CustomEdit).LabelText;
						c.LabelVisable = (item as CustomEdit).LabelVisable;
						c.Parent = uiGroupBox1;
						c.Multiline = (item as CustomEdit).Multiline;
                }
                else if ((item is CustomComboBox) && (item.Visible || _ShowVisibleFalse))
                {

                    CustomComboBox c = new CustomComboBox();
                        c.Name = (item as CustomComboBox).Name;
                        c.Location = (item as CustomComboBox).Location;
                        c.Size = (item as CustomComboBox).Size;
                        c.LabelText = (item as CustomComboBox).LabelText;
                            // Copies each item's value/text pair so the clone offers the same
                            // choices as the original.
                            foreach (Janus.Windows.EditControls.UIComboBoxItem CmbItem in (item as CustomComboBox).Items)
                                c.Items.Add(CmbItem.Value, CmbItem.Text);
                        c.LabelVisable = (item as CustomComboBox).LabelVisable;
                        c.Parent = uiGroupBox1;
                }
                else if ((item is CustomMaskEdit) && (item.Visible || _ShowVisibleFalse))
                {

                    CustomMaskEdit c = new CustomMaskEdit();
                        c.Name = (item as CustomMaskEdit).Name;
                        c.Location = (item as CustomMaskEdit).Location;
                        c.Size = (item as CustomMaskEdit).Size;
                        c.LabelText = (item as CustomMaskEdit).LabelText;
                        c.Parent = uiGroupBox1;
                        c.LabelVisable = (item as CustomMaskEdit).LabelVisable;
                }
                else if ((item is SearchBox) && (item.Visible || _ShowVisibleFalse))
                {
                    SearchBox c = new SearchBox();
                        c.Name = (item as SearchBox).Name;
                        c.Location = (item as SearchBox).Location;
                        c.Size = (item as SearchBox).Size;
                        c.LabelText = (item as SearchBox).LabelText;
                        c.Parent = uiGroupBox1;
                        // The data-fetch method and field names are shared so the clone's lookup
                        // queries the same source as the original.
                        c.MethodGetData = (item as SearchBox).MethodGetData;
                        c.SetDataGrid = (item as SearchBox).SetDataGrid;
                        c.KeyFieldName = (item as SearchBox).KeyFieldName;
                        c.Desc1FieldName = (item as SearchBox).Desc1FieldName;
                        c.Desc2FieldName = (item as SearchBox).Desc2FieldName;
                        c.ShowDesc2 = (item as SearchBox).ShowDesc2;
                        c.Desc1With = (item as SearchBox).Desc1With;
                        c.LabelVisable = (item as SearchBox).LabelVisable;

                }
			}
		}

        /// <summary>
        /// Reads the stored defaults for this FormId and the session's user and writes them into
        /// the cloned controls. Controls with no matching row keep their current content.
        /// </summary>
        private void LoadData()
        {
            DataTable _ResultDefaultId;

            BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            tMethodInfo.Filters.AddManualFilters("FormId", FormId.ToString(), Types.FilterInfo.eOperationType.Equal);
            tMethodInfo.Filters.AddManualFilters("UserId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString(), Types.FilterInfo.eOperationType.Equal);

            _ResultDefaultId = this.SysDefaults.MainShow(FData.SessionId, tMethodInfo);
            // No result leaves every control as it is.
            if (_ResultDefaultId == null) return;

            // Projects each row to its component name, property name and value.
            var DefaultList = _ResultDefaultId.AsEnumerable().Select(d => new { ComponentName = d[SysDefaults.ComponentName.GridFieldName], PropertyName = d[SysDefaults.PropertyName.GridFieldName], Val = d[SysDefaults.DefaultValue.GridFieldName] });
            foreach (var item in DefaultList)
            {
                foreach (Control control in uiGroupBox1.Controls)
                {
                    // Matching works because CreateComponent kept the owner's names. The buttons
                    // share this container but fail the type checks below.
                    if (control.Name == item.ComponentName.ToString())
                    {
                        // Plain inputs take the value through Text whatever the PropertyName says.
                        // The break ends the search at the first control with that name.
                        if (control is CustomEdit || control is CustomMaskEdit || control is CustomComboBox)
                        {
                            control.Text = item.Val.ToString();
                            break;
                        }
                        else if (control is SearchBox)
                        {
                            // Property names are compared in lower case, so "KeyValue" saved by
                            // Button2_Click matches "keyvalue". Any other name is ignored.
                            switch (item.PropertyName.ToString().ToLower())
                            {
                                case "keyvalue":
                                    (control as SearchBox).KeyValue = item.Val.ToString();
                                    break;
                                case "desc1value":
                                    (control as SearchBox).Desc1Value = item.Val.ToString();
                                    break;
                                case "desc2value":
                                    (control as SearchBox).Desc2Value = item.Val.ToString();
                                    break;
                            }
                            break;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Saves one row per filled input with mode 1, property "default" for plain inputs and one
		/// row per property for a SearchBox.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{

			foreach (Control item in uiGroupBox1.Controls)
			{
                if ((item is CustomEdit) || (item is CustomMaskEdit) || (item is CustomComboBox))
				{
					// Empty text is skipped, so clearing a field here writes nothing for it.
					if ((item.Text != ""))
                        SysDefaults.InsertFromForm(FData.SessionId, FormId, item.Name, "default", item.Text, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, State);
				}
				else if ((item is SearchBox))
				{
                    // A SearchBox is saved only once it has a KeyValue. Desc2Value is added only
                    // when ShowDesc2 is set, matching what the clone displays.
                    if (((item as SearchBox).KeyValue != null))
                    {
                        SysDefaults.InsertFromForm(FData.SessionId, FormId, item.Name, "KeyValue", (item as SearchBox).KeyValue.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, State);
                        SysDefaults.InsertFromForm(FData.SessionId, FormId, item.Name, "Desc1Value", (item as SearchBox).Desc1Value.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, State);
                        if ((item as SearchBox).ShowDesc2)
                            SysDefaults.InsertFromForm(FData.SessionId, FormId, item.Name, "Desc2Value", (item as SearchBox).Desc2Value.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, State);
                    }
				}                
			}
            // Called once after every insert in the loop, before the confirmation message.
            FData.MiddleLayer.GetFormDefault(FData.SessionId);
            FData.MiddleLayer.MessageCenter.ShowMessage("تنظیمات ذخیره شد");
		}
        /// <summary>
        /// Asks for confirmation first; a result of 1 from the two-option message cancels. Mode 3
        /// with empty component and property names is sent for this form, user and State. LoadData
        /// then re-reads, but it leaves controls without rows unchanged, so values already on
        /// screen stay visible.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
		{
            if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا قصد حذف تنظیمات را دارید ؟", new string[] { "بله", "خیر" }) == 1)
                return;

            SysDefaults.InsertFromForm(FData.SessionId, FormId, "", "", "", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 3, State);
            LoadData();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Button2 (save) sits at x 1 and Button1 (delete) at x 80, both anchored
        /// bottom-left in uiGroupBox1. The Load handler that builds the clones is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new UIGroupBox();
            this.Button1 = new UIButton();
            this.Button2 = new UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new Guid("3f2a8c1e-5b7d-4e9a-9c61-2d4f8b0a7e13");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("3f2a8c1e-5b7d-4e9a-9c61-2d4f8b0a7e13"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(351, 291), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("3f2a8c1e-5b7d-4e9a-9c61-2d4f8b0a7e13"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new Size(351, 291);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Location = new Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new Size(349, 289);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.Button1);
            this.uiGroupBox1.Controls.Add(this.Button2);
            this.uiGroupBox1.Dock = DockStyle.Fill;
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Location = new Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new Size(349, 289);
            this.uiGroupBox1.TabIndex = 1;
            // 
            // Button1
            // 
            this.Button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.Button1.Location = new Point(80, 261);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "حذف";
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.Button2.Location = new Point(1, 261);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "ذخیره";
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // frmDefaultValues
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(351, 291);
            this.Controls.Add(this.uiPanel0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDefaultValues";
            this.Text = "مقادیر پیش فرض";
            this.Load += new EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
