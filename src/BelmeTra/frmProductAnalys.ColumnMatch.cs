/*
 * Two checks tell whether a grid column is bound to a particular formula field. Each compares the
 * column's DataMember with that field's GridFieldName, ignoring case through ToLower.
 */
namespace BelmeTra {
using System;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseF2;
using System.Data.SqlClient;
using DataApp;
using System.Data.Sql;
using BaseOperationClass;
using WelreVel;
using Janus.Windows.GridEX;
using System.Windows.Forms.VisualStyles;
using CustomControls.Common;
using System.Drawing.Drawing2D;

    public partial class frmProductAnalys : BaseF2.frmBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsServiceGoodsDescColumn(Janus.Windows.GridEX.GridEXColumn column)
        {
            // A column with a null DataMember throws here instead of returning false.
            return column.DataMember.ToLower() == _PFormula.ServiceGoodsDesc.GridFieldName.ToLower();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsProductPartDescColumn(Janus.Windows.GridEX.GridEXColumn column)
        {
            return column.DataMember.ToLower() == formulaParts.ProductPartDesc.GridFieldName.ToLower();
        }
    }
}
