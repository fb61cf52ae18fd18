using System.Collections.Generic;
using System.Linq;
using DataApp;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The forms of the basic information part (BelmeTra) that another part's form opens.</summary>
    public class BelmeTraOpenersTests
    {
        /// <summary>
        /// A session's report, from the sessions form opened for that session as a session's alarm opens it
        /// (its form id with the session as header: its report command shows then): the process brought to the
        /// session with its sub-process, and its move; the process of no session is left out.
        /// </summary>
        [Fact]
        public void SessionReportShowsItsProcessesAndTheirMoves()
        {
            string person = Ui.Rows(Db.Connect(), "SELECT PersonId FROM PersonCompnay WHERE PersonCode = N'1002'")[0];
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes, "UPDATE SyUser SET PersonId = " + person + " WHERE SyUserId = 1; DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant; DELETE FROM AutoProccessSession; DELETE FROM AutoProccessFlow;"
                + " DELETE FROM AutoProccess; INSERT INTO AutoProccess (ProccessDesc) VALUES (N'درخواست'), (N'دیگر');"
                + " INSERT INTO AutoProccess (FatherId, ProccessDesc) SELECT ProccessId, N'پاسخ' FROM AutoProccess WHERE ProccessDesc = N'درخواست';"
                + " INSERT INTO AutoProccessFlow (ProccessId, FlowDate) SELECT ProccessId, '1405/01/01' FROM AutoProccess WHERE ProccessDesc IN (N'درخواست', N'دیگر');"
                + " INSERT INTO AutoSession (Subject, Status, BossPersonId) VALUES (N'weekly', 0, " + person + ");"
                + " INSERT INTO AutoSessionParticipant (SessionId, PersonId, PrioritySign) SELECT SessionId, " + person + ", 1 FROM AutoSession;"
                + " INSERT INTO AutoProccessSession (SessionId, ProccessId, ProccessSessionStatId) SELECT s.SessionId, p.ProccessId, 118001 FROM AutoSession s, AutoProccess p WHERE p.ProccessDesc = N'درخواست'"))
                {
                    var form = (Form)main.Do_Show("", "", "", 216, false, null, int.Parse(Ui.Rows(data, "SELECT SessionId FROM AutoSession")[0]), null, true, false, null);
                    Application.DoEvents();
                    Assert.Equal("frmSessions", form.GetType().Name);
                    Assert.Equal(Janus.Windows.UI.InheritableBoolean.True, Ui.Field<Janus.Windows.UI.CommandBars.UICommand>(form, "cmdCmdReport").Visible);
                    Ui.Click(form, "cmdCmdReport");
                    Form report = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "frmRepProccess");
                    Application.DoEvents();
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal("گزارش", report.Text);
                    Assert.Equal(2, Ui.Field<CustomGrid>(report, "ssGrdProccessPeroid").GridMain.RowCount);
                    Assert.Equal(1, Ui.Field<CustomGrid>(report, "ssGrdProccessFlow").GridMain.RowCount);
                    report.Dispose();
                    form.Dispose();
                    Ui.Rows(data, "UPDATE SyUser SET PersonId = NULL WHERE SyUserId = 1; DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant; DELETE FROM AutoProccessSession; DELETE FROM AutoProccessFlow; DELETE FROM AutoProccess");
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }
    }
}
