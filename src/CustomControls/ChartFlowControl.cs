using System.Collections.Generic;
using System.Linq;

namespace CustomControls
{
    /// <summary>
    /// Checks that a flow chart page is complete before it is saved: every shape is joined to
    /// another, and every line joins two shapes of the page.
    /// </summary>
    public class ChartFlowControl
    {
        readonly ChartFlowPage _page;

        public ChartFlowControl(ChartFlowPage page)
        {
            _page = page;
        }

        /// <summary>
        /// Adds one message per fault to errors; true when there is none.
        /// </summary>
        public bool Control(ref List<string> errors)
        {
            if (_page == null)
            {
                errors.Add("صفحه ای برای فلوچارت انتخاب نشده است");
                return false;
            }
            List<CommonShape> shapes = _page.Controls.OfType<CommonShape>().ToList();
            foreach (CommonShape shape in shapes.Where(s => !_page._lstRelationInfo.Any(r => r.Shape1 == s || r.Shape2 == s)))
                errors.Add("«" + shape.TitleText + "» به هیچ مرحله ای وصل نشده است");
            foreach (RelationInfo relation in _page._lstRelationInfo.Where(r => !shapes.Contains(r.Shape1) || !shapes.Contains(r.Shape2)))
                errors.Add("خط " + relation.Id + " دو مرحله از این صفحه را به هم وصل نمی کند");
            return errors.Count == 0;
        }
    }
}
