/*
 * Lets the user pick when a job runs (once at a set time, in an unspecified in-day range, or on a
 * recurring daily, weekly or monthly pattern) and writes the choice into a shared ComSchadule
 * object. Radio-button and combo handlers enable the matching group of inputs and call initText,
 * which rebuilds the readable description in txtString on every change. The Save command runs
 * DataValidate, fills the schedule object with numeric type codes and encoded value strings, and
 * closes the form. Close clears the description on the object instead.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Janus.Windows.UI.CommandBars;
using System.Drawing.Drawing2D;
using Janus.Windows.EditControls;
using CustomControls;

namespace AutoF
{
    public partial class FrmScheduler : BaseF2.frmBase
    {
        /// <summary>
        /// Schedule being edited, taken from the caller; Save creates a new one here only when this
        /// is null.
        /// </summary>
        private BaseOperationClass.Common.ComSchadule sch;

        #region نمایشگر فرم

        public FrmScheduler(TData AData, ref BaseOperationClass.Common.ComSchadule _sch)
            : base(AData)
        {
            InitializeComponent();
            // Setting the index fires flatComboBox1_SelectedIndexChanged, which shows pnlDaily and
            // hides the weekly and monthly panels before any other default is applied.
            flatComboBox1.SelectedIndex = 0;


            sch = _sch;

            // rdbDaily shares grpDailyFrequency with rdbAppointment, so this unchecks
            // rdbAppointment. Its handler then disables pnlAtTime, and rdbDaily's handler enables
            // grpPerDay.
            rdbDaily.Checked = true;
            SetDefaultValue();

            // Of these three combos only flatComboBox2 has a handler, so only its assignment
            // triggers a description rebuild.
            cboDayValue.SelectedIndex = cboIndex.SelectedIndex = flatComboBox2.SelectedIndex = 0;


        }
        /// <summary>
        /// Assigning the server's date to StartDate raises its TextChanged, which refreshes the
        /// description.
        /// </summary>
        private void SetDefaultValue()
        {
            BaseOperationClass.System.SysValue sv = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            StartDate.Text = sv.GetServerDate(FData.SessionId);


        }

        #endregion

        #region ایزار
        /// <summary>
        /// Combo index 0 shows pnlDaily, 1 shows pnlWeekly and 2 shows pnlMonthly, so exactly one
        /// of the three panels is visible.
        /// </summary>
        private void flatComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlDaily.Visible = flatComboBox1.SelectedIndex == 0;
            pnlMonthly.Visible = flatComboBox1.SelectedIndex == 2;
            pnlWeekly.Visible = flatComboBox1.SelectedIndex == 1;
            initText();
        }

        /// <summary>
        /// Unchecking one radio also fires CheckedChanged on its partner. The check keeps the text
        /// from being rebuilt twice per switch.
        /// </summary>
        private void rdbDaily_CheckedChanged(object sender, EventArgs e)
        {
            grpPerDay.Enabled = rdbDaily.Checked;
            if (rdbDaily.Checked)
            {
                initText();
            }
        }

        private void rdbWeekDays_CheckedChanged(object sender, EventArgs e)
        {
            grpWeek.Enabled = rdbWeekDays.Checked;
            initText();
        }

        private void rdbOnce_CheckedChanged(object sender, EventArgs e)
        {
            grpOnce.Enabled = rdbOnce.Checked;
            if (rdbOnce.Checked)
            {
                initText();
            }
        }

        /// <summary>
        /// Builds the description from the top-level radio (rdbOnce, rdbOther or rdbWeekly), shows
        /// it in txtString and returns it. btnExit_Click stores that return value as ScheduleDesc.
        /// </summary>
        private string initText()
        {
            StringBuilder result = new StringBuilder();
            if (rdbOnce.Checked)
            {
                result.Append("اجرا در یک ساعت خاص در روز ");
                result.Append(txtTime.Text);
                result.Append(" هر روز ");
                // A one-digit value gets a leading zero, so a value of 5 is shown as " 05".
                result.Append(nupCountDayDaily.Value.ToString() + " روز یک بار" + (nupCountHourDaily.Value.ToString().Length == 1 ? " 0" : "") + nupCountHourDaily.Value.ToString());
            }
            else if (rdbOther.Checked)
            {
                result.Append("اجرا در یک بازه زمانی مشخص در روز  ");
            }
            else if (rdbWeekly.Checked)
            {
                // Within the recurring branch, flatComboBox1 picks which inputs are read. These
                // are the same index-to-panel pairs that control visibility.
                result.Append("اجرا در برخی روزها در هفته  روز ");
                if (flatComboBox1.SelectedIndex == 0)
                {
                    result.Append(" هر " + nupWeekValue.Value.ToString() + " هفته");
                }
                else if (flatComboBox1.SelectedIndex == 1)
                {

                    result.Append(" هر " + nupMonthValue.Value.ToString() + "ماه زیر بازه زمانی مشخص ");
                    if (chkSaturday.Checked)
                        result.Append("شنبه ");
                    if (chkSunday.Checked)
                        result.Append("یکشنبه ");
                    if (chkMonday.Checked)
                        result.Append("دوشنبه ");
                    if (chkTuesday.Checked)
                        result.Append("سه شنبه ");
                    if (chkWednesday.Checked)
                        result.Append("چهارشنبه ");
                    if (chkThursday.Checked)
                        result.Append("پنجشنبه ");
                    if (chkFriday.Checked)
                        result.Append("جمعه  ");
                    result.Append("در طول ماه");
                }
                else if (flatComboBox1.SelectedIndex == 2)
                {
                    // rdbMounth unchecked means the ordinal-weekday form in grpWeek; checked means
                    // the day-of-month form in grpMonth.
                    if (rdbMounth.Checked == false)
                    {
                        result.Append(" هر  " + cboIndex.Text + " " + cboDayValue.Text + " در هر " + HowManyMonth.Value.ToString() + " ماه");
                    }
                    else
                    {
                        result.Append(" روز " + nupMonthDay.Value.ToString() + " از هر " + nupSetTime.Value.ToString() + " ماه");
                    }

                }

                // rdbAppointment gives a fixed hour:minute. Otherwise the interval and its unit
                // from flatComboBox2 are used.
                if (rdbAppointment.Checked)
                {
                    result.Append(" در ساعت " + nupDayValue.Value.ToString() + ":" + nupCountDaily.Value.ToString());
                }
                else
                {
                    result.Append(" هر " + nupInterval.Value.ToString() + " " + flatComboBox2.Text + " یکبار");
                }
                result.Append(" شروع از تاریخ " + StartDate.Text);
                if (rdbPeriod.Checked)
                {
                    result.Append(" تا تاریخ " + EndDate.Text);
                }
                else
                {
                    result.Append(" بدون تاریخ پایان");
                }
            }
            txtString.Text = result.ToString();
            return result.ToString();

        }

        /// <summary>
        /// Shared TextChanged, ValueChanged and CheckedChanged handler for most inputs, so the
        /// description follows each edit.
        /// </summary>
        private void ScheduleInput_Changed(object sender, EventArgs e)
        {
            initText();
        }

        private void rdbDate_CheckedChanged(object sender, EventArgs e)
        {
            EndDate.Enabled = rdbPeriod.Checked;
            initText();
        }
        /// <summary>
        /// grpAppointment holds all recurring inputs. Only rdbWeekly enables it, and rdbOnce and
        /// rdbOther disable it by unchecking rdbWeekly.
        /// </summary>
        private void rdbAppointment_CheckedChanged(object sender, EventArgs e)
        {
            grpAppointment.Enabled = rdbWeekly.Checked;
            if (rdbWeekly.Checked)
            {
                initText();
            }
        }

        private void rdbAppointmentTime_CheckedChanged(object sender, EventArgs e)
        {
            pnlAtTime.Enabled = rdbAppointment.Checked;
            if (rdbAppointment.Checked)
            {
                initText();
            }
        }

        private void rdbMounth_CheckedChanged(object sender, EventArgs e)
        {
            grpMonth.Enabled = rdbMounth.Checked;
            initText();
        }
        #endregion

        #region عملیات فرم

        /// <summary>
        /// Returns false after showing one message. In the recurring case, every failed check is
        /// collected into that single message. rdbOther passes with no checks.
        /// </summary>
        private bool DataValidate()
        {
            if (rdbOnce.Checked && txtTime.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ساعت را وارد نمائید ");
                return false;
            }
            else if (rdbWeekly.Checked)
            {
                StringBuilder strFoe = new StringBuilder();
                if (flatComboBox1.SelectedIndex == 1)
                {
                    if (chkSaturday.Checked == false && chkSunday.Checked == false && chkMonday.Checked == false && chkTuesday.Checked == false && chkWednesday.Checked == false && chkThursday.Checked == false && chkFriday.Checked == false)
                        strFoe.AppendLine("حداقل یک روز در هفته را باید انتخاب نمائید ");
                }
                if (StartDate.Text == "")
                {
                    strFoe.AppendLine("تاریخ شروع را مشخص نمائید ");
                }
                if (rdbPeriod.Checked && EndDate.Text == "")
                {
                    strFoe.AppendLine("تاریخ پایان را مشخص نمائید ");
                }
                if (strFoe.ToString() != "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(strFoe.ToString());
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Handles every command on cmdBarMain by key. A key that is neither close nor save, such
        /// as cmdExtra's, does nothing.
        /// </summary>
        private void btnExit_Click(object sender, CommandEventArgs e)
        {
            if (e.Command.Key == cmdClose.Key)
            {
                // Leaves the shared object with an empty description when the form is closed
                // without saving.
                if (sch != null)
                    sch.ScheduleDesc.Value = "";
                this.Close();
                return;
            }
            // If validation fails the form stays open and sch is not touched.
            if (e.Command.Key == cmdSave.Key && DataValidate())
            {
                if (sch == null)
                    sch = new BaseOperationClass.Common.ComSchadule(FData.MiddleLayer);
                sch.IsEnable.Value = true;

                sch.ScheduleDesc.Value = initText();
                if (rdbOnce.Checked)
                {
                    sch.ScheduleType.Value = 1;
                    // Joins the time, the day count and the zero-padded second count with dashes,
                    // e.g. "08:30", 12 and 5 give "08:30-12-05".
                    sch.ScheduleValue.Value = txtTime.Text + "-" + nupCountDayDaily.Value.ToString() + "-" + (nupCountHourDaily.Value.ToString().Length == 1 ? "0" : "") + nupCountHourDaily.Value.ToString();
                }
                else if (rdbOther.Checked)
                {
                    sch.ScheduleType.Value = 3;
                }
                else if (rdbWeekly.Checked)
                {
                    // The ScheduleType code depends on the combo index: 21 for index 0, 22 for
                    // index 1, and 231 or 232 for index 2.
                    if (flatComboBox1.SelectedIndex == 0)
                    {
                        sch.ScheduleType.Value = 21;
                        sch.ScheduleDuration.Value = this.nupWeekValue.Value;
                    }
                    else if (flatComboBox1.SelectedIndex == 1)
                    {
                        sch.ScheduleType.Value = 22;
                        sch.ScheduleDuration.Value = nupMonthValue.Value;
                        // Builds a seven-character mask with Saturday first and Friday last, '1'
                        // for checked. Saturday plus Monday gives "1010000".
                        string str = "";
                        if (chkSaturday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkSunday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkMonday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkTuesday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkWednesday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkThursday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        if (chkFriday.Checked)
                            str = str + "1";
                        else
                            str = str + "0";
                        sch.ScheduleValue.Value = str;
                    }
                    else if (flatComboBox1.SelectedIndex == 2)
                    {
                        if (rdbMounth.Checked == false)
                        {
                            sch.ScheduleType.Value = 232;
                            sch.ScheduleDuration.Value = this.HowManyMonth.Value;
                            // The two one-based indexes are concatenated. Both combos have at most
                            // seven items, so each part is one digit, e.g. the second item in each
                            // gives "22".
                            sch.ScheduleValue.Value = (cboIndex.SelectedIndex + 1).ToString() + (cboDayValue.SelectedIndex + 1).ToString();
                        }
                        else
                        {
                            sch.ScheduleType.Value = 231;
                            sch.ScheduleDuration.Value = nupSetTime.Value;
                            sch.ScheduleValue.Value = nupMonthDay.Value;
                        }
                    }
                    if (rdbAppointment.Checked)
                    {
                        sch.DayDurationType.Value = 1;
                        // Stores the hour, a literal text and the minute as one string. For
                        // DayDurationType 2 the value is a unit code instead.
                        sch.DayValue.Value = this.nupDayValue.Value.ToString() + "يکبار در روز " + this.nupCountDaily.Value.ToString();
                    }
                    else
                    {
                        sch.DayDurationType.Value = 2;
                        sch.DayDuration.Value = nupInterval.Value;
                        // Unit code is one-based: 1 for flatComboBox2's first item, 2 for its
                        // second.
                        sch.DayValue.Value = flatComboBox2.SelectedIndex + 1;
                    }
                    sch.StartDate.Value = StartDate.Text;
                    // Start time is the local clock at save time as two-digit hours and minutes,
                    // e.g. 9:05 gives "09:05".
                    sch.StartTime.Value = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    // Without rdbPeriod, EndDate keeps whatever value the object already held.
                    if (rdbPeriod.Checked)
                        sch.EndDate.Value = EndDate.Text;
                }
                // Closing happens only after a successful save. The caller reads the results from
                // the shared object.
                this.Close();
            }
        }

        #endregion

    }
}
