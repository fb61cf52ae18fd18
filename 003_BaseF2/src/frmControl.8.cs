namespace BaseF2
{
    public partial class frmControl
    {
        #region DesignerControls
        private Janus.Windows.EditControls.UIButton btnRefresh;
        private CustomControls.CustomCheckBox chkNewReportList;
        private Janus.Windows.Ribbon.ButtonCommand cmdArchive;
        private Janus.Windows.Ribbon.ButtonCommand cmdBackColor;
        private Janus.Windows.Ribbon.ButtonCommand cmdBoardHistory;
        private Janus.Windows.Ribbon.ButtonCommand cmdCeremony;
        private Janus.Windows.Ribbon.ButtonCommand cmdConditionalBelowMinimum;
        private Janus.Windows.Ribbon.ButtonCommand cmdDelayApproval;
        private Janus.Windows.Ribbon.ButtonCommand cmdDelayCompilation;
        private Janus.Windows.Ribbon.ButtonCommand cmdExcel;
        private Janus.Windows.Ribbon.ButtonCommand cmdMaxSessionLength;
        private Janus.Windows.Ribbon.ButtonCommand cmdNewList;
        private Janus.Windows.Ribbon.ButtonCommand cmdNoReply;
        private Janus.Windows.Ribbon.ButtonCommand cmdNoReplyIncident;
        private Janus.Windows.Ribbon.ButtonCommand cmdPrint;
        private Janus.Windows.Ribbon.ButtonCommand cmdQuantityQuality;
        private Janus.Windows.Ribbon.ButtonCommand cmdRalbeto;
        private Janus.Windows.Ribbon.ButtonCommand cmdRestoreBelowMinimum;
        private Janus.Windows.Ribbon.ButtonCommand cmdTools;
        private Janus.Windows.Ribbon.Gallery galReportHeaders;
        private CustomControls.CustomGrid gridDetail;
        private Janus.Windows.Ribbon.RibbonGroup grpActions;
        private Janus.Windows.Ribbon.RibbonGroup grpClipboard;
        private Janus.Windows.Ribbon.RibbonGroup grpList;
        private Janus.Windows.Ribbon.RibbonGroup grpShipping;
        private Janus.Windows.Ribbon.RibbonGroup grpSupport;
        private Janus.Windows.UI.Dock.UIPanel pnlReportType;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlReportTypeContainer;
        private Janus.Windows.EditControls.UIRadioButton rdoAll;
        private Janus.Windows.EditControls.UIRadioButton rdoDetailed;
        private Janus.Windows.EditControls.UIRadioButton rdoGeneral;
        private Janus.Windows.EditControls.UIRadioButton rdoStatistical;
        private CustomControls.SearchBox sbReview;
        private Janus.Windows.Ribbon.RibbonTab tabHome;
        #endregion
    }
}
