using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A frmBasicSimple form as the program opens it (frmRalbetoTemplate, from a base form that
    /// the main window opened with the user's rights): its rows, a refused empty required field, and
    /// insert, edit and delete through its tool bar, as a user types and clicks.
    /// </summary>
    public class BasicSimpleFormTests
    {

        [Fact]
        public void FormLoadsInsertsEditsDeletesAndRefusesAnEmptyRequiredField()
        {
            Ui.Run(7, "BaseF2.FrmBackup", (data, parent, boxes) =>
            {
                using (var form = new frmRalbetoTemplate(data, data.GetFormInfo().FormId, ""))
                {
                    int other = new Random().Next(1000, 1000000);
                    string[] Templates(int FormId) => Ui.Rows(data, "SELECT TemplateName FROM SysRalbetoTemplate WHERE FormID = " + FormId + " ORDER BY RalbetoTemplateId");
                    Ui.Query(data, "DELETE FROM SysRalbetoTemplate WHERE FormID = 7; INSERT INTO SysRalbetoTemplate (FormID, TemplateName) VALUES (7, N'seed'); INSERT INTO SysRalbetoTemplate (FormID, TemplateName) VALUES (" + other + ", N'other')");
                    // As the base form's template command opens it.
                    data.SetParentForm(form.Handle.ToInt32());
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtTemplateText", "hello");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Single(boxes);
                    Assert.Equal(new[] { "seed" }, Templates(7));

                    Ui.Type(form, "txtTemplateName", "new");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "seed", "new" }, Templates(7));

                    Ui.Type(form, "txtTemplateName", "edited");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "seed", "edited" }, Templates(7));

                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(new[] { "seed" }, Templates(7));
                    Assert.Equal(new[] { "other" }, Templates(other));
                    // The refusal of the empty name, then the delete's confirmation.
                    Assert.Equal(2, boxes.Count);
                    form.Close();
                }
            });
        }

        [Fact]
        public void ACopyConfirmedWithYesIsSavedAsANewRow()
        {
            Ui.Run(7, "BaseF2.FrmBackup", (data, parent, boxes) =>
            {
                using (var form = new frmRalbetoTemplate(data, data.GetFormInfo().FormId, ""))
                {
                    Ui.Query(data, "DELETE FROM SysRalbetoTemplate WHERE FormID = 7; INSERT INTO SysRalbetoTemplate (FormID, TemplateName) VALUES (7, N'seed')");
                    data.SetParentForm(form.Handle.ToInt32());
                    form.Show();
                    Application.DoEvents();
                    // The copy's confirmation is answered with its first button (yes); the copy, renamed, is saved as a new row.
                    Ui.Click(form, "btnCopy");
                    Ui.Type(form, "txtTemplateName", "copy");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "seed", "copy" }, Ui.Rows(data, "SELECT TemplateName FROM SysRalbetoTemplate WHERE FormID = 7 ORDER BY RalbetoTemplateId"));
                    Assert.Single(boxes);
                    form.Close();
                }
            });
        }
    }
}
