/*
 * Event data that carries the rows being selected, plus a NewValue list that starts empty for
 * handlers to fill with Data entries, each pairing two description strings with a key of any type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CustomControls {
    public class SelectingEventArgs : EventArgs {
        public SelectingEventArgs(List<DataRow> selectRows) {
            NewValue = new List<Data>();
            // The list reference is stored as given, so a null argument leaves SelectRows null.
            SelectRows = selectRows;
        }
        public List<Data> NewValue { get; set; }
        public List<DataRow> SelectRows { get; set; }
        public class Data {
            public Data(string desc1Value, string desc2Value, object keyValue) {
                Desc1Value = desc1Value;
                Desc2Value = desc2Value;
                KeyValue = keyValue;
            }
            public string Desc1Value { get; set; }
            public string Desc2Value { get; set; }
            public object KeyValue { get; set; }
        }
    }
}
