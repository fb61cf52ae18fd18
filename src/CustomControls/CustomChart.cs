/*
 * Wraps a single chart in a right-to-left user control with a docked settings panel. The settings
 * controls change the chart's one area, its one legend, or every series present at that moment.
 * The constructor must build the controls before any styling, because each configure step indexes
 * ChartAreas[0] and Legends[0]. SetCboxChartType and SetCboxChartColor change combo text without
 * re-running the series handlers. Printing serializes the chart into a throwaway copy, renders
 * that copy to an image and draws it on one landscape page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace CustomControls
{
    /// <summary>
    /// Every control field is created in InitializeComponent. The public properties below hand out
    /// the controls themselves, so code that changes them outside this class runs the same handlers
    /// a user click would.
    /// </summary>
    public class CustomChart : UserControl
    {
        private cSeriesCollection _item;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.UI.Dock.UIPanel pnlControl;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlControlContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlChartControl;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlChartContainer;
        /// <summary>
        /// Internal, so other code in the same assembly can reach the chart. Everything here reads
        /// its area and legend by index 0, because InitializeComponent adds exactly one of each.
        /// </summary>
        internal System.Windows.Forms.DataVisualization.Charting.Chart mainChart;
        private CustomComboBox cboxColor;
        private CustomComboBox cboxChartType;
        private CustomCheckBox chkshowGridLine_V;
        private CustomCheckBox chkshowGridLine_H;
        private CustomCheckBox chkShowXMargin;
        private CustomCheckBox chkShow3D;
        private CustomCheckBox chkShowLegend;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the strings 100 down to 10 in steps of 10, read as percentages.
        /// udColWidth_ValueChanged divides the chosen value by 100 to get a PointWidth fraction.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.ValueListUpDown udColWidth;
        private CustomCheckBox chkShowAmount;
        private CustomCheckBox chkLeftToRight;
        /// <summary>
        /// Opened only by mainChart_MouseClick. It is created with the components container, so
        /// Dispose releases it.
        /// </summary>
        private Janus.Windows.Ribbon.RibbonContextMenu mainMenu;
        private Janus.Windows.EditControls.UIButton btnPrint;

        /// <summary>
        /// A call with no arguments binds here rather than to the optional-parameter overload,
        /// because C# prefers a candidate that needs no default values. It forwards false, so the
        /// settings panel stays shown.
        /// </summary>
        public CustomChart()
            : this(false)
        { }
        /// <summary>
        /// SetDefault true leaves only the chart on screen. See SetpnlChartControl for what else it
        /// changes.
        /// </summary>
        public CustomChart(bool SetDefault=false)
        {
            // Controls, the single chart area and the single legend must exist before anything
            // below indexes ChartAreas[0] or Legends[0].
            this.InitializeComponent();
            ConfigureChart();               //General Chart
            ConfigureLegend();              //Main Legend
            ConfigureChartArea();           //Main ChartArea
            configureControl();             //Control
            if (SetDefault)
                SetpnlChartControl();
        }

        /// <summary>
        /// This hides the settings panel entirely. It also fixes the type to Column without
        /// touching existing series, and turns the legend off.
        /// </summary>
        private void SetpnlChartControl()
        {
            pnlChartControl.Visible = false;
            pnlChartControl.Width = 0;
            SetCboxChartType(Common.eChartType.Column);
            mainChart.Legends[0].Enabled = false;
        }

        /// <summary>
        /// Created on first access, so every caller shares one collection bound to this chart.
        /// </summary>
        public cSeriesCollection Item
        {
            get
            {
                // Lazy creation. Reading Item twice returns the same instance.
                if (_item == null)
                {
                    _item = new cSeriesCollection(this);
                }
                return _item;
            }
        }
        /// <summary>
        /// Returns the combo, not a value. Changing its selection from outside retypes every
        /// current series through cboxChartType_SelectedIndexChanged, unlike SetCboxChartType.
        /// </summary>
        public CustomComboBox ChartType
        {
            get { return cboxChartType; }
        }
        /// <summary>
        /// Changing this combo's selection from outside recolours every current series, unlike
        /// SetCboxChartColor, which changes only the text.
        /// </summary>
        public CustomComboBox ColorType
        {
            get { return cboxColor; }
        }
        public CustomCheckBox HorLine
        {
            get { return chkshowGridLine_H; }
        }
        public CustomCheckBox VerLine
        {
            get { return chkshowGridLine_V; }
        }
        public CustomCheckBox ShowMargine
        {
            get { return chkShowXMargin; }
        }
        public CustomCheckBox LeftToRight
        {
            get { return chkLeftToRight; }
        }
        public CustomCheckBox ShowValue
        {
            get { return chkShowAmount; }
        }
        public CustomCheckBox Show3D
        {
            get { return chkShow3D; }
        }
        private void ConfigureChart()
        {
            // This gradient, AliceBlue at the top to WhiteSmoke at the bottom, replaces the
            // Transparent back color set in InitializeComponent.
            this.mainChart.BackColor = Color.AliceBlue;
            this.mainChart.BackSecondaryColor = Color.WhiteSmoke;
            this.mainChart.BackGradientStyle = GradientStyle.TopBottom;

            // The handler is attached here rather than in InitializeComponent. ConfigureChart runs
            // once per constructor, so it is attached once.
            this.mainChart.MouseClick += new MouseEventHandler(mainChart_MouseClick);
        }

        /// <summary>
        /// Only the right button opens the context menu, which is placed at the click point
        /// converted to screen coordinates.
        /// </summary>
        private void mainChart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var p = PointToScreen(new System.Drawing.Point(e.X, e.Y));
                mainMenu.Show(p);
            }
        }

        private void ConfigureLegend()
        {
            this.mainChart.Legends[0].BorderDashStyle = ChartDashStyle.Solid;
            this.mainChart.Legends[0].BackColor = Color.Transparent;
            this.mainChart.Legends[0].BorderColor = Color.Silver;
            this.mainChart.Legends[0].BorderWidth = 1;
            this.mainChart.Legends[0].BorderDashStyle = ChartDashStyle.Solid;
            this.mainChart.Legends[0].ShadowOffset = 2;
            // Legend entries stack vertically on the right. The print copy moves them to a bottom
            // row instead.
            this.mainChart.Legends[0].Docking = Docking.Right;
            this.mainChart.Legends[0].LegendStyle = LegendStyle.Column;
            this.mainChart.Legends[0].Font = new System.Drawing.Font("Tahoma", 9);
        }
        private void ConfigureChartArea()
        {
            this.mainChart.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
            this.mainChart.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;

            // Lets the user click inside the area to place cursor lines on both axes. The lines
            // are drawn in maroon.
            this.mainChart.ChartAreas[0].CursorX.IsUserEnabled = true;
            this.mainChart.ChartAreas[0].CursorY.IsUserEnabled = true;
            this.mainChart.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.Maroon;
            this.mainChart.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.Maroon;

            // Starts true to match chkShowXMargin, which starts checked, so the box and the axis
            // agree before any click.
            this.mainChart.ChartAreas[0].AxisX.IsMarginVisible = true;

            this.mainChart.ChartAreas[0].BorderDashStyle = ChartDashStyle.Solid;
            this.mainChart.ChartAreas[0].BorderColor = System.Drawing.Color.LightGray;
            this.mainChart.ChartAreas[0].BorderWidth = 1;

            this.mainChart.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;

            // Gives the 3D walls no thickness when chkShow3D turns 3D on.
            this.mainChart.ChartAreas[0].Area3DStyle.WallWidth = 0;
            // The axis starts reversed to suit the right-to-left control. This matches
            // chkLeftToRight starting unchecked, since its handler sets IsReversed to the opposite
            // of Checked.
            this.mainChart.ChartAreas[0].AxisX.IsReversed = true;
            // Axes[0] is the X axis and Axes[1] the Y axis.
            this.mainChart.ChartAreas[0].Axes[0].MajorGrid.LineColor = System.Drawing.Color.Silver;
            this.mainChart.ChartAreas[0].Axes[1].MajorGrid.LineColor = System.Drawing.Color.Silver;

            // Lets the chart vary the number of X intervals as the area is resized, instead of
            // keeping a fixed count.
            this.mainChart.ChartAreas[0].Axes[0].IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.mainChart.ChartAreas[0].Axes[0].LabelStyle.Font = new System.Drawing.Font("Tahoma", 9);
            this.mainChart.ChartAreas[0].Axes[1].LabelStyle.Font = new System.Drawing.Font("Tahoma", 9);
            // The |= keeps any fit styles already set and adds the 30, 45 and 90 degree label
            // angles.
            this.mainChart.ChartAreas[0].Axes[0].LabelAutoFitStyle |= LabelAutoFitStyles.LabelsAngleStep30 |
                                                                        LabelAutoFitStyles.LabelsAngleStep45 |
                                                                        LabelAutoFitStyles.LabelsAngleStep90;
            // Staggered labels alternate between two rows. TruncatedLabels lets long text be cut
            // when it still does not fit after the angle steps above.
            this.mainChart.ChartAreas[0].Axes[0].LabelStyle.IsStaggered = true;
            this.mainChart.ChartAreas[0].Axes[0].LabelStyle.TruncatedLabels = true;

            // Keeps X and Y label text at one size when auto-fit shrinks either axis's labels.
            this.mainChart.ChartAreas[0].IsSameFontSizeForAllAxes = true;
        }

        public void SetMaximumY(double MaximumAxisY)
        {
            // Fixes the top of the Y axis. Assigning double.NaN returns it to automatic scaling.
            mainChart.ChartAreas[0].AxisY.Maximum = MaximumAxisY;
        }
        private void configureControl()
        {
            // Binding the name lists can raise SelectedIndexChanged. At construction no series
            // exist yet, so nothing is changed.
            this.cboxChartType.DataSource = Enum.GetNames(typeof(SeriesChartType));
            this.cboxColor.DataSource = Enum.GetNames(typeof(ChartColorPalette));
            // Index 6 in the list (100 down to 10) is 40, so columns start at PointWidth 0.4.
            this.udColWidth.SelectedIndex = 6;
        }
        #region Control Events
        /// <summary>
        /// Enum.Parse throws ArgumentException when Text is not a SeriesChartType name. The list
        /// comes from Enum.GetNames in configureControl, so any entry picked from it parses.
        /// </summary>
        private void cboxChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only series present now take the new type. Series added later keep their own type.
            foreach (Series serie in mainChart.Series)
            {
                serie.ChartType =
                    (SeriesChartType)Enum.Parse(typeof(SeriesChartType), this.cboxChartType.Text);
            }
        }
        /// <summary>
        /// One palette is applied to every current series. Enum.Parse relies on the list holding
        /// ChartColorPalette names, as configureControl binds them.
        /// </summary>
        private void cboxColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Series serie in mainChart.Series)
            {
                serie.Palette =
                    (ChartColorPalette)Enum.Parse(typeof(ChartColorPalette), this.cboxColor.Text);
            }
        }

        private void showGridLine_H_CheckedChanged(object sender, EventArgs e)
        {
            // A width of 0 hides the grid, and 1 restores the width set in ConfigureChartArea. The
            // grid checkboxes start checked to match.
            mainChart.ChartAreas[0].AxisY.MajorGrid.LineWidth = chkshowGridLine_H.Checked ? 1 : 0;
        }

        /// <summary>
        /// Vertical grid lines belong to the X axis grid, which is why the vertical box drives
        /// AxisX and the horizontal box drives AxisY.
        /// </summary>
        private void chkshowGridLine_V_CheckedChanged(object sender, EventArgs e)
        {
            mainChart.ChartAreas[0].AxisX.MajorGrid.LineWidth = chkshowGridLine_V.Checked ? 1 : 0;
        }

        private void chkShowXMargin_CheckedChanged(object sender, EventArgs e)
        {
            mainChart.ChartAreas[0].AxisX.IsMarginVisible = chkShowXMargin.Checked;
        }
        /// <summary>
        /// The sender is chkShow3D, the only control wired to this handler in InitializeComponent.
        /// </summary>
        private void chkShow3D_CheckedChanged(object sender, EventArgs e)
        {
            mainChart.ChartAreas[0].Area3DStyle.Enable3D = (sender as CustomCheckBox).Checked;
        }

        /// <summary>
        /// The value is the list item's string, such as "40", converted to decimal. Every current
        /// series is edited separately, so each keeps its own other custom properties.
        /// </summary>
        private void udColWidth_ValueChanged(object sender, EventArgs e)
        {
            decimal width = Convert.ToDecimal(udColWidth.Value);
            foreach (var serie in mainChart.Series)
            {
                // CustomProperties is a comma-separated "Name=Value" list. Only the PointWidth
                // entry is replaced or appended; other entries are kept as they are.
                List<string> customproerties = serie.CustomProperties.Split(',').ToList();
                // Takes the first entry that contains the text anywhere. For example,
                // "DrawingStyle=Cylinder,PointWidth=0.8" with 50 chosen becomes
                // "DrawingStyle=Cylinder,PointWidth=0.5".
                var exitproeprties = customproerties.Where(a => a.Contains("PointWidth")).FirstOrDefault();
                if (exitproeprties != null)
                {
                    // The list values are percentages, and PointWidth takes a fraction: a choice
                    // of 60 writes "PointWidth=0.6".
                    customproerties[customproerties.IndexOf(exitproeprties)] = "PointWidth=" + (width / 100).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    if (customproerties == null)
                        customproerties = new List<string>();
                    customproerties.Add("PointWidth=" + (width / 100).ToString(CultureInfo.InvariantCulture));
                }
                // Rejoins the entries with commas in their original order, the appended one last.
                serie.CustomProperties = string.Join(",", customproerties.ToArray());
            }
        }

        public void SetCboxChartType(Common.eChartType chartType)
        {
            // The handler is detached so that setting the text does not re-apply the chart type to
            // every series. The finally block reattaches it even if the assignment throws.
            this.cboxChartType.SelectedIndexChanged -= new EventHandler(this.cboxChartType_SelectedIndexChanged);
            try
            {
                // The eChartType name becomes the combo text, so it needs to match a
                // SeriesChartType name in the list to select an entry.
                this.cboxChartType.Text = Enum.GetName(typeof(Common.eChartType), chartType);
            }
            finally
            {
                cboxChartType.SelectedIndexChanged += new EventHandler(cboxChartType_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Follows the same detach, set and reattach pattern as SetCboxChartType, so series
        /// palettes stay as they are. The name comes from ChartColorPalette, the same enum that
        /// fills the list.
        /// </summary>
        public void SetCboxChartColor(ChartColorPalette chartcolor)
        {
            this.cboxColor.SelectedIndexChanged -= new EventHandler(this.cboxColor_SelectedIndexChanged);
            try
            {
                this.cboxColor.Text = Enum.GetName(typeof(ChartColorPalette), chartcolor);
            }
            finally
            {
                cboxColor.SelectedIndexChanged += new EventHandler(cboxColor_SelectedIndexChanged);

            }
        }


        private void chkLeftToRight_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means left to right, so the X axis is reversed only while unchecked.
            mainChart.ChartAreas[0].AxisX.IsReversed = !(sender as CustomCheckBox).Checked;

        }

        /// <summary>
        /// Only series present now change. A series added later keeps its own IsValueShownAsLabel
        /// until the box is toggled again.
        /// </summary>
        private void chkShowAmount_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Series serie in mainChart.Series)
            {
                serie.IsValueShownAsLabel = (sender as CustomCheckBox).Checked;
            }
        }



        #endregion

        private void dropDownCommand1_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {

        }

        /// <summary>
        /// Each click builds a new preview dialog and document. The margins are in hundredths of an
        /// inch, so 40 is 0.4 inch at top and bottom.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var prv = new PrintPreviewDialog();
            var pr = new PrintDocument();
            prv.WindowState = FormWindowState.Maximized;
            pr.DefaultPageSettings.Margins.Bottom = 40;
            pr.DefaultPageSettings.Margins.Top = 40;
            pr.DefaultPageSettings.Landscape = true;
            prv.Document = pr;
            // Each page renders a fresh copy of the chart: saving mainChart and loading it into a
            // new Chart lets the print-only styling below (white back, emboss border, bottom
            // legend) apply without touching the on-screen chart.
            pr.PrintPage += (sender_, e_) =>
            {
                using (var ms = new MemoryStream())
                {
                    mainChart.Serializer.Save(ms);
                    // Rewinds after Save. Without this, Load would start reading at the end of the
                    // stream.
                    ms.Position = 0;
                    // The off-screen 1100 by 600 form is the parent the copy fills through Dock
                    // Fill, which sets the size SaveImage renders at. The form is never shown.
                    using (var f = new Form())
                    {
                        f.Width = 1100;
                        f.Height = 600;
                        using (var cht = new Chart())
                        {
                            cht.Serializer.Load(ms);
                            cht.Dock = DockStyle.Fill;
                            cht.BackColor = Color.White;
                            cht.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
                            cht.IsSoftShadows = true;
                            cht.BorderColor = Color.Silver;
                            cht.BorderDashStyle = ChartDashStyle.Solid;
                            cht.BorderWidth = 2;
                            // A serialized chart without legends skips the legend restyling
                            // instead of throwing on Legends[0].
                            if (cht.Legends.Count > 0)
                            {
                                cht.Legends[0].Docking = Docking.Bottom;
                                cht.Legends[0].LegendStyle = LegendStyle.Row;
                            }
                            f.Controls.Add(cht);
                            using (MemoryStream m = new MemoryStream())
                            {
                                // The copy is drawn to a PNG in memory, and that bitmap is then
                                // drawn onto the page graphics. The chart itself never paints to
                                // the printer.
                                cht.SaveImage(m, System.Drawing.Imaging.ImageFormat.Png);
                                m.Position = 0;
                                using (var img = Image.FromStream(m))
                                {
                                    // The page is landscape, so the paper's portrait height is the
                                    // printable width across. With a height of 1100 and an image
                                    // 1000 wide, xp is 100 and the image is centred at 50 from the
                                    // left, 200 from the top.
                                    int wdt = pr.DefaultPageSettings.PaperSize.Height;
                                    int xp;
                                    xp = wdt - img.Width;
                                    // The top offset stays at 200 whatever the image height is.
                                    // Only the left offset is centred.
                                    var rect = new Rectangle(new Point(xp / 2, 200), new Size(img.Width, img.Height));
                                    e_.Graphics.DrawImage(img, rect);
                                }
                            }
                        }
                    }
                }
            };
            // Show is non-modal, so this returns while the preview stays open. Pages render when
            // the preview asks for them.
            prv.Show();

        }

        /// <summary>
        /// SetpnlChartControl also disables the legend but leaves this box checked. The box and the
        /// legend can therefore disagree until it is toggled.
        /// </summary>
        private void chkShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            mainChart.Legends[0].Enabled = chkShowLegend.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the panel manager and the context menu, so they are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, adds one ChartArea and one Legend, and docks the settings panel on
        /// the right at 192 wide beside a fill panel. It also wires every settings handler before
        /// configureControl binds the combo lists. The grid, margin and legend boxes start checked,
        /// and the left-to-right, 3D and value boxes start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.mainChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.pnlChartControl = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlChartContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkShowAmount = new CustomCheckBox();
            this.chkLeftToRight = new CustomCheckBox();
            this.udColWidth = new Janus.Windows.GridEX.EditControls.ValueListUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.chkShow3D = new CustomCheckBox();
            this.chkShowLegend = new CustomCheckBox();
            this.chkShowXMargin = new CustomCheckBox();
            this.chkshowGridLine_V = new CustomCheckBox();
            this.chkshowGridLine_H = new CustomCheckBox();
            this.cboxColor = new CustomComboBox();
            this.cboxChartType = new CustomComboBox();
            this.pnlControl = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlControlContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.mainMenu = new Janus.Windows.Ribbon.RibbonContextMenu(this.components);
            this.btnPrint = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChartControl)).BeginInit();
            this.pnlChartControl.SuspendLayout();
            this.pnlChartContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainChart
            // 
            this.mainChart.BackColor = System.Drawing.Color.Transparent;
            this.mainChart.BorderSkin.BackColor = System.Drawing.Color.Gainsboro;
            this.mainChart.BorderSkin.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
            this.mainChart.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "ChartArea1";
            this.mainChart.ChartAreas.Add(chartArea1);
            this.mainChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.mainChart.Legends.Add(legend1);
            this.mainChart.Location = new System.Drawing.Point(3, 3);
            this.mainChart.Name = "mainChart";
            this.mainChart.Size = new System.Drawing.Size(597, 397);
            this.mainChart.TabIndex = 0;
            this.mainChart.Text = "chart1";
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.pnlChartControl.Id = new System.Guid("d23cebc9-526e-4c85-9c11-ef545f04205c");
            this.uiPanelManager1.Panels.Add(this.pnlChartControl);
            this.pnlControl.Id = new System.Guid("3f8f016d-384d-436b-89af-e94a151b3ccc");
            this.uiPanelManager1.Panels.Add(this.pnlControl);
            // 
            // Design Time Panel Info
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("d23cebc9-526e-4c85-9c11-ef545f04205c"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(192, 397), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("3f8f016d-384d-436b-89af-e94a151b3ccc"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(597, 397), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("d23cebc9-526e-4c85-9c11-ef545f04205c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("3f8f016d-384d-436b-89af-e94a151b3ccc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // pnlChartControl
            // 
            this.pnlChartControl.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChartControl.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChartControl.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
            this.pnlChartControl.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChartControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlChartControl.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlChartControl.InnerContainer = this.pnlChartContainer;
            this.pnlChartControl.Location = new System.Drawing.Point(600, 3);
            this.pnlChartControl.Name = "pnlChartControl";
            this.pnlChartControl.Size = new System.Drawing.Size(192, 397);
            this.pnlChartControl.TabIndex = 4;
            this.pnlChartControl.Text = "تنظیمات نمودار";
            // 
            // pnlChartContainer
            // 
            this.pnlChartContainer.Controls.Add(this.btnPrint);
            this.pnlChartContainer.Controls.Add(this.chkShowAmount);
            this.pnlChartContainer.Controls.Add(this.chkLeftToRight);
            this.pnlChartContainer.Controls.Add(this.udColWidth);
            this.pnlChartContainer.Controls.Add(this.label1);
            this.pnlChartContainer.Controls.Add(this.chkShow3D);
            this.pnlChartContainer.Controls.Add(this.chkShowLegend);
            this.pnlChartContainer.Controls.Add(this.chkShowXMargin);
            this.pnlChartContainer.Controls.Add(this.chkshowGridLine_V);
            this.pnlChartContainer.Controls.Add(this.chkshowGridLine_H);
            this.pnlChartContainer.Controls.Add(this.cboxColor);
            this.pnlChartContainer.Controls.Add(this.cboxChartType);
            this.pnlChartContainer.Location = new System.Drawing.Point(5, 23);
            this.pnlChartContainer.Name = "pnlChartContainer";
            this.pnlChartContainer.Size = new System.Drawing.Size(186, 373);
            this.pnlChartContainer.TabIndex = 0;
            // 
            // chkShowAmount
            // 
            this.chkShowAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAmount.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAmount.Location = new System.Drawing.Point(23, 146);
            this.chkShowAmount.Name = "chkShowAmount";
            this.chkShowAmount.Size = new System.Drawing.Size(154, 16);
            this.chkShowAmount.TabIndex = 12;
            this.chkShowAmount.Text = "نمایش مقادیر در نمودار";
            this.chkShowAmount.CheckedChanged += new System.EventHandler(this.chkShowAmount_CheckedChanged);
            // 
            // chkLeftToRight
            // 
            this.chkLeftToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLeftToRight.BackColor = System.Drawing.Color.Transparent;
            this.chkLeftToRight.Location = new System.Drawing.Point(23, 130);
            this.chkLeftToRight.Name = "chkLeftToRight";
            this.chkLeftToRight.Size = new System.Drawing.Size(154, 16);
            this.chkLeftToRight.TabIndex = 11;
            this.chkLeftToRight.Text = "چپ به راست";
            this.chkLeftToRight.CheckedChanged += new System.EventHandler(this.chkLeftToRight_CheckedChanged);
            // 
            // udColWidth
            // 
            this.udColWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udColWidth.Location = new System.Drawing.Point(58, 55);
            this.udColWidth.Name = "udColWidth";
            this.udColWidth.Size = new System.Drawing.Size(58, 21);
            this.udColWidth.TabIndex = 10;
            this.udColWidth.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Horizontal;
            this.udColWidth.ValueList.AddRange(new Janus.Windows.GridEX.GridEXValueListItem[] {
            new Janus.Windows.GridEX.GridEXValueListItem("100", "100"),
            new Janus.Windows.GridEX.GridEXValueListItem("90", "90"),
            new Janus.Windows.GridEX.GridEXValueListItem("80", "80"),
            new Janus.Windows.GridEX.GridEXValueListItem("70", "70"),
            new Janus.Windows.GridEX.GridEXValueListItem("60", "60"),
            new Janus.Windows.GridEX.GridEXValueListItem("50", "50"),
            new Janus.Windows.GridEX.GridEXValueListItem("40", "40"),
            new Janus.Windows.GridEX.GridEXValueListItem("30", "30"),
            new Janus.Windows.GridEX.GridEXValueListItem("20", "20"),
            new Janus.Windows.GridEX.GridEXValueListItem("10", "10")});
            this.udColWidth.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.udColWidth.ValueChanged += new System.EventHandler(this.udColWidth_ValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(117, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "عرض ستونها";
            // 
            // chkShow3D
            // 
            this.chkShow3D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShow3D.BackColor = System.Drawing.Color.Transparent;
            this.chkShow3D.Location = new System.Drawing.Point(87, 165);
            this.chkShow3D.Name = "chkShow3D";
            this.chkShow3D.Size = new System.Drawing.Size(90, 16);
            this.chkShow3D.TabIndex = 7;
            this.chkShow3D.Text = "نمایش 3 بعدی";
            this.chkShow3D.CheckedChanged += new System.EventHandler(this.chkShow3D_CheckedChanged);
            // 
            // chkShowLegend
            // 
            this.chkShowLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowLegend.BackColor = System.Drawing.Color.Transparent;
            this.chkShowLegend.Checked = true;
            this.chkShowLegend.Location = new System.Drawing.Point(87, 183);
            this.chkShowLegend.Name = "chkShowLegend";
            this.chkShowLegend.Size = new System.Drawing.Size(90, 16);
            this.chkShowLegend.TabIndex = 8;
            this.chkShowLegend.Text = "نمایش راهنما";
            this.chkShowLegend.CheckedChanged += new System.EventHandler(this.chkShowLegend_CheckedChanged);
            // 
            // chkShowXMargin
            // 
            this.chkShowXMargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowXMargin.BackColor = System.Drawing.Color.Transparent;
            this.chkShowXMargin.Checked = true;
            this.chkShowXMargin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowXMargin.Location = new System.Drawing.Point(23, 113);
            this.chkShowXMargin.Name = "chkShowXMargin";
            this.chkShowXMargin.Size = new System.Drawing.Size(154, 16);
            this.chkShowXMargin.TabIndex = 5;
            this.chkShowXMargin.Text = "نمایش فاصله کناری";
            this.chkShowXMargin.CheckedChanged += new System.EventHandler(this.chkShowXMargin_CheckedChanged);
            // 
            // chkshowGridLine_V
            // 
            this.chkshowGridLine_V.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkshowGridLine_V.BackColor = System.Drawing.Color.Transparent;
            this.chkshowGridLine_V.Checked = true;
            this.chkshowGridLine_V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkshowGridLine_V.Location = new System.Drawing.Point(23, 97);
            this.chkshowGridLine_V.Name = "chkshowGridLine_V";
            this.chkshowGridLine_V.Size = new System.Drawing.Size(154, 16);
            this.chkshowGridLine_V.TabIndex = 4;
            this.chkshowGridLine_V.Text = "نمایش خطوط راهنمای عمودی";
            this.chkshowGridLine_V.CheckedChanged += new System.EventHandler(this.chkshowGridLine_V_CheckedChanged);
            // 
            // chkshowGridLine_H
            // 
            this.chkshowGridLine_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkshowGridLine_H.BackColor = System.Drawing.Color.Transparent;
            this.chkshowGridLine_H.Checked = true;
            this.chkshowGridLine_H.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkshowGridLine_H.Location = new System.Drawing.Point(29, 81);
            this.chkshowGridLine_H.Name = "chkshowGridLine_H";
            this.chkshowGridLine_H.Size = new System.Drawing.Size(148, 16);
            this.chkshowGridLine_H.TabIndex = 3;
            this.chkshowGridLine_H.Text = "نمایش خطوط راهنمای افقی";
            this.chkshowGridLine_H.CheckedChanged += new System.EventHandler(this.showGridLine_H_CheckedChanged);
            // 
            // cboxColor
            // 
            this.cboxColor.AllowChangeItem = true;
            this.cboxColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxColor.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboxColor.LabelPosition = Common.eLabelPosition.Right;
            this.cboxColor.LabelText = "رنگبندی";
            this.cboxColor.LabelVisable = true;
            this.cboxColor.Location = new System.Drawing.Point(9, 30);
            this.cboxColor.Name = "cboxColor";
            this.cboxColor.Size = new System.Drawing.Size(108, 21);
            this.cboxColor.TabIndex = 2;
            this.cboxColor.Text = "customComboBox2";
            this.cboxColor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboxColor.SelectedIndexChanged += new System.EventHandler(this.cboxColor_SelectedIndexChanged);
            // 
            // cboxChartType
            // 
            this.cboxChartType.AllowChangeItem = true;
            this.cboxChartType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxChartType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboxChartType.LabelPosition = Common.eLabelPosition.Right;
            this.cboxChartType.LabelText = "نمودار";
            this.cboxChartType.LabelVisable = true;
            this.cboxChartType.Location = new System.Drawing.Point(9, 6);
            this.cboxChartType.Name = "cboxChartType";
            this.cboxChartType.Size = new System.Drawing.Size(108, 21);
            this.cboxChartType.TabIndex = 0;
            this.cboxChartType.Text = "customComboBox1";
            this.cboxChartType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboxChartType.SelectedIndexChanged += new System.EventHandler(this.cboxChartType_SelectedIndexChanged);
            // 
            // pnlControl
            // 
            this.pnlControl.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlControl.InnerContainer = this.pnlControlContainer;
            this.pnlControl.Location = new System.Drawing.Point(3, 3);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(597, 397);
            this.pnlControl.TabIndex = 4;
            this.pnlControl.Text = "Panel 0";
            // 
            // pnlControlContainer
            // 
            this.pnlControlContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlControlContainer.Name = "pnlControlContainer";
            this.pnlControlContainer.Size = new System.Drawing.Size(595, 373);
            this.pnlControlContainer.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.Name = "mainMenu";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(108, 346);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // CustomChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainChart);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnlChartControl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(0, 240);
            this.Name = "CustomChart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(795, 403);
            ((System.ComponentModel.ISupportInitialize)(this.mainChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChartControl)).EndInit();
            this.pnlChartControl.ResumeLayout(false);
            this.pnlChartContainer.ResumeLayout(false);
            this.pnlChartContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
