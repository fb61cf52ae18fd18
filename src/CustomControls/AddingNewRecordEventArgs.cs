/*
 * Event data for a new record: RefreshData defaults to false, InsertedId to zero, and
 * NewRecordClass holds any object.
 */
using System;

namespace CustomControls
{
    public class AddingNewRecordEventArgs : EventArgs
    {
        public AddingNewRecordEventArgs()
        {
            RefreshData = false;
            InsertedId = 0;
        }
        public bool RefreshData { get; set; }
        public int InsertedId { get; set; }
        public object NewRecordClass;
    }
}
