#region Using Directives

using System;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Design;

#endregion

namespace CustomControls
{
    public partial class EditableColumnItem
    {
        /// <summary>
        /// Initializes a new instance of the EditableColumnItem class.
        /// </summary>
        public EditableColumnItem()
        {
        }


        #region Overrides


        #endregion


        #region Public Members


        /// <summary>
        /// عنوان ستون
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// نام ستون ویرایشی
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// نوع ستون ویرایشی
        /// </summary>
        public eColumnType ColumnType { get; set; }

        /// <summary>
        /// مقادیر ستون در صورت از جنس ComboBox یا DropDownList بودن ستون
        /// </summary>
        public GridEXValueListItemCollection EditValueList { get; set; }


        /// <summary>
        /// پهنای ستون
        /// </summary>
        public Int32 Width { get; set; }

        /// <summary>
        /// نوع ستون
        /// </summary>
        public enum eColumnType
        {
            /// <summary>
            /// Add maps each member to a grid column/edit type pair; OnSet handles only the first
            /// three.
            /// </summary>
            CheckBox,
            ComboBox,
            DropDownList,
            Currency,
            Text,
            Check, Combobox, CreateValueList, DropDown, Editable_Amount, LongOrInt, NumberTextBox, TextBox, check
        }

        #endregion
    }
}
