/*
 * Describes chart series as settings plus a two-column table, and turns each one into a series on
 * a CustomChart's main chart. cSeries holds the settings, and cSeriesCollection reacts to list
 * events. Adding an item first runs OnValidate, which checks the table. OnInsertComplete then
 * builds a Series, applies its options, fills points row by row and appends it to the chart. Grid,
 * 3D, margin and direction options set the chart's first chart area, which all series share, so
 * the last inserted series that sets an option decides it.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Janus.Windows.GridEX;
using Janus.Windows.UI;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using CustomControls.Common;
using Types;

namespace CustomControls
{
    /// <summary>
    /// Settings for one series; each nullable option is applied only when it has a value, otherwise
    /// the chart keeps its current setting.
    /// </summary>
    public class cSeries
    {
        /// <summary>
        /// Column 0 gives each point's axis label and column 1 its value; validation requires a
        /// non-null table with at least two columns.
        /// </summary>
        public DataTable DataSource { get; set; }
        public string LegendCaption { get; set; }
        public string ChartTitle { get; set; }
        public eChartType ChartType { get; set; }
        public int? ChartColor { get; set; }
        public bool? HorLine { get; set; }
        public bool? VerLine { get; set; }
        public bool? ShowMargine { get; set; }
        public bool? LeftToRight { get; set; }
        public bool? ShowValue { get; set; }
        public bool? Show3D { get; set; }
    }
    public class cSeriesCollection : System.Collections.CollectionBase
    {
        System.Windows.Forms.DataVisualization.Charting.Chart _chart;
        CustomChart _customChart;
        public cSeriesCollection(CustomChart customChart)
        {
            // Keeps both the inner chart, where series are added, and the control, whose
            // chart-type selector is updated on each insert.
            _chart = customChart.mainChart;
            _customChart = customChart;
        }
        public void Add(cSeries cseries)
        {
            this.List.Add(cseries);
        }
        protected override void OnClearComplete()
        {
            // Emptying the list also removes every series from the chart so the two stay in step.
            _chart.Series.Clear();
            base.OnClearComplete();
        }
        protected override void OnInsertComplete(int index, object value)
        {
            Series Series = new Series();
            var c = value as cSeries;
            Series.LegendText = c.LegendCaption == null ? "" : c.LegendCaption;
            Series.CustomProperties = "DrawingStyle=Cylinder, DrawSideBySide=True , PointWidth=0.4";
            Series.IsValueShownAsLabel = false;
            Series.MarkerStyle = MarkerStyle.Circle;
            Series.MarkerSize = 8;
            Series.MarkerColor = Series.Color;
            Series.MarkerBorderColor = Series.Color;
            Series.MarkerBorderWidth = 1;
            Series.Tag= value;
            // ChartColor is cast straight to ChartColorPalette, so it must hold a value of that
            // enum.
            if (c.ChartColor.HasValue)
            {
                Series.Palette = (ChartColorPalette)c.ChartColor.Value;
            }
            if (c.HorLine.HasValue)
            {
                // True draws the horizontal grid at width 1; false sets width 0, which hides it.
                _chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = c.HorLine.ToBoolDBNULL(false)?1:0;
            }
            if (c.VerLine.HasValue)
            {
                _chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = c.VerLine.ToBoolDBNULL(false) ? 1 : 0;
            }
            if (c.ShowValue.HasValue)
            {
                Series.IsValueShownAsLabel = c.ShowValue.ToBoolDBNULL(false);
            }
            if (c.Show3D.HasValue)
            {
                _chart.ChartAreas[0].Area3DStyle.Enable3D = c.Show3D.ToBoolDBNULL(false);
            }
            if (c.ShowMargine.HasValue)
            {
                _chart.ChartAreas[0].AxisX.IsMarginVisible = c.ShowMargine.ToBoolDBNULL(false);
            }
            if (c.LeftToRight.HasValue)
            {
                // LeftToRight false is shown by reversing the X axis.
                _chart.ChartAreas[0].AxisX.IsReversed = !c.LeftToRight.ToBoolDBNULL(false);
            }
            // The chart type is mapped by numeric value, so eChartType members must line up with
            // SeriesChartType values; for example, eChartType value 10 becomes SeriesChartType
            // value 10.
            var chartTypeIndex = (int)Enum.ToObject(typeof(eChartType), c.ChartType);
            Series.ChartType = (SeriesChartType)Enum.ToObject(typeof(SeriesChartType), chartTypeIndex);
            // Keeps the control's chart-type selector showing this series' type.
            _customChart.SetCboxChartType(c.ChartType);
            using (DataTableReader MsDr = new DataTableReader(c.DataSource))
            {
                while (MsDr.Read())
                {
                    // A null value adds a point at 0 marked empty, so the chart shows a gap rather
                    // than a zero, while the label still comes from column 0.
                    bool isNullValue = MsDr.IsDBNull(1);
                    DataPoint point = Series.Points.Add(new double[] { isNullValue ? 0d : Convert.ToDouble(MsDr[1]) });
                    point.AxisLabel = Convert.ToString(MsDr[0]);
                    point.IsEmpty = isNullValue;
                }
            }
            // The series joins the chart only after all its points are added.
            _chart.Series.Add(Series);
            base.OnInsertComplete(index, value);
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
        }
        protected override void OnValidate(object value)
        {
            // Runs before insertion, so an invalid item throws CustomException and never reaches
            // the list or the chart.
            if (!(value is cSeries)) throw new CustomException("The Type Must Be cSeries");
            if ((value as cSeries).DataSource == null) throw new CustomException("The DataSource Property is Null");
            DataTable c = (value as cSeries).DataSource;
            if (c.Columns.Count < 2) throw new CustomException("The table must has at least two columns");
            if (new Type[] { typeof(string), typeof(bool) }.Contains(c.Columns[1].DataType)) throw new CustomException("The second column of DataSource property must be numeric");
            base.OnValidate(value);
        }
    }
}
