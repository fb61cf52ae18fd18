using System;

namespace CustomControls
{
    /// <summary>
    /// تعریف کامبوباکس شخصی جهت استفاده در قالب بندی تنظیمات زبان
    /// و فونت
    /// </summary>
    public class CustomCheckedComboBox : Janus.Windows.GridEX.EditControls.CheckedComboBox
    {
        #region بازنویسی سازنده ها  ی سفارشی
        public CustomCheckedComboBox()
            : base()
        {
            // Persian captions for the OK and Cancel buttons of the drop-down.
            this.ButtonOKText = "تائید";
            this.ButtonCancelText = "انصراف";
        }
        #endregion

        #region متد های خصوصی کنترل
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                //تنظیم فونت بندی
                System.Drawing.Font fnt = new System.Drawing.Font(base.Parent.Font.Name, base.Parent.Font.Size);
                this.Font = fnt;
            }
            // The font is set before the base handler runs.
            base.OnParentChanged(e);
        }
        #endregion
    }
}
