/*
 * Reports two counts by calling delegates passed in at construction, so each read returns the
 * owner's current value rather than a stored copy. The converter lets property grids expand the
 * object.
 */
using System;
using System.ComponentModel;
using CustomControls.Common;

namespace CustomControls
{
    [TypeConverter(typeof(MyExpandableObjectConverter))]
    public class Count
    {
        Func<int> _ManualItemCoun;
        Func<int> _ItemPermanentCount;
        public Count(Func<int> manualItemCount, Func<int> itemPermanentCount)
        {
            _ManualItemCoun = manualItemCount;
            _ItemPermanentCount = itemPermanentCount;
        }
        public int ManualItemCount { get { return _ManualItemCoun(); } }
        public int ItemPermanentCount { get { return _ItemPermanentCount(); } }
        /// <summary>
        /// Calls both delegates again on each read; for example, 3 manual items and 2 permanent
        /// items give 5.
        /// </summary>
        public int All { get { return _ManualItemCoun() + _ItemPermanentCount(); } }
    }
}
