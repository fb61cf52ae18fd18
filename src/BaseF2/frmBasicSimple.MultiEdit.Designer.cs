namespace BaseF2
{
    partial class frmBasicSimple
    {
        /// <summary>The group edit command (btnMultiEdit), on the settings bar as the base's other commands, whose click that bar's handler takes.</summary>
        private void InitializeMultiEdit()
        {
            this.btnMultiEdit = new Janus.Windows.UI.CommandBars.UICommand("btnMultiEdit");
            this.CommandBarFromSetting.Commands.Add(this.btnMultiEdit);
            this.btnMultiEdit.Key = "btnMultiEdit";
            this.btnMultiEdit.Name = "btnMultiEdit";
            this.btnMultiEdit.Text = "ویرایش گروهی";
            this.btnMultiEdit.ToolTipText = "ویرایش گروهی";
        }
    }
}
