/*
 * Extends frmSaleMarketer without new behaviour: each constructor forwards its arguments to the
 * matching base constructor (the parameterless one implicitly), then builds the designer
 * components container.
 */
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using Janus.Windows.GridEX;

namespace SaleF
{
    public partial class frmSaleMarketer_SaleMan : SaleF.frmSaleMarketer
    {
        public frmSaleMarketer_SaleMan()
        {
            InitializeComponent();
        }
        public frmSaleMarketer_SaleMan(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitializeComponent();
        }
        public frmSaleMarketer_SaleMan(TData AData)
            : base(AData)
        {
            InitializeComponent();
        }


    }
}
