/*
 * Builds a ribbon of one user's desktop and lets the user edit it. Each system becomes a ribbon
 * group, each of its categories a drop-down command, and each form a child entry under its
 * category, followed by three menu entries. Moving the mouse over a group moves two small buttons
 * into that group's corner and stores the group in their Tag. The click handlers read that Tag to
 * delete the whole system or to open the category dialog. The hidden search box path adds groups
 * for systems the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.Ribbon;

namespace BaseF2
{
    public class frmUserDesktop : BaseF2.frmBase
    {
        /// <summary>
        /// Supplies the search box data and the system id and description field names used when
        /// groups are added from a selection.
        /// </summary>
        Systems VSystems;
        /// <summary>
        /// Holds the user's desktop rows loaded in the data constructor and performs the system and
        /// category deletes.
        /// </summary>
        UserDesctop VUserDesktop;
        System.ComponentModel.IContainer components = null;
        private Janus.Windows.Ribbon.Ribbon ribbon1;
        private Janus.Windows.Ribbon.RibbonTab ribbonTab1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private CustomControls.SearchBox SearchBox1;
        private Janus.Windows.EditControls.UIButton uiRemoveSys;
        private Janus.Windows.EditControls.UIButton uiAddCategory;

        /// <summary>
        /// Only builds the controls, so VSystems and VUserDesktop stay null here.
        /// </summary>
        public frmUserDesktop()
        {
            InitializeComponent();
        }

        public frmUserDesktop(DataApp.TData AData): base(AData)
        {
            InitializeComponent();
            try
            {
                VSystems = new Systems(FData.MiddleLayer);
                VUserDesktop = new UserDesctop(FData.MiddleLayer);
                // Loads the desktop of the session's user; the three nested loops below then read
                // distinct systems, their categories and each category's forms from it.
                VUserDesktop.GetUserDesktop(FData.SessionId,FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,false,null);
                foreach (System.Data.DataRow SrcRow in VUserDesktop.GetSystemDistinct().Rows)
                {
                    RibbonGroup SystemGroup = CreateGroup((int)SrcRow[VUserDesktop.SystemId.GridFieldName],(string)SrcRow[VUserDesktop.SystemDesc.GridFieldName]);
                    foreach (System.Data.DataRow SrcCategoryRow in VUserDesktop.GetSystemCategoryDistinct((int)SrcRow[VUserDesktop.SystemId.GridFieldName]).Rows)
                    {
                        DropDownCommand SystemCategory = CreateDropDownCommand(SystemGroup,(string)SrcCategoryRow[VUserDesktop.CategoryDesc.GridFieldName]);
                        // Forms are filtered by both the system id and the category text, so each
                        // category command holds only its own system's forms.
                        foreach(System.Data.DataRow FormsrcRow in VUserDesktop.GetFormsDistinct((int)SrcRow[VUserDesktop.SystemId.GridFieldName],(string)SrcCategoryRow[VUserDesktop.CategoryDesc.GridFieldName]).Rows)
                        {
                            CreateDropDownCommand(SystemCategory,(string)FormsrcRow[VUserDesktop.FormCaption.GridFieldName]);
                        }
                        // Runs after the form loop, so the three menu entries always come after
                        // the forms.
                        SetTaskContextMenu(SystemCategory);
                    }
                }
                
            }
            catch (Exception Err)
            {
                // An exception stops the build, but groups and commands already added stay on the
                // ribbon.
                FData.MiddleLayer.MessageCenter.ShowError(Err.Message, System.DateTime.Now, 0, GetTextFromIndex(ReadOnlyStringTable.indReal0100000000000svno),false);
            }            
        }

        /// <summary>
        /// Despite its name, this is wired to uiButton1's Click and not to the form's Load event;
        /// it connects the search box delegates and shows it.
        /// </summary>
        private void frmApplicationTasks_Load(object sender, EventArgs e)
        {
            SearchBox1.MethodGetData = new SearchBox.OnMethodGetData(OpenDataTable);
            SearchBox1.SetDataGrid = new SearchBox.OnSetDataGrid(VSystems.SetDataGrid1);
            SearchBox1.KeyFieldName = VSystems.KeyFieldName;
            SearchBox1.Desc1FieldName = VSystems.SystemDescCondition.GridFieldName;
            SearchBox1.Show();

        }

        /// <summary>
        /// AFilter is ignored, so the search box always gets the full system list.
        /// </summary>
        private DataTable OpenDataTable(string AFilter)
        {
            return VSystems.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Places uiButton1 2 pixels past the last group's right edge, for example Left 100 and
        /// Width 150 give 252.
        /// </summary>
        private void Resize()
        {
            if (ribbonTab1.Groups.Count == 0)
                uiButton1.Left = 2;
            else
                uiButton1.Left = ribbonTab1.Groups[ribbonTab1.Groups.Count - 1].Bounds.Left + ribbonTab1.Groups[ribbonTab1.Groups.Count - 1].Bounds.Width + 2;
        }

        /// <summary>
        /// Puts the add button 3 pixels inside the group's right edge and the remove button 1 pixel
        /// to its left; group Left 200, Width 120 and button Width 18 give 299 and 280.
        /// </summary>
        private void ResizeCloseAddButton(RibbonGroup VSysRGroup)
        {
            uiAddCategory.Left = VSysRGroup.Bounds.Left + VSysRGroup.Bounds.Width - uiAddCategory.Width - 3;
            uiAddCategory.Top = VSysRGroup.Bounds.Top + 1;
            uiRemoveSys.Left = uiAddCategory.Left - uiRemoveSys.Width - 1;
            uiRemoveSys.Top = uiAddCategory.Top;
            uiRemoveSys.Visible = true;
            uiAddCategory.Visible = true;
            uiAddCategory.Refresh();
            uiRemoveSys.Refresh();
        }

        /// <summary>
        /// Tag keeps the int id that the delete calls cast back. Key is the id as text, so
        /// Groups.Contains in SearchBox1_Selected finds systems that are already shown.
        /// </summary>
        private RibbonGroup CreateGroup(int  ACode,string AName)
        {
            RibbonGroup localGroup = new RibbonGroup();
            localGroup.Text = AName;
            localGroup.Tag = ACode;
            localGroup.Key = ACode.ToString();
            localGroup.ForegroundStyle.ForeColor = Color.Navy;
            ribbonTab1.Groups.Add(localGroup);
            return localGroup;
        }

        /// <summary>
        /// Tag points back to the parent group; RemoveCategory reads the system id through it.
        /// </summary>
        private DropDownCommand CreateDropDownCommand(RibbonGroup AGroup,string AName)
        {
            DropDownCommand localCommand = new DropDownCommand();
            localCommand.Text = AName ;
            localCommand.Tag = AGroup ;
            AGroup.Commands.Add(localCommand);
            return localCommand;
        }

        /// <summary>
        /// Tag points back to the parent category; the edit and delete menu handlers read it to
        /// find which category was clicked.
        /// </summary>
        private DropDownCommand CreateDropDownCommand(DropDownCommand AGroup,string AName)
        {
            DropDownCommand localCommand = new DropDownCommand();
            localCommand.Text = AName ;
            localCommand.Tag = AGroup ;
            AGroup.Commands.Add(localCommand);
            return localCommand;
        }

        /// <summary>
        /// Adds a group only for selected systems whose id is not already a group key, then moves
        /// uiButton1 past the new last group.
        /// </summary>
        private void SearchBox1_Selected(object Sender, SearchFormOutputData AOutputData)
        {
            if (AOutputData.SelectRowCount > 0)
            {
                foreach(DataRow SelectRow in AOutputData.SelectRow.Rows)
                {
                    if(!ribbonTab1.Groups.Contains(SelectRow[VSystems.SystemID.GridFieldName].ToString()))
                    {                            
                        CreateGroup((int)SelectRow[VSystems.SystemID.GridFieldName],(string)SelectRow[VSystems.SystemDescCondition.GridFieldName]);
                    }
                }
            }
            Resize();
        }

        /// <summary>
        /// The first group whose bounds hold the pointer wins. Its reference goes into both
        /// buttons' Tag, which the click handlers depend on. Outside every group, uiButton1 is
        /// moved back and shown instead.
        /// </summary>
        private void ribbon1_MouseMove(object sender, MouseEventArgs e)
        {
            bool IsInSys =false;
            foreach (RibbonGroup SysGroup in ribbonTab1.Groups)
            {
                if(SysGroup.Bounds.Contains(e.X,e.Y))
                {
                    IsInSys = true;
                    ResizeCloseAddButton(SysGroup);
                    uiAddCategory.Tag = SysGroup;
                    uiRemoveSys.Tag = SysGroup;
                    break;
                }
            }
            if(!IsInSys)
            Resize();
            uiButton1.Visible = !IsInSys;
            uiAddCategory.Visible = IsInSys;
            uiRemoveSys.Visible = IsInSys;
            ribbon1.Refresh();
        }

        /// <summary>
        /// Wired to uiRemoveSys. It proceeds only when the confirmation returns choice 1, then
        /// deletes the system for this user. On success the group is disposed and both buttons are
        /// hidden; otherwise a message is shown.
        /// </summary>
        private void uiAddCategory_Click(object sender, EventArgs e)
        {
            if(!(((Control)sender).Tag is RibbonGroup))
                    return;
            if (FData.MiddleLayer.MessageCenter.ShowMessage(GetTextFromIndex(ReadOnlyStringTable.indReal0100000001979srno), new string[] { GetTextFromIndex(ReadOnlyStringTable.indRealD107layou), GetTextFromIndex(ReadOnlyStringTable.indReal0P00100end) }) == 1)
            {
                if (VUserDesktop.DeleteSystem(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,(int)((RibbonGroup)((Control)sender).Tag).Tag))
                {
                    ((RibbonGroup)((Control)sender).Tag).Dispose();
                    uiAddCategory.Visible = false;
                    uiRemoveSys.Visible = false;
                }
                else FData.MiddleLayer.MessageCenter.ShowMessage(GetTextFromIndex(ReadOnlyStringTable.indReal0100000001980srvi1));
          
            }
        }

        /// <summary>
        /// The category's Tag is the RibbonGroup it was created in, and that group's Tag is the
        /// system id. After a successful delete, the buttons are placed again on the same group.
        /// </summary>
        private void RemoveCategory(DropDownCommand ADropDownGroup)
        {
            if (FData.MiddleLayer.MessageCenter.ShowMessage(GetTextFromIndex(ReadOnlyStringTable.indReal0100000001981srno), new string[] { GetTextFromIndex(ReadOnlyStringTable.indRealWlUA0layou), GetTextFromIndex(ReadOnlyStringTable.indReal0Z1G0layou) }) == 1)
            {
                if (VUserDesktop.DeleteCategory(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,(int)((RibbonGroup)ADropDownGroup.Tag).Tag,ADropDownGroup.Text))
                {
                    ADropDownGroup.Dispose();
                    ResizeCloseAddButton(ADropDownGroup.Tag as RibbonGroup);
                }
                else FData.MiddleLayer.MessageCenter.ShowMessage(GetTextFromIndex(ReadOnlyStringTable.indReal0100000001982srvi2));
            }
        }

        /// <summary>
        /// An empty ACategory adds a new category. Any other value edits the category with that
        /// text in the group held by uiAddCategory.Tag.
        /// </summary>
        private void ShowGetCategory(string ACategory)
        { 
            FrmGetCategoryForm FrGetCatg = new FrmGetCategoryForm(this.FData, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, (int)((RibbonGroup)uiAddCategory.Tag).Tag,ACategory);
            if (FrGetCatg.ShowDialog() == DialogResult.OK)
            {
                BaseOperationClass.System.UserDesctop LocalUserDesc = new BaseOperationClass.System.UserDesctop(FData.MiddleLayer);
                DropDownCommand localGroup=null;
                // A new category is named from the category column of the first selected row.
                if (ACategory == "")
                    localGroup=CreateDropDownCommand((RibbonGroup)uiAddCategory.Tag, (string)FrGetCatg.SelectedForms.Rows[0][LocalUserDesc.CategoryDesc.GridFieldName]);
                else
                {
                    // Takes the first command in the group whose text matches; localGroup stays
                    // null if none matches.
                    foreach(DropDownCommand CateGRow in (uiAddCategory.Tag as RibbonGroup).Commands)
                        if (CateGRow.Text == ACategory)
                        {
                            localGroup = CateGRow;
                            break;
                        }
                    // Uses the dialog's new name when it is not empty, otherwise the first
                    // selected row's category. Clearing Commands drops the old forms and menu
                    // entries, which the loop and SetTaskContextMenu add again.
                    localGroup.Text = FrGetCatg.NewCategoryDesc == "" ? (string)FrGetCatg.SelectedForms.Rows[0][LocalUserDesc.CategoryDesc.GridFieldName] : FrGetCatg.NewCategoryDesc;
                    localGroup.Commands.Clear();
                }
                ResizeCloseAddButton(uiAddCategory.Tag as RibbonGroup);
                // One child entry per selected form row, added before the menu entries.
                foreach (DataRow formrow in FrGetCatg.SelectedForms.Rows)
                {
                    CreateDropDownCommand(localGroup,(string)formrow[LocalUserDesc.FormCaption.GridFieldName]);
                }
                SetTaskContextMenu(localGroup);      
                              
            }
            // The dialog is disposed whether or not it returned OK.
            FrGetCatg.Dispose();
        }

        /// <summary>
        /// Appends three entries whose Tag is AGroup. Only the second and third get Click handlers,
        /// which open the edit dialog and the delete flow.
        /// </summary>
        private void SetTaskContextMenu(DropDownCommand AGroup)
        {
            DropDownCommand FormEditMenu = CreateDropDownCommand(AGroup, GetTextFromIndex(ReadOnlyStringTable.indReal0100000001983srno));
            // Reusing the variable leaves the first entry in AGroup with no handler.
            FormEditMenu = CreateDropDownCommand(AGroup, GetTextFromIndex(ReadOnlyStringTable.indReal0100000001984srno));
            (FormEditMenu as DropDownCommand).Click+=new Janus.Windows.Ribbon.CommandEventHandler(EditCategory_Click);
            FormEditMenu = CreateDropDownCommand(AGroup, GetTextFromIndex(ReadOnlyStringTable.indReal0100000001985srno));
            (FormEditMenu as DropDownCommand).Click += new Janus.Windows.Ribbon.CommandEventHandler(DeleteCategory_Click);
        }

        private void uiAddSys_Click(object sender, EventArgs e)
        {
            ShowGetCategory("");
        }

        private void EditCategory_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // The clicked entry's Tag is its category, whose current text is passed as the name to
            // edit.
            ShowGetCategory((string)((sender as Janus.Windows.Ribbon.DropDownCommand).Tag as Janus.Windows.Ribbon.DropDownCommand).Text);
        }

        private void DeleteCategory_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Passes the category that owns the clicked entry, so RemoveCategory can reach its
            // group through the category's Tag.
            RemoveCategory(((sender as Janus.Windows.Ribbon.DropDownCommand).Tag as Janus.Windows.Ribbon.DropDownCommand));
        }   



        #region Dispose

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Besides the layout, this wires the handlers: uiButton1 opens the search box, uiRemoveSys
        /// deletes a system, uiAddCategory opens the category dialog, and mouse moves over ribbon1
        /// drive the button placement.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserDesktop));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.ribbon1 = new Janus.Windows.Ribbon.Ribbon();
            this.ribbonTab1 = new Janus.Windows.Ribbon.RibbonTab();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SearchBox1 = new CustomControls.SearchBox();
            this.uiRemoveSys = new Janus.Windows.EditControls.UIButton();
            this.uiAddCategory = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // ribbon1
            // 
            this.ribbon1.AllowMerge = false;
            this.ribbon1.AllowMinimize = false;
            this.ribbon1.BackstageMenu.Name = null;
            this.ribbon1.BackstageMenu.Text = "";
            this.ribbon1.BackstageMenu.Visible = false;
            this.ribbon1.ControlBoxDoubleClickAction = Janus.Windows.Ribbon.ControlBoxDoubleClickAction.None;
            this.ribbon1.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbon1.ControlBoxMenu;
            this.ribbon1.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.None;
            this.ribbon1.HandlesTitleBar = false;
            this.ribbon1.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ribbon1.HelpButton.Image")));
            this.ribbon1.HelpButton.Key = "HelpButton";
            this.ribbon1.HelpButton.SuperTipSettings.ImageListProvider = this.ribbon1.HelpButton;
            this.ribbon1.HelpButton.Text = "";
            this.ribbon1.HelpButton.Visible = false;
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Name = "ribbon1";
            this.ribbon1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbon1.ShowCustomizeButton = false;
            this.ribbon1.ShowQuickCustomizeMenu = false;
            this.ribbon1.Size = new System.Drawing.Size(816, 140);
            this.ribbon1.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbon1.SuperTipComponent.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbon1.SuperTipComponent.ImageList = null;
            this.ribbon1.TabIndex = 4;
            this.ribbon1.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTab1});
            this.ribbon1.Text = "";
            this.ribbon1.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            this.ribbon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ribbon1_MouseMove);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Key = "ribbonTab1";
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "";
            // 
            // uiButton1
            // 
            this.uiButton1.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDownButton;
            this.uiButton1.Location = new System.Drawing.Point(3, 54);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(69, 79);
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Text = "";
            this.uiButton1.Visible = false;
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.frmApplicationTasks_Load);
            // 
            // SearchBox1
            // 
            this.SearchBox1.AllowChangeHeight = false;
            this.SearchBox1.AllowOnlineSearch = true;
            this.SearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox1.ColorScheme = null;
            this.SearchBox1.Desc1FieldName = null;
            this.SearchBox1.Desc1Value = "";
            this.SearchBox1.Desc1With = 100;
            this.SearchBox1.Desc2FieldName = null;
            this.SearchBox1.Desc2Value = "";
            this.SearchBox1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox1.InfoColumnValue = null;
            this.SearchBox1.KeyFieldName = null;
            this.SearchBox1.KeyValue = null;
            this.SearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBox1.LabelText = "";
            this.SearchBox1.LabelVisable = false;
            this.SearchBox1.Location = new System.Drawing.Point(82, 150);
            this.SearchBox1.MethodGetData = null;
            this.SearchBox1.MultiSelect = true;
            this.SearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.NewRecordClass = null;
            this.SearchBox1.ReadOnly = false;
            this.SearchBox1.ReOpenDataTable = true;
            this.SearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox1.SaveGridInfo = null;
            this.SearchBox1.ShowDesc2 = true;
            this.SearchBox1.ShowOpenFormButton = false;
            this.SearchBox1.Size = new System.Drawing.Size(238, 21);
            this.SearchBox1.SpecifySelectedRow = true;
            this.SearchBox1.TabIndex = 6;
            this.SearchBox1.Tag1 = null;
            this.SearchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBox1.TreeModeOption = treeModeOptionClass1;
            this.SearchBox1.Visible = false;
            this.SearchBox1.VisualStyleManager = null;
            this.SearchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBox1_Selected);
            // 
            // uiRemoveSys
            // 
            this.uiRemoveSys.Image = BaseF2.Properties.Resources.Delete_32x32;
            this.uiRemoveSys.Location = new System.Drawing.Point(292, 110);
            this.uiRemoveSys.Name = "uiRemoveSys";
            this.uiRemoveSys.ShowFocusRectangle = false;
            this.uiRemoveSys.Size = new System.Drawing.Size(18, 17);
            this.uiRemoveSys.TabIndex = 9;
            this.uiRemoveSys.Visible = false;
            this.uiRemoveSys.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiRemoveSys.Click += new System.EventHandler(this.uiAddCategory_Click);
            // 
            // uiAddCategory
            // 
            this.uiAddCategory.Image = BaseF2.Properties.Resources.Add_32x32;
            this.uiAddCategory.Location = new System.Drawing.Point(334, 110);
            this.uiAddCategory.Name = "uiAddCategory";
            this.uiAddCategory.ShowFocusRectangle = false;
            this.uiAddCategory.Size = new System.Drawing.Size(18, 17);
            this.uiAddCategory.TabIndex = 10;
            this.uiAddCategory.UseThemes = false;
            this.uiAddCategory.Visible = false;
            this.uiAddCategory.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiAddCategory.Click += new System.EventHandler(this.uiAddSys_Click);
            // 
            // frmUserDesktop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(816, 149);
            this.Controls.Add(this.uiAddCategory);
            this.Controls.Add(this.uiRemoveSys);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.SearchBox1);
            this.Controls.Add(this.ribbon1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmUserDesktop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
