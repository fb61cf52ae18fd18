/*
 * A WinForms edit form for person and company records, built on the inherited frmBasicSimple
 * grid-and-detail layout. InitForm registers pairs of business-object field and control property
 * with FOperationClass, gives each search box its own data source, and only then calls
 * ResumeBinding. Later, grid row changes and person-type selections pass a kind byte and a person
 * type id to fillforform, which relabels, enables and shows the detail controls to suit that kind.
 * SaveChange runs a duplicate lookup on a second PersonCompnay object and asks the user before the
 * base save runs. PersonTypesControl turns the checked list into a semicolon-delimited string so
 * it can be bound like any other field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Types;
using CustomControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using BaseOperationClass.Common;
using BaseF2;
namespace Main
{
    public class frmPerson : BaseF2.frmBasicSimple
    {
        private BaseOperationClass.Common.PersonCompnay oPersonCompnay;
        private BaseOperationClass.Accounting.AccTafsiliType oAccTafsilitype;
        /// <summary>
        /// A second PersonCompnay instance, kept apart from the bound oPersonCompnay, used for the
        /// duplicate lookup in SaveChange and handed to FrmPersonDuplicate.
        /// </summary>
        private BaseOperationClass.Common.PersonCompnay oPersonCompnay1;
        /// <summary>
        /// Birth location, register location and country each get their own ComLocation instance
        /// (oComLocation, oComLocation_father, oComLocation1), one per search box.
        /// </summary>
        private BaseOperationClass.Common.ComLocation oComLocation;
        private BaseOperationClass.Common.ComLocation oComLocation_father;
        private BaseOperationClass.Common.ComLocation oComLocation1;
        private BaseOperationClass.Sale.SaleCustomerClass oSaleCustomerclass;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckedListBox PersonType;
        private System.Windows.Forms.Label label6;
        private CustomControls.CustomCheckBox IsActive;
        private CustomControls.SearchBox SearchBoxPersonType;
        private CustomControls.CustomEdit PersonEconomicCode;
        private CustomControls.CustomEdit PersonRegisterNumber;
        private CustomControls.CustomEdit PersonTitle;
        private CustomControls.CustomEdit PersonFatherName;
        private CustomControls.CustomEdit PersonNationalCode;
        private Janus.Windows.UI.CommandBars.UICommand cmbPrintPersonDetails;
        private Janus.Windows.UI.CommandBars.UICommand cmbCustomerPreInvoice;
        private Janus.Windows.UI.CommandBars.UICommandBar CommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdPerson;
        private Janus.Windows.UI.CommandBars.UICommand cmdCompContact;
        private CustomControls.SearchBox BirthLocationid;
        private CustomControls.SearchBox RegisterLocationid;
        private CustomControls.CustomEdit BirthDesc;
        private CustomControls.CustomMaskEdit Birthdate;
        private CustomControls.CustomEdit BarCodeCtr;
        private CustomControls.CustomEdit IdentityNumber;
        private CustomControls.CustomCheckBox IsJuridical;
        private Janus.Windows.UI.CommandBars.UICommand cmbCustomerPreInvoice1;
        private Janus.Windows.UI.CommandBars.UICommand cmdDependentPerson;
        private CustomControls.CustomCheckBox IsExemption5;
        private System.Windows.Forms.Label CountryLabel;
        private CustomControls.SearchBox CountryLocationId;
        private CustomControls.SearchBox CustomerClassId;
        private CustomControls.SearchBox ProviderClassId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmPerson()
        {
            // Builds the controls only; InitForm is not called, so no bindings or search-box data
            // sources are set up.
            this.InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmPerson(DataApp.TData AData) : base(AData)
        {
            this.InitializeComponent();
            // InitForm reads the controls created by InitializeComponent, so it must run second;
            // reversed, every control reference would still be null.
            this.InitForm();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void InitForm()
        {
            this.oPersonCompnay = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            this.oPersonCompnay1 = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            // Every AddRealation call below registers on this object; the third argument names the
            // control property that carries the value ("Value", "Checked", "KeyValue",
            // "Desc1Value", "Text").
            FOperationClass = oPersonCompnay;

            FOperationClass.AddRealation(oPersonCompnay.PersonLName, PersonFatherName, "Value");
            FOperationClass.AddRealation(oPersonCompnay.PersonFName, PersonNationalCode, "Value");
            FOperationClass.AddRealation(oPersonCompnay.PersonTitle, PersonTitle, "Value");
            FOperationClass.AddRealation(oPersonCompnay.FatherName, PersonRegisterNumber, "Value");
            FOperationClass.AddRealation(oPersonCompnay.NationalCode, PersonEconomicCode, "Value");
            FOperationClass.AddRealation(oPersonCompnay.PersonCode, BarCodeCtr, "Value");
            FOperationClass.AddRealation(oPersonCompnay.InActive, IsActive, "Checked");
            FOperationClass.AddRealation(oPersonCompnay.IsPerson, IsJuridical, "Checked");
            FOperationClass.AddRealation(oPersonCompnay.IsExemption5, IsExemption5, "Checked");

            // The checked list has no single value property, so it is bound through the
            // PersonTypesControl adapter and its PersonTypesValue string.
            FOperationClass.AddRealation(oPersonCompnay.PersonTypes, new PersonTypesControl(this.PersonType), "PersonTypesValue");

            this.oAccTafsilitype = new BaseOperationClass.Accounting.AccTafsiliType(FData.MiddleLayer);

            SearchBoxPersonType.MethodGetData = delegate(string filterStr)
            {
                // The typed filter text is ignored; the same session-wide list of kinds comes back
                // on every call.
                return oAccTafsilitype.ShowTafsiliTypeForPerson(FData.SessionId);
            };
            SearchBoxPersonType.SetDataGrid = oAccTafsilitype.SetDataGrid1;
            SearchBoxPersonType.KeyFieldName = oAccTafsilitype.KeyFieldName;
            SearchBoxPersonType.Desc1FieldName = oAccTafsilitype.TafsiliTypeDesc.GridFieldName;

            FOperationClass.AddRealation(oPersonCompnay.PersonTypeId, SearchBoxPersonType, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.PersonTypeDesc, SearchBoxPersonType, "Desc1Value");

            BaseOperationClass.TBaseOperation.TMethodInfo oMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // One filter object (Parent_Id equal to 10000004) is captured by both the birth and
            // the register location delegates below, so a change here affects both boxes.
            oMethodInfo.Filters.AddManualFilters("Parent_Id", 10000004, FilterInfo.eOperationType.Equals);

            oComLocation = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);

            BirthLocationid.MethodGetData = delegate(string filterStr)
            {
                return oComLocation.MainShowSelect(FData.SessionId, oMethodInfo);
            };
            BirthLocationid.SetDataGrid = oComLocation.SetDataGrid1;
            BirthLocationid.KeyFieldName = oComLocation.KeyFieldName;
            BirthLocationid.Desc1FieldName = oComLocation.LocationDesc.GridFieldName;

            FOperationClass.AddRealation(oPersonCompnay.BirthLocationId, BirthLocationid, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.BirthDesc, BirthLocationid, "Desc1Value");

            oComLocation_father = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);

            RegisterLocationid.MethodGetData = delegate(string filterStr)
            {
                return oComLocation_father.MainShowSelect(FData.SessionId, oMethodInfo);
            };
            RegisterLocationid.SetDataGrid = oComLocation_father.SetDataGrid1;
            RegisterLocationid.KeyFieldName = oComLocation_father.KeyFieldName;
            RegisterLocationid.Desc1FieldName = oComLocation_father.LocationDesc.GridFieldName;

            FOperationClass.AddRealation(oPersonCompnay.RegisterLocationId, RegisterLocationid, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.RegDesc, RegisterLocationid, "Desc1Value");

            FOperationClass.AddRealation(oPersonCompnay.IdentityNumber, BirthDesc, "Value");
            FOperationClass.AddRealation(oPersonCompnay.BirthDate, Birthdate, "Text");
            FOperationClass.AddRealation(oPersonCompnay.NationalIdentity, IdentityNumber, "Value");
            oComLocation1 = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);

            BaseOperationClass.TBaseOperation.TMethodInfo oMethodInfo_CountryLocation = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The country box has its own filter, on the ParentId field equal to 10000002, kept
            // separate from oMethodInfo.
            oMethodInfo_CountryLocation.Filters.AddManualFilters("ParentId", 10000002, FilterInfo.eOperationType.Equals);

            CountryLocationId.MethodGetData = delegate(string filterStr)
            {
                return oComLocation1.MainShowSelect(FData.SessionId, oMethodInfo_CountryLocation);
            };
            CountryLocationId.SetDataGrid = oComLocation1.SetDataGrid1;
            CountryLocationId.KeyFieldName = oComLocation1.KeyFieldName;
            CountryLocationId.Desc1FieldName = oComLocation1.LocationDesc.GridFieldName;

            FOperationClass.AddRealation(oPersonCompnay.CountryLocationId, CountryLocationId, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.CountryDesc, CountryLocationId, "Desc1Value");

            
            // The customer and provider class bindings are registered before their search boxes
            // get a data source below; registration does not need the provider yet.
            FOperationClass.AddRealation(oPersonCompnay.CustomerClassId, CustomerClassId, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.CustomerClassDesc, CustomerClassId, "Desc1Value");


            FOperationClass.AddRealation(oPersonCompnay.ProviderClassId, ProviderClassId, "KeyValue");
            FOperationClass.AddRealation(oPersonCompnay.ProviderClassDesc, ProviderClassId, "Desc1Value");
            this.oSaleCustomerclass = new BaseOperationClass.Sale.SaleCustomerClass(FData.MiddleLayer);
            CustomerClassId.MethodGetData = delegate(string filterStr2)
            {
                // GetCustomerClass gets a null second argument plus _SerachBoxPlaceInfo; the
                // provider call below takes only the session and null.
                return oSaleCustomerclass.GetCustomerClass(FData.SessionId, null, _SerachBoxPlaceInfo );
            };

                CustomerClassId.SetDataGrid = oSaleCustomerclass.SetDataGrid1;
                CustomerClassId.KeyFieldName = oSaleCustomerclass.KeyFieldName;
                CustomerClassId.Desc1FieldName = oSaleCustomerclass.CustomerClassDesc.GridFieldName;

                ProviderClassId.MethodGetData = delegate(string filterStr3)
                {
                    // Provider classes come from the same oSaleCustomerclass instance.
                    return oSaleCustomerclass.GetProviderClass(FData.SessionId, null);
                };
                ProviderClassId.SetDataGrid = oSaleCustomerclass.SetDataGrid1;
                ProviderClassId.KeyFieldName = oSaleCustomerclass.KeyFieldName;
                // The provider box reuses the customer-class key and description field names, so
                // both result sets must expose those columns.
                ProviderClassId.Desc1FieldName = oSaleCustomerclass.CustomerClassDesc.GridFieldName;
           


            // Called last, after every relation has been registered.
            oPersonCompnay.ResumeBinding();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmPerson(DataApp.TData AData, int PersonId) : base(AData, PersonId)
        {
            this.InitializeComponent();
            this.InitForm();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _PersonTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            // Forwards selection changes in the person-type list to the inherited FTextChanged
            // handler.
            FTextChanged(sender, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void fillforform(byte type, int personId)
        {
            this.BirthDesc.Enabled = type != 0;
            this.Birthdate.Enabled = type != 0;
            this.BirthLocationid.Enabled = type != 0;
            this.PersonFatherName.Enabled = type != 0;
            this.IdentityNumber.Visible = type != 0;
            this.PersonRegisterNumber.Enabled = !(personId == 10000500);

            if (type == 0)
            {
                this.PersonNationalCode.LabelText = "کد اقتصادی *";
                this.PersonRegisterNumber.LabelText = "نام مرکزیت *";
                this.PersonEconomicCode.LabelText = "شناسه ملی";
                this.RegisterLocationid.LabelText = "محل ثبت *";
            }
            else if (type == 1)
            {
                this.PersonNationalCode.LabelText = "کد ملی *";
                this.PersonRegisterNumber.LabelText = "عنوان شغلی *";
                this.PersonEconomicCode.LabelText = "کد ملی *";
                this.RegisterLocationid.LabelText = "محل صدور *";
            }
            else if (type == 2)
            {
                this.PersonNationalCode.LabelText = "کد اقتصادی دفتر";
                this.PersonRegisterNumber.LabelText = "عنوان شغل";
                this.PersonEconomicCode.LabelText = "کد ملی *";
                this.RegisterLocationid.LabelText = "محل صدور *";
            }

            // This block must follow the kind branches, because it overwrites labels they just
            // set.
            if (personId == 10000500)
            {
                this.PersonNationalCode.LabelText = "شناسه ملی";
                this.PersonEconomicCode.LabelText = "کد ملی";
                this.IdentityNumber.Visible = false;
                this.PersonRegisterNumber.LabelText = "کد اتباع";
                this.PersonRegisterNumber.Enabled = true;
                this.IsExemption5.Visible = true;
            }
            else
            {
                this.IsExemption5.Visible = false;
            }

            this.IsJuridical.Visible = type == 2;

            // The country box is shown only for kinds 0 and 2; its explanatory label always
            // follows its visibility.
            this.CountryLocationId.Visible = type == 0 || type == 2;
            this.CountryLabel.Visible = this.CountryLocationId.Visible;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool SaveChange()
        {
            int numbersms = 0;
            string Massege = "";

            // For a new record the key stays null; for an existing one the current key goes to the
            // lookup along with the two trimmed texts.
            System.Nullable<int> PersonID = null;
            if ((this.FFormStat != BaseF2.frmBasicSimple.TFormStat.fsNew))
            {
                PersonID = FOperationClass.GetKeyValue();
            }
            System.Data.DataTable PersonList = oPersonCompnay1.CheckPersonExists(FData.SessionId, this.PersonNationalCode.Text.Trim(), this.PersonFatherName.Text.Trim(), PersonID);
           

            // A null or empty result means no match, and the save continues without a prompt.
            if ((PersonList != null) && (PersonList.Rows.Count > 0))
            {
                // Only a Yes result goes on to save; any other result returns false without
                // calling base.SaveChange.
                if ((new FrmPersonDuplicate(this.FData, this.oPersonCompnay1)).ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }
            }
            bool Result = base.SaveChange();
            // Read after the base save, since the flag is taken from the bound object once the
            // save has run.
            bool IsInsertUpdate = this.oPersonCompnay.IsRelatedInsertUpdate;
            // The extra message appears only when the save succeeded and the related insert/update
            // flag is set; with either false, Massege stays empty and nothing is shown.
            if ((Result & IsInsertUpdate))
            {
                Massege = (Massege + "اطلاعات با موفقیت برای مرکز واسطه نیز ذخیره شد؛");
                numbersms = (numbersms + 1);
            }
            if ((Massege != ""))
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(Massege);
            }
            return Result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CommandBar1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Commands on CommandBar1 are told apart by Name; TafsiliAccount is handled by
            // CommandBar1_CommandClick_1 through the command manager.
            if ((e.Command.Name == "cmdCompContact"))
            {
                BelmeTra.frmComContact ContactCmp = new BelmeTra.frmComContact(this.FData, this.MainGrid.GetCurrentGridRow().Cells["PersonId"].Value, null, null, null, false, "", this.FFormInfo);
                // Reading Handle creates the new form's window handle, which is registered as
                // parent before Show.
                this.FData.SetParentForm(ContactCmp.Handle.ToInt32());
                ContactCmp.Show();
            }
            else if ((e.Command.Name == "cmdDependentPerson"))
            {
                // The unboxing cast needs PersonId in the current row to be a boxed int; DBNull or
                // another numeric type throws.
                BelmeTra.frmDependentPerson DependentPerson = new BelmeTra.frmDependentPerson(this.FData, ((int)(this.MainGrid.GetCurrentGridRow().Cells["PersonId"].Value)));
                this.FData.SetParentForm(DependentPerson.Handle.ToInt32());
                DependentPerson.Show();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            // Opens the contact form for the current row, passing that row's ContIdC as text and
            // true as the sixth argument, where the toolbar command passes null and false.
            BelmeTra.frmComContact DependentPerson = new BelmeTra.frmComContact(this.FData, this.MainGrid.GetCurrentGridRow().Cells["PersonId"].Value, null, null, this.MainGrid.GetCurrentGridRow().Cells["ContIdC"].Value.ToString(), true, "", this.FFormInfo);
            this.FData.SetParentForm(DependentPerson.Handle.ToInt32());
            DependentPerson.Show();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainGrid_CurrentRowChanged(System.Data.DataRow SelectedRow)
        {
            if ((SelectedRow == null))
            {
                return;
            }
            // Rows with no kind are skipped, so the detail controls keep their last layout.
            if (((SelectedRow[oPersonCompnay.TafsiliKindId.GridFieldName] == System.DBNull.Value)
                        || (SelectedRow[oPersonCompnay.TafsiliKindId.GridFieldName] == null)))
            {
                return;
            }
            // Direct unboxing casts: the kind column must hold a byte and the person type column
            // an int, or the cast throws.
            this.fillforform(((byte)(SelectedRow[oPersonCompnay.TafsiliKindId.GridFieldName])), ((int)(SelectedRow[oPersonCompnay.PersonTypeId.GridFieldName])));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchBoxPersonType_Selected(object sender, CustomControls.SearchFormOutputData 
            ASearchBoxSelectedData)
        {
            // An empty selection leaves the form unchanged.
            if ((ASearchBoxSelectedData.SelectRowCount == 0))
            {
                return;
            }
            // A missing kind defaults to 2, and Convert accepts any numeric column type. For
            // example a row with a DBNull kind and person type 10000500 calls fillforform(2,
            // 10000500).
            this.fillforform((((ASearchBoxSelectedData.SelectRow.Rows[0][oPersonCompnay.TafsiliKindId.GridFieldName] == System.DBNull.Value)
                        || (ASearchBoxSelectedData.SelectRow.Rows[0][oPersonCompnay.TafsiliKindId.GridFieldName] == null))
                        ? System.Convert.ToByte(2)
                        : System.Convert.ToByte(ASearchBoxSelectedData.SelectRow.Rows[0][oPersonCompnay.TafsiliKindId.GridFieldName])), System.Convert.ToInt32(ASearchBoxSelectedData.SelectRow.Rows[0][oPersonCompnay.PersonTypeId.GridFieldName]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Resets only when the base accepts new mode, and returns the base result either way.
            if (base.SetNewMode(IsResetBinding))
            {
                this.CountryLocationId.Visible = false;
                this.CountryLabel.Visible = false;
                for (int i = 0; i < this.PersonType.Items.Count; i++)
                {
                    // SetItemChecked raises ItemCheck, so unchecking items 0 and 1 also hides the
                    // customer and provider class boxes.
                    this.PersonType.SetItemChecked(i, false);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CommandBar1_CommandClick_1(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Raised by CommandManagerBaseMain, so it sees commands from every bar that manager
            // holds and acts only on the TafsiliAccount key.
            if ((e.Command.Key == "TafsiliAccount"))
            {
                int PersonTafsiliID = 0;
                // DBNull becomes an empty string, TryParse fails and leaves 0, so a row with no
                // tafsili shows the message and returns.
                int.TryParse(System.Convert.ToString(this.MainGrid.GetCurrentRow(false)["TafsiliId"]), out PersonTafsiliID);
                if ((PersonTafsiliID == 0))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("شخص دارای تفصیلی نمی باشد", false);
                    return;
                }
                BelmeTra.frmTafsiliAccount TafForm = new BelmeTra.frmTafsiliAccount(FData, PersonTafsiliID);
                this.FData.SetParentForm(TafForm.Handle.ToInt32());
                TafForm.Show();
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IsJuridical_CheckedChanged(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PersonType_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Index 0: Customer - Index 1: Provider
            if (e.Index == 0)
            {
                // ItemCheck fires before the item's state changes, so e.NewValue is read rather
                // than GetItemChecked.
                this.CustomerClassId.Visible = (e.NewValue == CheckState.Checked);
            }
            else if (e.Index == 1)
            {
                this.ProviderClassId.Visible = (e.NewValue == CheckState.Checked);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, never from the finalizer path.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout code that builds the controls, places them on the inherited panels between
        /// BeginInit/SuspendLayout and EndInit/ResumeLayout, and wires the grid, list, search-box
        /// and command events used above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerson));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            this.PersonType = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IsActive = new CustomControls.CustomCheckBox();
            this.SearchBoxPersonType = new CustomControls.SearchBox();
            this.PersonEconomicCode = new CustomControls.CustomEdit();
            this.PersonRegisterNumber = new CustomControls.CustomEdit();
            this.PersonTitle = new CustomControls.CustomEdit();
            this.PersonFatherName = new CustomControls.CustomEdit();
            this.PersonNationalCode = new CustomControls.CustomEdit();
            this.cmbPrintPersonDetails = new Janus.Windows.UI.CommandBars.UICommand("PersonDetails");
            this.cmbCustomerPreInvoice = new Janus.Windows.UI.CommandBars.UICommand("PersonDetails");
            this.CommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdPerson = new Janus.Windows.UI.CommandBars.UICommand("Person");
            this.cmdCompContact = new Janus.Windows.UI.CommandBars.UICommand("CompContact");
            this.RegisterLocationid = new CustomControls.SearchBox();
            this.BirthLocationid = new CustomControls.SearchBox();
            this.BirthDesc = new CustomControls.CustomEdit();
            this.Birthdate = new CustomControls.CustomMaskEdit();
            this.BarCodeCtr = new CustomControls.CustomEdit();
            this.IdentityNumber = new CustomControls.CustomEdit();
            this.IsJuridical = new CustomControls.CustomCheckBox();
            this.cmbCustomerPreInvoice1 = new Janus.Windows.UI.CommandBars.UICommand("PersonDetails");
            this.cmdDependentPerson = new Janus.Windows.UI.CommandBars.UICommand("DependentPerson");
            this.IsExemption5 = new CustomControls.CustomCheckBox();
            this.CountryLocationId = new CustomControls.SearchBox();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.CustomerClassId = new CustomControls.SearchBox();
            this.ProviderClassId = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(872, 205);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.ProviderClassId);
            this.pnlBaseControl.Controls.Add(this.CustomerClassId);
            this.pnlBaseControl.Controls.Add(this.CountryLabel);
            this.pnlBaseControl.Controls.Add(this.CountryLocationId);
            this.pnlBaseControl.Controls.Add(this.IsExemption5);
            this.pnlBaseControl.Controls.Add(this.IsJuridical);
            this.pnlBaseControl.Controls.Add(this.IdentityNumber);
            this.pnlBaseControl.Controls.Add(this.BarCodeCtr);
            this.pnlBaseControl.Controls.Add(this.Birthdate);
            this.pnlBaseControl.Controls.Add(this.BirthDesc);
            this.pnlBaseControl.Controls.Add(this.BirthLocationid);
            this.pnlBaseControl.Controls.Add(this.RegisterLocationid);
            this.pnlBaseControl.Controls.Add(this.PersonType);
            this.pnlBaseControl.Controls.Add(this.label6);
            this.pnlBaseControl.Controls.Add(this.IsActive);
            this.pnlBaseControl.Controls.Add(this.SearchBoxPersonType);
            this.pnlBaseControl.Controls.Add(this.PersonEconomicCode);
            this.pnlBaseControl.Controls.Add(this.PersonRegisterNumber);
            this.pnlBaseControl.Controls.Add(this.PersonTitle);
            this.pnlBaseControl.Controls.Add(this.PersonFatherName);
            this.pnlBaseControl.Controls.Add(this.PersonNationalCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(872, 205);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonNationalCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonFatherName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonTitle, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonRegisterNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonEconomicCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.SearchBoxPersonType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.IsActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.label6, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.PersonType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.RegisterLocationid, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BirthLocationid, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BirthDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.Birthdate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BarCodeCtr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.IdentityNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.IsJuridical, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.IsExemption5, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CountryLocationId, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CountryLabel, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CustomerClassId, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ProviderClassId, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 373);
            this.pnlBaseBottom.Size = new System.Drawing.Size(874, 230);
            // 
            // CommandManagerBaseMain
            // 
            this.CommandManagerBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmbPrintPersonDetails,
            this.cmbCustomerPreInvoice,
            this.cmbCustomerPreInvoice1});
            this.CommandManagerBaseMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBar1_CommandClick_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(807, 0);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(874, 345);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(874, 345);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(874, 313);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(874, 345);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-477, 5);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.toolBarBaseMain.Controls.Add(this.CommandBar1);
            this.toolBarBaseMain.Size = new System.Drawing.Size(874, 28);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarBaseSetting, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBar1, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarFromSetting, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.CommandBarBase, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.pictureBox1, 0);
            this.toolBarBaseMain.Controls.SetChildIndex(this.lblVoucherStatus, 0);
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
            // 
            // btnBaseDefualtReport
            // 
            this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDefualtReport.Image")));
            // 
            // btnBaseCrystalReport
            // 
            this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCrystalReport.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 647);
            this.sbBaseMain.Size = new System.Drawing.Size(874, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDependentPerson});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 377);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1758, 22);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1758, 49);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(874, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-1290, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1177, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-1095, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 603);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(874, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("5a2caaf8-5f60-4986-ac8c-714ceb35c5b2");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("cb845d37-fe3d-4fce-af4d-d8b79b7d949d");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5a2caaf8-5f60-4986-ac8c-714ceb35c5b2"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(874, 230), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("cb845d37-fe3d-4fce-af4d-d8b79b7d949d"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(874, 345), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2773f65c-b84e-4a0c-85c4-59a8e0b146f7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8a51000a-024b-4967-b907-42dbdc2f0be0"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("20d1aa0e-a463-49b2-bd76-48f9ed8788cc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // PersonType
            // 
            this.PersonType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonType.ColumnWidth = 80;
            this.PersonType.FormattingEnabled = true;
            this.PersonType.Items.AddRange(new object[] {
            "دریافت خدمت",
            "متقاضی",
            "ارائه دهنده",
            "خرید",
            "فروش"});
            this.PersonType.Location = new System.Drawing.Point(281, 8);
            this.PersonType.MultiColumn = true;
            this.PersonType.Name = "PersonType";
            this.PersonType.Size = new System.Drawing.Size(176, 68);
            this.PersonType.TabIndex = 7;
            this.PersonType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.PersonType_ItemCheck);
            this.PersonType.SelectedValueChanged += new System.EventHandler(this._PersonTypes_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.Location = new System.Drawing.Point(459, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 17);
            this.label6.TabIndex = 31;
            this.label6.Text = "نوع کاربری";
            // 
            // IsActive
            // 
            this.IsActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IsActive.Location = new System.Drawing.Point(387, 182);
            this.IsActive.Name = "IsActive";
            this.IsActive.Size = new System.Drawing.Size(70, 20);
            this.IsActive.TabIndex = 7;
            this.IsActive.Text = "فعال";
            this.IsActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // SearchBoxPersonType
            // 
            this.SearchBoxPersonType.AllowChangeHeight = false;
            this.SearchBoxPersonType.AllowOnlineSearch = true;
            this.SearchBoxPersonType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchBoxPersonType.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxPersonType.ColorScheme = null;
            this.SearchBoxPersonType.Desc1FieldName = "";
            this.SearchBoxPersonType.Desc1Value = "";
            this.SearchBoxPersonType.Desc1With = 173;
            this.SearchBoxPersonType.Desc2FieldName = "";
            this.SearchBoxPersonType.Desc2Value = "";
            this.SearchBoxPersonType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPersonType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPersonType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBoxPersonType.InfoColumnValue = null;
            this.SearchBoxPersonType.KeyFieldName = "";
            this.SearchBoxPersonType.KeyValue = 0;
            this.SearchBoxPersonType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBoxPersonType.LabelText = "نام و نام خانوادگی";
            this.SearchBoxPersonType.LabelVisable = true;
            this.SearchBoxPersonType.Location = new System.Drawing.Point(573, 8);
            this.SearchBoxPersonType.MethodGetData = null;
            this.SearchBoxPersonType.MultiSelect = false;
            this.SearchBoxPersonType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.SearchBoxPersonType.Name = "SearchBoxPersonType";
            this.SearchBoxPersonType.NewRecordClass = null;
            this.SearchBoxPersonType.RasSourceDate = null;
            this.SearchBoxPersonType.ReadOnly = false;
            this.SearchBoxPersonType.ReOpenDataTable = false;
            this.SearchBoxPersonType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxPersonType.SaveGridInfo = null;
            this.SearchBoxPersonType.ShowDesc2 = false;
            this.SearchBoxPersonType.ShowOpenFormButton = true;
            this.SearchBoxPersonType.ShowRasPanel = false;
            this.SearchBoxPersonType.Size = new System.Drawing.Size(193, 21);
            this.SearchBoxPersonType.SpecifySelectedRow = true;
            this.SearchBoxPersonType.TabIndex = 0;
            this.SearchBoxPersonType.Tag1 = null;
            this.SearchBoxPersonType.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBoxPersonType.TreeModeOption = treeModeOptionClass1;
            this.SearchBoxPersonType.VisualStyleManager = null;
            this.SearchBoxPersonType.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBoxPersonType_Selected);
            // 
            // PersonEconomicCode
            // 
            this.PersonEconomicCode.AcceptsReturn = true;
            this.PersonEconomicCode.AcceptsTab = true;
            this.PersonEconomicCode.AllowNegative = false;
            this.PersonEconomicCode.AllowNewline = true;
            this.PersonEconomicCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonEconomicCode.CanShowBigTextEdit = true;
            this.PersonEconomicCode.CanShowCalculate = false;
            this.PersonEconomicCode.DesignMode = CustomControls.Common.eDesignMode.English;
            this.PersonEconomicCode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.PersonEconomicCode.FloatCount = 4;
            this.PersonEconomicCode.Formul = "";
            this.PersonEconomicCode.IsCurency = false;
            this.PersonEconomicCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonEconomicCode.LabelText = "کد ملی *";
            this.PersonEconomicCode.LabelVisable = true;
            this.PersonEconomicCode.Location = new System.Drawing.Point(573, 155);
            this.PersonEconomicCode.Name = "PersonEconomicCode";
            this.PersonEconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonEconomicCode.Size = new System.Drawing.Size(194, 21);
            this.PersonEconomicCode.TabIndex = 6;
            this.PersonEconomicCode.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.PersonEconomicCode.Value = "";
            this.PersonEconomicCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // PersonRegisterNumber
            // 
            this.PersonRegisterNumber.AcceptsReturn = true;
            this.PersonRegisterNumber.AcceptsTab = true;
            this.PersonRegisterNumber.AllowNegative = false;
            this.PersonRegisterNumber.AllowNewline = true;
            this.PersonRegisterNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonRegisterNumber.CanShowBigTextEdit = true;
            this.PersonRegisterNumber.CanShowCalculate = false;
            this.PersonRegisterNumber.DesignMode = CustomControls.Common.eDesignMode.English;
            this.PersonRegisterNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.PersonRegisterNumber.FloatCount = 4;
            this.PersonRegisterNumber.Formul = "";
            this.PersonRegisterNumber.IsCurency = false;
            this.PersonRegisterNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonRegisterNumber.LabelText = "شماره ثبت *";
            this.PersonRegisterNumber.LabelVisable = true;
            this.PersonRegisterNumber.Location = new System.Drawing.Point(573, 130);
            this.PersonRegisterNumber.Name = "PersonRegisterNumber";
            this.PersonRegisterNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonRegisterNumber.Size = new System.Drawing.Size(193, 21);
            this.PersonRegisterNumber.TabIndex = 5;
            this.PersonRegisterNumber.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.PersonRegisterNumber.Value = "";
            this.PersonRegisterNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // PersonTitle
            // 
            this.PersonTitle.AcceptsReturn = true;
            this.PersonTitle.AcceptsTab = true;
            this.PersonTitle.AllowNegative = false;
            this.PersonTitle.AllowNewline = true;
            this.PersonTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonTitle.CanShowBigTextEdit = true;
            this.PersonTitle.CanShowCalculate = false;
            this.PersonTitle.DesignMode = CustomControls.Common.eDesignMode.English;
            this.PersonTitle.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.PersonTitle.FloatCount = 4;
            this.PersonTitle.Formul = "";
            this.PersonTitle.IsCurency = false;
            this.PersonTitle.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonTitle.LabelText = "عنوان مرکز *";
            this.PersonTitle.LabelVisable = true;
            this.PersonTitle.Location = new System.Drawing.Point(573, 57);
            this.PersonTitle.Name = "PersonTitle";
            this.PersonTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonTitle.Size = new System.Drawing.Size(193, 21);
            this.PersonTitle.TabIndex = 2;
            this.PersonTitle.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.PersonTitle.Value = "";
            this.PersonTitle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // PersonFatherName
            // 
            this.PersonFatherName.AcceptsReturn = true;
            this.PersonFatherName.AcceptsTab = true;
            this.PersonFatherName.AllowNegative = false;
            this.PersonFatherName.AllowNewline = true;
            this.PersonFatherName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonFatherName.CanShowBigTextEdit = true;
            this.PersonFatherName.CanShowCalculate = false;
            this.PersonFatherName.DesignMode = CustomControls.Common.eDesignMode.English;
            this.PersonFatherName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.PersonFatherName.FloatCount = 4;
            this.PersonFatherName.Formul = "";
            this.PersonFatherName.IsCurency = false;
            this.PersonFatherName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonFatherName.LabelText = "نام پدر";
            this.PersonFatherName.LabelVisable = true;
            this.PersonFatherName.Location = new System.Drawing.Point(573, 105);
            this.PersonFatherName.Name = "PersonFatherName";
            this.PersonFatherName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonFatherName.Size = new System.Drawing.Size(193, 21);
            this.PersonFatherName.TabIndex = 4;
            this.PersonFatherName.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.PersonFatherName.Value = "";
            this.PersonFatherName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // PersonNationalCode
            // 
            this.PersonNationalCode.AcceptsReturn = true;
            this.PersonNationalCode.AcceptsTab = true;
            this.PersonNationalCode.AllowNegative = false;
            this.PersonNationalCode.AllowNewline = true;
            this.PersonNationalCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonNationalCode.CanShowBigTextEdit = true;
            this.PersonNationalCode.CanShowCalculate = false;
            this.PersonNationalCode.DesignMode = CustomControls.Common.eDesignMode.English;
            this.PersonNationalCode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.PersonNationalCode.FloatCount = 4;
            this.PersonNationalCode.Formul = "";
            this.PersonNationalCode.IsCurency = false;
            this.PersonNationalCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonNationalCode.LabelText = "کد اقتصادی *";
            this.PersonNationalCode.LabelVisable = true;
            this.PersonNationalCode.Location = new System.Drawing.Point(573, 81);
            this.PersonNationalCode.Name = "PersonNationalCode";
            this.PersonNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNationalCode.Size = new System.Drawing.Size(193, 21);
            this.PersonNationalCode.TabIndex = 3;
            this.PersonNationalCode.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.PersonNationalCode.Value = "";
            this.PersonNationalCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // cmbPrintPersonDetails
            // 
            this.cmbPrintPersonDetails.Key = "cmdPrintPersonDetails";
            this.cmbPrintPersonDetails.Name = "cmbPrintPersonDetails";
            // 
            // cmbCustomerPreInvoice
            // 
            this.cmbCustomerPreInvoice.Key = "cmdPrintPersonDetails";
            this.cmbCustomerPreInvoice.Name = "cmbCustomerPreInvoice";
            // 
            // CommandBar1
            // 
            this.CommandBar1.CommandManager = this.CommandManagerBaseMain;
            this.CommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdPerson,
            this.cmdCompContact});
            this.CommandBar1.Key = "CommandBarlbl";
            this.CommandBar1.Location = new System.Drawing.Point(449, 0);
            this.CommandBar1.Name = "CommandBar1";
            this.CommandBar1.RowIndex = 0;
            this.CommandBar1.Size = new System.Drawing.Size(48, 28);
            this.CommandBar1.Text = "CommandBar1";
            this.CommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBar1_CommandClick);
            // 
            // cmdPerson
            // 
            this.cmdPerson.Image = ((System.Drawing.Image)(resources.GetObject("cmdPerson.Image")));
            this.cmdPerson.Key = "cmdPerson";
            this.cmdPerson.Name = "cmdPerson";
            // 
            // cmdCompContact
            // 
            this.cmdCompContact.Image = ((System.Drawing.Image)(resources.GetObject("cmdCompContact.Image")));
            this.cmdCompContact.Key = "cmdCompContact";
            this.cmdCompContact.Name = "cmdCompContact";
            // 
            // RegisterLocationid
            // 
            this.RegisterLocationid.AllowChangeHeight = false;
            this.RegisterLocationid.AllowOnlineSearch = true;
            this.RegisterLocationid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RegisterLocationid.BackColor = System.Drawing.Color.Transparent;
            this.RegisterLocationid.ColorScheme = null;
            this.RegisterLocationid.Desc1FieldName = "";
            this.RegisterLocationid.Desc1Value = "";
            this.RegisterLocationid.Desc1With = 154;
            this.RegisterLocationid.Desc2FieldName = "";
            this.RegisterLocationid.Desc2Value = "";
            this.RegisterLocationid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RegisterLocationid.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RegisterLocationid.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.RegisterLocationid.InfoColumnValue = null;
            this.RegisterLocationid.KeyFieldName = "";
            this.RegisterLocationid.KeyValue = 0;
            this.RegisterLocationid.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.RegisterLocationid.LabelText = "محل ثبت *";
            this.RegisterLocationid.LabelVisable = true;
            this.RegisterLocationid.Location = new System.Drawing.Point(281, 80);
            this.RegisterLocationid.MethodGetData = null;
            this.RegisterLocationid.MultiSelect = false;
            this.RegisterLocationid.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.RegisterLocationid.Name = "RegisterLocationid";
            this.RegisterLocationid.NewRecordClass = null;
            this.RegisterLocationid.RasSourceDate = null;
            this.RegisterLocationid.ReadOnly = false;
            this.RegisterLocationid.ReOpenDataTable = false;
            this.RegisterLocationid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegisterLocationid.SaveGridInfo = null;
            this.RegisterLocationid.ShowDesc2 = false;
            this.RegisterLocationid.ShowOpenFormButton = true;
            this.RegisterLocationid.ShowRasPanel = false;
            this.RegisterLocationid.Size = new System.Drawing.Size(174, 21);
            this.RegisterLocationid.SpecifySelectedRow = true;
            this.RegisterLocationid.TabIndex = 8;
            this.RegisterLocationid.Tag1 = null;
            this.RegisterLocationid.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.RegisterLocationid.TreeModeOption = treeModeOptionClass2;
            this.RegisterLocationid.VisualStyleManager = null;
            // 
            // BirthLocationid
            // 
            this.BirthLocationid.AllowChangeHeight = false;
            this.BirthLocationid.AllowOnlineSearch = true;
            this.BirthLocationid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BirthLocationid.BackColor = System.Drawing.Color.Transparent;
            this.BirthLocationid.ColorScheme = null;
            this.BirthLocationid.Desc1FieldName = "";
            this.BirthLocationid.Desc1Value = "";
            this.BirthLocationid.Desc1With = 154;
            this.BirthLocationid.Desc2FieldName = "";
            this.BirthLocationid.Desc2Value = "";
            this.BirthLocationid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BirthLocationid.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BirthLocationid.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.BirthLocationid.InfoColumnValue = null;
            this.BirthLocationid.KeyFieldName = "";
            this.BirthLocationid.KeyValue = 0;
            this.BirthLocationid.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BirthLocationid.LabelText = "محل تولد";
            this.BirthLocationid.LabelVisable = true;
            this.BirthLocationid.Location = new System.Drawing.Point(281, 105);
            this.BirthLocationid.MethodGetData = null;
            this.BirthLocationid.MultiSelect = false;
            this.BirthLocationid.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.BirthLocationid.Name = "BirthLocationid";
            this.BirthLocationid.NewRecordClass = null;
            this.BirthLocationid.RasSourceDate = null;
            this.BirthLocationid.ReadOnly = false;
            this.BirthLocationid.ReOpenDataTable = false;
            this.BirthLocationid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BirthLocationid.SaveGridInfo = null;
            this.BirthLocationid.ShowDesc2 = false;
            this.BirthLocationid.ShowOpenFormButton = true;
            this.BirthLocationid.ShowRasPanel = false;
            this.BirthLocationid.Size = new System.Drawing.Size(174, 21);
            this.BirthLocationid.SpecifySelectedRow = true;
            this.BirthLocationid.TabIndex = 9;
            this.BirthLocationid.Tag1 = null;
            this.BirthLocationid.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.BirthLocationid.TreeModeOption = treeModeOptionClass3;
            this.BirthLocationid.VisualStyleManager = null;
            // 
            // BirthDesc
            // 
            this.BirthDesc.AcceptsReturn = true;
            this.BirthDesc.AcceptsTab = true;
            this.BirthDesc.AllowNegative = false;
            this.BirthDesc.AllowNewline = true;
            this.BirthDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BirthDesc.CanShowBigTextEdit = true;
            this.BirthDesc.CanShowCalculate = false;
            this.BirthDesc.DesignMode = CustomControls.Common.eDesignMode.English;
            this.BirthDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.BirthDesc.FloatCount = 4;
            this.BirthDesc.Formul = "";
            this.BirthDesc.IsCurency = false;
            this.BirthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BirthDesc.LabelText = "توضیح تولد";
            this.BirthDesc.LabelVisable = true;
            this.BirthDesc.Location = new System.Drawing.Point(281, 130);
            this.BirthDesc.Name = "BirthDesc";
            this.BirthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BirthDesc.Size = new System.Drawing.Size(174, 21);
            this.BirthDesc.TabIndex = 10;
            this.BirthDesc.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.BirthDesc.Value = "";
            this.BirthDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // Birthdate
            // 
            this.Birthdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Birthdate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.OnlyShowView;
            this.Birthdate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.Birthdate.CalendarType = CustomControls.Common.eCalendarType.Persian;
            this.Birthdate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.Birthdate.FuncMiladyToShamsi = null;
            this.Birthdate.FuncShamsiToMiladi = null;
            this.Birthdate.GetDate = null;
            this.Birthdate.GetTime = null;
            this.Birthdate.HourLenght = 2;
            this.Birthdate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Birthdate.LabelText = "تاریخ تولد";
            this.Birthdate.LabelVisable = true;
            this.Birthdate.LinkMaskEdit = null;
            this.Birthdate.Location = new System.Drawing.Point(355, 155);
            this.Birthdate.Mask = "";
            this.Birthdate.Name = "Birthdate";
            this.Birthdate.ShowMonthButton = false;
            this.Birthdate.Size = new System.Drawing.Size(100, 21);
            this.Birthdate.TabIndex = 11;
            this.Birthdate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.Birthdate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // BarCodeCtr
            // 
            this.BarCodeCtr.AcceptsReturn = true;
            this.BarCodeCtr.AcceptsTab = true;
            this.BarCodeCtr.AllowNegative = false;
            this.BarCodeCtr.AllowNewline = true;
            this.BarCodeCtr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BarCodeCtr.CanShowBigTextEdit = true;
            this.BarCodeCtr.CanShowCalculate = false;
            this.BarCodeCtr.DesignMode = CustomControls.Common.eDesignMode.English;
            this.BarCodeCtr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.BarCodeCtr.FloatCount = 4;
            this.BarCodeCtr.Formul = "";
            this.BarCodeCtr.IsCurency = false;
            this.BarCodeCtr.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BarCodeCtr.LabelText = "کد مرکز";
            this.BarCodeCtr.LabelVisable = true;
            this.BarCodeCtr.Location = new System.Drawing.Point(574, 33);
            this.BarCodeCtr.Name = "BarCodeCtr";
            this.BarCodeCtr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BarCodeCtr.Size = new System.Drawing.Size(99, 21);
            this.BarCodeCtr.TabIndex = 1;
            this.BarCodeCtr.TextType = CustomControls.CustomEdit.eTextType.AllType;
            this.BarCodeCtr.Value = "";
            this.BarCodeCtr.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // IdentityNumber
            // 
            this.IdentityNumber.AcceptsReturn = true;
            this.IdentityNumber.AcceptsTab = true;
            this.IdentityNumber.AllowNegative = false;
            this.IdentityNumber.AllowNewline = true;
            this.IdentityNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IdentityNumber.CanShowBigTextEdit = true;
            this.IdentityNumber.CanShowCalculate = false;
            this.IdentityNumber.DesignMode = CustomControls.Common.eDesignMode.English;
            this.IdentityNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.IdentityNumber.FloatCount = 4;
            this.IdentityNumber.Formul = "";
            this.IdentityNumber.IsCurency = false;
            this.IdentityNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.IdentityNumber.LabelText = "شماره شناسنامه";
            this.IdentityNumber.LabelVisable = true;
            this.IdentityNumber.Location = new System.Drawing.Point(572, 181);
            this.IdentityNumber.Name = "IdentityNumber";
            this.IdentityNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IdentityNumber.Size = new System.Drawing.Size(194, 21);
            this.IdentityNumber.TabIndex = 32;
            this.IdentityNumber.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.IdentityNumber.Value = "";
            this.IdentityNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // IsJuridical
            // 
            this.IsJuridical.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IsJuridical.Location = new System.Drawing.Point(281, 182);
            this.IsJuridical.Name = "IsJuridical";
            this.IsJuridical.Size = new System.Drawing.Size(70, 20);
            this.IsJuridical.TabIndex = 33;
            this.IsJuridical.Text = "حقوقی";
            this.IsJuridical.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.IsJuridical.CheckedChanged += new System.EventHandler(this.IsJuridical_CheckedChanged);
            // 
            // cmbCustomerPreInvoice1
            // 
            this.cmbCustomerPreInvoice1.Key = "cmdPersonDetails";
            this.cmbCustomerPreInvoice1.Name = "cmbCustomerPreInvoice1";
            // 
            // cmdDependentPerson
            // 
            this.cmdDependentPerson.Key = "CmdDependentPerson";
            this.cmdDependentPerson.Name = "cmdDependentPerson";
            this.cmdDependentPerson.Text = "کارت های عضویت دسترسی";
            // 
            // IsExemption5
            // 
            this.IsExemption5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IsExemption5.Location = new System.Drawing.Point(197, 157);
            this.IsExemption5.Name = "IsExemption5";
            this.IsExemption5.Size = new System.Drawing.Size(154, 20);
            this.IsExemption5.TabIndex = 34;
            this.IsExemption5.Text = "معاف از مالیات 5 %";
            this.IsExemption5.Visible = false;
            this.IsExemption5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // CountryLocationId
            // 
            this.CountryLocationId.AllowChangeHeight = false;
            this.CountryLocationId.AllowOnlineSearch = true;
            this.CountryLocationId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CountryLocationId.BackColor = System.Drawing.Color.Transparent;
            this.CountryLocationId.ColorScheme = null;
            this.CountryLocationId.Desc1FieldName = "";
            this.CountryLocationId.Desc1Value = "";
            this.CountryLocationId.Desc1With = 42;
            this.CountryLocationId.Desc2FieldName = "";
            this.CountryLocationId.Desc2Value = "";
            this.CountryLocationId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountryLocationId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountryLocationId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.CountryLocationId.InfoColumnValue = null;
            this.CountryLocationId.KeyFieldName = "";
            this.CountryLocationId.KeyValue = 0;
            this.CountryLocationId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CountryLocationId.LabelText = "کشور تابعیت و محدوده مالی";
            this.CountryLocationId.LabelVisable = true;
            this.CountryLocationId.Location = new System.Drawing.Point(68, 81);
            this.CountryLocationId.MethodGetData = null;
            this.CountryLocationId.MultiSelect = false;
            this.CountryLocationId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.CountryLocationId.Name = "CountryLocationId";
            this.CountryLocationId.NewRecordClass = null;
            this.CountryLocationId.RasSourceDate = null;
            this.CountryLocationId.ReadOnly = false;
            this.CountryLocationId.ReOpenDataTable = false;
            this.CountryLocationId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CountryLocationId.SaveGridInfo = null;
            this.CountryLocationId.ShowDesc2 = false;
            this.CountryLocationId.ShowOpenFormButton = true;
            this.CountryLocationId.ShowRasPanel = false;
            this.CountryLocationId.Size = new System.Drawing.Size(62, 21);
            this.CountryLocationId.SpecifySelectedRow = true;
            this.CountryLocationId.TabIndex = 35;
            this.CountryLocationId.Tag1 = null;
            this.CountryLocationId.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.CountryLocationId.TreeModeOption = treeModeOptionClass4;
            this.CountryLocationId.Visible = false;
            this.CountryLocationId.VisualStyleManager = null;
            // 
            // CountryLabel
            // 
            this.CountryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CountryLabel.AutoSize = true;
            this.CountryLabel.ForeColor = System.Drawing.Color.Maroon;
            this.CountryLabel.Location = new System.Drawing.Point(68, 105);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(182, 13);
            this.CountryLabel.TabIndex = 36;
            this.CountryLabel.Text = "* توسط موتور حسابداری استفاده می گردد";
            this.CountryLabel.Visible = false;
            // 
            // CustomerClassId
            // 
            this.CustomerClassId.AllowChangeHeight = false;
            this.CustomerClassId.AllowOnlineSearch = true;
            this.CustomerClassId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CustomerClassId.BackColor = System.Drawing.Color.Transparent;
            this.CustomerClassId.ColorScheme = null;
            this.CustomerClassId.Desc1FieldName = null;
            this.CustomerClassId.Desc1Value = "";
            this.CustomerClassId.Desc1With = 110;
            this.CustomerClassId.Desc2FieldName = null;
            this.CustomerClassId.Desc2Value = "";
            this.CustomerClassId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomerClassId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomerClassId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.CustomerClassId.InfoColumnValue = null;
            this.CustomerClassId.KeyFieldName = null;
            this.CustomerClassId.KeyValue = null;
            this.CustomerClassId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomerClassId.LabelText = "طبقه مشتری";
            this.CustomerClassId.LabelVisable = true;
            this.CustomerClassId.Location = new System.Drawing.Point(53, 10);
            this.CustomerClassId.MethodGetData = null;
            this.CustomerClassId.MultiSelect = false;
            this.CustomerClassId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.CustomerClassId.Name = "CustomerClassId";
            this.CustomerClassId.NewRecordClass = null;
            this.CustomerClassId.RasSourceDate = null;
            this.CustomerClassId.ReadOnly = false;
            this.CustomerClassId.ReOpenDataTable = true;
            this.CustomerClassId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomerClassId.SaveGridInfo = null;
            this.CustomerClassId.ShowDesc2 = false;
            this.CustomerClassId.ShowOpenFormButton = false;
            this.CustomerClassId.ShowRasPanel = false;
            this.CustomerClassId.Size = new System.Drawing.Size(130, 21);
            this.CustomerClassId.SpecifySelectedRow = true;
            this.CustomerClassId.TabIndex = 37;
            this.CustomerClassId.Tag1 = null;
            this.CustomerClassId.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.CustomerClassId.TreeModeOption = treeModeOptionClass5;
            this.CustomerClassId.Visible = false;
            this.CustomerClassId.VisualStyleManager = null;
            // 
            // ProviderClassId
            // 
            this.ProviderClassId.AllowChangeHeight = false;
            this.ProviderClassId.AllowOnlineSearch = true;
            this.ProviderClassId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ProviderClassId.BackColor = System.Drawing.Color.Transparent;
            this.ProviderClassId.ColorScheme = null;
            this.ProviderClassId.Desc1FieldName = null;
            this.ProviderClassId.Desc1Value = "";
            this.ProviderClassId.Desc1With = 110;
            this.ProviderClassId.Desc2FieldName = null;
            this.ProviderClassId.Desc2Value = "";
            this.ProviderClassId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ProviderClassId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ProviderClassId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.ProviderClassId.InfoColumnValue = null;
            this.ProviderClassId.KeyFieldName = null;
            this.ProviderClassId.KeyValue = null;
            this.ProviderClassId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ProviderClassId.LabelText = "طبقه خدمات";
            this.ProviderClassId.LabelVisable = true;
            this.ProviderClassId.Location = new System.Drawing.Point(53, 37);
            this.ProviderClassId.MethodGetData = null;
            this.ProviderClassId.MultiSelect = false;
            this.ProviderClassId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowDescValue;
            this.ProviderClassId.Name = "ProviderClassId";
            this.ProviderClassId.NewRecordClass = null;
            this.ProviderClassId.RasSourceDate = null;
            this.ProviderClassId.ReadOnly = false;
            this.ProviderClassId.ReOpenDataTable = true;
            this.ProviderClassId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProviderClassId.SaveGridInfo = null;
            this.ProviderClassId.ShowDesc2 = false;
            this.ProviderClassId.ShowOpenFormButton = false;
            this.ProviderClassId.ShowRasPanel = false;
            this.ProviderClassId.Size = new System.Drawing.Size(130, 21);
            this.ProviderClassId.SpecifySelectedRow = true;
            this.ProviderClassId.TabIndex = 38;
            this.ProviderClassId.Tag1 = null;
            this.ProviderClassId.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.ProviderClassId.TreeModeOption = treeModeOptionClass6;
            this.ProviderClassId.Visible = false;
            this.ProviderClassId.VisualStyleManager = null;
            // 
            // frmPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 670);
            this.Name = "frmPerson";
            this.Text = "مرکزیت";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A control that is never shown, existing only to expose the checked list as one bindable
        /// string property.
        /// </summary>
        private class PersonTypesControl : System.Windows.Forms.Control
        {
            private System.Windows.Forms.CheckedListBox PersonType;
            public string PersonTypesValue
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The leading ";" gives every number a delimiter on both sides. For example,
                    // with items 0 and 2 checked the result is ";1;3;", and with none checked it
                    // is ";".
                    string val = ";";
                    for (int Index = 0; (Index < PersonType.Items.Count); Index = (Index + 1))
                    {
                        if (PersonType.GetItemChecked(Index))
                        {
                            val = (val + ((Index + 1).ToString() + ";"));
                        }
                    }
                    return val;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    // Numbers are 1-based, so item Index-1 is checked when ";Index;" appears. Full
                    // delimiters stop ";12;" from matching 1 or 2. A null value unchecks every
                    // item, and numbers beyond the item count are ignored.
                    for (int Index = 1; (Index <= PersonType.Items.Count); Index = (Index + 1))
                    {
                        PersonType.SetItemChecked((Index - 1), ((value != null)
                                        && value.Contains((";" + (Index.ToString() + ";")))));
                    }
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PersonTypesControl(System.Windows.Forms.CheckedListBox PersonType)
            {
                // Holds the form's own list, so reads and writes act directly on the visible
                // control.
                this.PersonType = PersonType;
            }
        }
    }
}
