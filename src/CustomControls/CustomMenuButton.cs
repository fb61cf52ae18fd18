/*
 * Shows a drop-down button whose menu is built from a DataTable or an IList, using DisplayMember
 * for each command's text and ValueMember for its Tag, with VisibleItemMember optionally hiding
 * items. Setting DisplayMember, ValueMember or DataSource rebuilds the menu, and so does each
 * click on the button. Nothing is built until all three are set and non-empty. Picking a command,
 * or assigning SelectedValue, looks up the matching item, sets the button text and the stored
 * value, and raises SelectedValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI;

namespace CustomControls
{
    public class CustomMenuButton : Janus.Windows.EditControls.UIButton
    {
        /// <summary>
        /// Created once and reused: each rebuild clears its commands instead of making a new menu.
        /// </summary>
        UIContextMenu ContextMenu;
        /// <summary>
        /// Holds the command currently being built; SetCommand sets text, tag and visibility
        /// through this field, so it must refer to the same command passed to SetCommand.
        /// </summary>
        UICommand Command;
        private string _DisplayMember;
        private string _ValueMember;
        private object _DataSource;
        private object _SelectedValue;
        /// <summary>
        /// The DropDown style lets the button open DropDownContextMenu, which InitializeMenu
        /// assigns.
        /// </summary>
        public CustomMenuButton()
            : base()
        {
            this.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDown;
        }

        /// <summary>
        /// Each of these three setters calls InitializeMenu, so they can be set in any order; the
        /// menu appears once the last of them is set.
        /// </summary>
        public string DisplayMember
        {
            get
            {
                return _DisplayMember;
            }
            set
            {
                this._DisplayMember = value;
                this.InitializeMenu();
            }
        }
        public string ValueMember
        {
            get
            {
                return _ValueMember;
            }
            set
            {
                this._ValueMember = value;
                this.InitializeMenu();
            }
        }

        public object DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                this._DataSource = value;
                this.InitializeMenu();
            }
        }
        /// <summary>
        /// Setting this does not rebuild the menu; it takes effect on the next rebuild, at the
        /// latest on the next click.
        /// </summary>
        public string VisibleItemMember { get; set; }
        public object SelectedValue
        {
            get
            {
                return _SelectedValue;
            }
            set
            {
                _SelectedValue = value;

               
                // A null value clears the text and raises no event.
                if (SelectedValue == null)
                {
                    this.Text = "";
                    return;
                }

                // The ValueMember column is read as int and value is unboxed as int, so for a
                // DataTable the value must be a boxed int.
                if (this.DataSource is System.Data.DataTable)
                {
                    var query = from row in (this.DataSource as System.Data.DataTable).AsEnumerable()
                                where row.Field<int>(this.ValueMember) == (int)value
                                select new { Text = row.Field<string>(this.DisplayMember), id = row.Field<object>(this.ValueMember) };

                    // If no row matches, the given value stays stored but Text is unchanged and no
                    // event is raised.
                    if (query.Count() > 0)
                    {
                        this.Text = query.FirstOrDefault().Text;
                        // The stored value is replaced by the row's own column value.
                        _SelectedValue = query.FirstOrDefault().id;

                        if (SelectedValueChanged != null)
                            SelectedValueChanged(this, new EventArgs());
                    }
                }
                else if (this.DataSource is System.Collections.IList)
                {
                    // Items are compared through their ValueMember property with Equals, and only
                    // the first match is used because of the break.
                    foreach (var item in this.DataSource as System.Collections.IList)
                    {
                        if (item.GetType().GetProperty(ValueMember).GetValue(item, null).Equals(value))
                        {
                            this.Text = item.GetType().GetProperty(DisplayMember).GetValue(item, null).ToString();
                            _SelectedValue = item.GetType().GetProperty(ValueMember).GetValue(item, null);

                            if (SelectedValueChanged != null)
                                SelectedValueChanged(this, new EventArgs());

                            break;
                        }
                    }
                }
            }
        }

        #region درگیر شدن رویدادها
        public event EventHandler SelectedValueChanged;
        #endregion

        #region متد های اختصاصی کاربر
        /// <summary>
        /// Rebuilds the menu from DataSource. It returns early without touching an existing menu if
        /// DisplayMember or ValueMember is null or empty, or if DataSource is null.
        /// </summary>
        public void InitializeMenu()
        {
            //بررسی تحقق شرایط
           if (this.DisplayMember == null ||this.DisplayMember == "" || this.ValueMember == "" || this.ValueMember == null || this.DataSource == null)
                return;
            if(ContextMenu == null)
                this.ContextMenu = new UIContextMenu();
            else this.ContextMenu.Commands.Clear();

            if (this.DataSource is System.Data.DataTable)
            {
                foreach (System.Data.DataRow dr in (this.DataSource as System.Data.DataTable).Rows)
                {
                    this.Command = new UICommand();
                    // Every fallback below keeps the item visible. Only a non-null bool value in
                    // the VisibleItemMember column can hide it; for example, a row holding false
                    // becomes a hidden command.
                    bool IsVisible = true;

                    //نام عضو قابل نمایش مشخص شده ولی حاوی مقداری نیست
                    if (VisibleItemMember == "" || VisibleItemMember == null)
                    {
                        IsVisible = true;
                    }
                   
                    //جدول حاوی فیلدی با نام قابل نمایش نیست
                    else if (!dr.Table.Columns.Contains(VisibleItemMember))
                    {
                        IsVisible = true;
                    }
                    else if (!(dr[VisibleItemMember] is bool))
                    {
                        IsVisible = true;
                    }
                    //نام عضو قابل نمایش مشخص شده است 
                    else if (dr[VisibleItemMember] == DBNull.Value)
                    {
                        IsVisible = true;
                    }
                    else 
                    {
                        IsVisible = (bool)dr[VisibleItemMember];
                    }
                    SetCommand(this.Command, dr[DisplayMember].ToString(), dr[ValueMember], IsVisible);
                    this.ContextMenu.Commands.Add(this.Command);
                }
                // The menu is attached only when DataSource is a DataTable or an IList; any other
                // type leaves the menu empty and unattached.
                this.DropDownContextMenu = this.ContextMenu;
            }
            else if (this.DataSource is System.Collections.IList)
            {
                foreach (var item in this.DataSource as System.Collections.IList)
                {
                    this.Command = new UICommand();
                    // Visibility is read by reflection on each item's runtime type. A missing
                    // property or a non-bool property keeps the item visible.
                    bool IsVisible = true;

                    //نام عضو قابل نمایش مشخص شده ولی حاوی مقداری نیست
                    if (VisibleItemMember == "" || VisibleItemMember == null)
                    {
                        IsVisible = true;
                    }
                    //نام عضو قابل نمایش مشخص شده ولی در لیست قابل بازیابی نیست
                    else if(item.GetType().GetProperty(VisibleItemMember) == null)
                    {
                        IsVisible = true;
                    }
                    //نام عضو قابل نمایش بولی نیست
                    else if(item.GetType().GetProperty(VisibleItemMember).PropertyType != typeof(bool))
                    {
                        IsVisible = true;
                    }
                    //نام عضو قابل نمایش مشخص شده ولی حاوی مقداری نیست
                    else if (item.GetType().GetProperty(VisibleItemMember).GetValue(item,null) == DBNull.Value)
                    {
                        IsVisible = true;
                    }
                    else
                    {
                        IsVisible = (bool)item.GetType().GetProperty(VisibleItemMember).GetValue(item, null);
                    }
                    // DisplayMember and ValueMember must name readable properties on every item,
                    // and the display value must be non-null for ToString.
                    SetCommand(this.Command, item.GetType().GetProperty(DisplayMember).GetValue(item, null).ToString(), item.GetType().GetProperty(ValueMember).GetValue(item, null), IsVisible);
                    this.ContextMenu.Commands.Add(this.Command);
                }
                this.DropDownContextMenu = this.ContextMenu;
            }
        }
        /// <summary>
        /// Fills in one menu command, storing the id in Tag so that cmd_Click can copy it back as
        /// the selected value.
        /// </summary>
        private void SetCommand(UICommand cmd, string DisplayValue,object IdValue,bool Visible)
        {
            this.Command.Text = DisplayValue;
            this.Command.Tag = IdValue;
            this.Command.Visible = Visible ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            // Every rebuild creates new commands, so each command gets exactly one Click handler.
            cmd.Click += new CommandEventHandler(cmd_Click);
        }
        #endregion

        #region رویداد های اختصاصی کاربر
        /// <summary>
        /// Raises SelectedValueChanged on every click, even when the same item is chosen again.
        /// </summary>
        void cmd_Click(object sender, CommandEventArgs e)
        {
            this.Text = e.Command.Text;
            _SelectedValue = e.Command.Tag;

            if (SelectedValueChanged != null)
                SelectedValueChanged(this, new EventArgs());
        }
        #endregion

        #region رویداد های ایجاد شده توسط سیستم
        /// <summary>
        /// Rebuilding before the base click handling makes the menu reflect the data source's
        /// current contents. For example, rows added to the DataTable after binding appear on the
        /// next click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.InitializeMenu();
            base.OnClick(e);
        }
        #endregion
    }
}
