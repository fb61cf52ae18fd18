using System;
using System.ComponentModel;

namespace CustomControls
{
    /// <summary>
    /// کلاس دسترسی کاربر به گزارشات و فرمول های پیش فرض موجود در گرید
    /// </summary>
    [TypeConverter(typeof(UserAccessObjectConverter))]
    public class UserAccess
    {
        /// <summary>
        /// Raised from each setter so the owning grid can apply the new access value as soon as it
        /// changes.
        /// </summary>
        internal delegate void OnChangePropertyValue(object sender, ChangePropertyValueEventArgs e);
        internal event OnChangePropertyValue ChangePropertyValue;


        /// <summary>
        /// All three access flags start true, matching the DefaultValue attributes, so the designer
        /// serializes only values switched off.
        /// </summary>
        private bool _report = true; //گزارشات
        private bool _export =  true; //اکسل
        private bool _totalRow =  true; // نوار جمع

        /// <summary>
        /// کلاس دسترسی
        /// </summary>
        public UserAccess()
        {
        }


        /// <summary>
        /// دسترسی به گزارشات پیش فرض و گزارشات کریستال
        /// </summary>
        [DefaultValue(true)]
        [Description("دسترسی به گزارشات پیش فرض و گزارشات کریستال")]
        public bool Report
        {
            get
            {
                return _report;
            }
            set
            {
                // The field is stored before the event fires, so a handler reading the property
                // sees the new value.
                _report = value;
                // The event fires on every assignment, even when the value is unchanged; handlers
                // must tolerate repeats.
                if (ChangePropertyValue != null)
                    ChangePropertyValue(this,
                        new ChangePropertyValueEventArgs(ChangePropertyValueEventArgs.ePropName.Report, value, typeof(bool)));
            }
        }


        /// <summary>
        /// دسترسی برای ارسال اطلاعات گرید به فرمت های دیگر
        /// </summary>
        [DefaultValue(true)]
        [Description("دسترسی برای ارسال اطلاعات گرید به فرمت های دیگر")]
        public bool Export
        {
            get
            {
                return _export;
            }
            set
            {
                _export = value;
                if (ChangePropertyValue != null)
                    ChangePropertyValue(this, new ChangePropertyValueEventArgs(ChangePropertyValueEventArgs.ePropName.Export, value, typeof(bool)));
            }
        }


        /// <summary>
        ///  دسترسی برای نمایش نوار جمع
        /// </summary>
        [DefaultValue(true)]
        [Description("دسترسی برای نمایش نوار جمع")]
        public bool TotalRow
        {
            get
            {
                return _totalRow;
            }
            set
            {
                _totalRow = value;
                if (ChangePropertyValue != null)
                    ChangePropertyValue(this, new ChangePropertyValueEventArgs(ChangePropertyValueEventArgs.ePropName.TotalRow, value, typeof(bool)));
            }
        }
    }


    /// <summary>
    /// کلاس آرگیومنت رویداد به روز رسانی خاصیت های دسترسی
    /// </summary>
    internal class ChangePropertyValueEventArgs : EventArgs
    {
        /// <summary>
        /// One member per access property; a new UserAccess property needs its own member here so
        /// handlers can tell it apart.
        /// </summary>
        internal enum ePropName
        {
            Report,
            Export,
            TotalRow,
        }

        /// <summary>
        /// PropValue is passed boxed with PropType so one handler signature serves every property.
        /// </summary>
        internal ChangePropertyValueEventArgs(ePropName propName, object propValue, Type propType)
        {
            this.PropType = propType;
            this.PropName = propName;
            this.PropValue = propValue;
        }

        /// <summary>
        /// نام خاصیت
        /// </summary>
        internal ePropName PropName { get; private set; }

        /// <summary>
        /// مقدار خاصیت
        /// </summary>
        internal object PropValue { get; private set; }

        /// <summary>
        /// نوع خاصیت
        /// </summary>
        internal Type PropType { get; private set; }


    }

    /// <summary>
    /// کلاس نمایش اینفو کاربر 
    /// </summary>
    public class UserAccessObjectConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture,
            object value, Type destinationType)
        {
            // The property grid shows this fixed text instead of the type name, while the base
            // ExpandableObjectConverter still lists Report, Export and TotalRow as children.
            if (destinationType == typeof(string))
            {
                return "{ Grid User access }";
            }
            return base.ConvertTo(context, culture,
                value, destinationType);
        }

    }
}
