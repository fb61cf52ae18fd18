/*
 * Runs the main window. Loading it restores session state and builds the ribbon. Closing it asks
 * for confirmation, then releases messaging, chat and the serial port and records the logout.
 * OnCommandClick dispatches each command raised by the current-info panel: some open a form
 * through Do_Show, some refresh session-dependent UI, and some edit user settings. BuildRibbonTabs
 * turns the rows of the user's form list into a three-level tree of tabs, groups and drop-down
 * commands; LoadSessionState calls it, and so does a place change. PrepareForClose detaches the
 * closing handler and runs the closed logic directly, so no confirmation prompt appears.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Janus.Windows.Ribbon;
using CustomControls;
using BaseF2;
using BaseOperationClass.Common;
using MHMiddle;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.System;
using MH = MHMiddle;
namespace Main
{
	public partial class TFrmMain : Form
	{
		#region فرم تنظیمات ورود به سیستم
		protected void SetUserVisual(string VisualStyleName)
		{
		}
		#endregion

		/// <summary>
		/// An if/else chain on e._CommandType runs at most one branch per event, and a command type
		/// with no branch has no effect. The GetRibbonCommand branch returns its result to the
		/// caller by writing it back into e._Tag.
		/// </summary>
		private void OnCommandClick(object sender, frmCurrentInfo.CommandClickArgs e)
		{
			if (e._CommandType == frmCurrentInfo.CommandType.ReEnter)
			{
				
				// ExitProgram runs first and the session is read afterwards, so the wallpaper
				// follows whichever user and place the session then holds; a null session leaves
				// the wallpaper unchanged.
				ExitProgram();
				
				var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
				
				if (ss != null)
				{
					currentInfoForm.ChangeWallpaper(ss.UserId, ss.PlaceId);
				}
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.Place)
			{
				var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
				
				// The new SqlConnection is passed by ref, so DoReOpenConnection may replace it.
				// Get_AutoNumber uses whatever object comes back, and this branch disposes it.
				System.Data.Common.DbConnection OpenConn = new SqlConnection();
				string ErrMsg = "";
				LocalClasses.FData.MiddleLayer.DoReOpenConnection(LocalClasses.FData.SessionId, "", ref ErrMsg, ref OpenConn);
				LocalClasses.FData.MiddleLayer.Get_AutoNumber(LocalClasses.FData.SessionId, true, OpenConn);
				OpenConn.Dispose();
				

				currentInfoForm.SetPlaceInfo();
				// The title is built from the place shortcut, one decoded string and the user
				// name.
				Text = ss.PlaceShortCut + StringResources.StringDecoder.F9MfyjwcbO(48714) + ss.UserName;
				
				// Every open form except the main form, the info panel and the message, start and
				// balloon forms is disposed, so windows opened under the previous place do not
				// remain. ToList takes a copy first because disposing forms changes
				// Application.OpenForms.
				var forms = Application.OpenForms.OfType<Form>().Where(e1 => e1.GetType() != typeof(TFrmMain) && e1.GetType() != typeof(frmCurrentInfo) && e1.GetType() != typeof(FrmShowMessage) && e1.GetType() != typeof(MainTest1.frmStart) && e1.GetType() != typeof(FrmBalloon)).ToList();
				
				foreach (var form in forms)
				{
					form.Dispose();
				}
				Invalidate();
				formMdiToolBarControl1.Clear();
				currentInfoForm.ChangeWallpaper(ss.UserId, ss.PlaceId);

				// The ribbon is rebuilt only when IsPlaceFlowChart is set. Tabs must be cleared
				// first because BuildRibbonTabs only appends with AddRange; without Clear every
				// tab would appear twice.
				if (LocalClasses.FData.SysSetting.CommonSystem.IsPlaceFlowChart)
				{
					LocalClasses.FData.SysSetting.GetCommonSetting(LocalClasses.FData.SessionId);
					ribbon.SuspendLayout();
					ribbon.BeginInit();
					ribbon.Tabs.Clear();
					// ساخت نوار ابزار
					BuildRibbonTabs();
					ribbon.EndInit();
					ribbon.ResumeLayout();
				}
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.Portal)
			{
				var sysValue = new SysValue(LocalClasses.FData.MiddleLayer);
				var rr = sysValue.GetPortalInfo(LocalClasses.FData.SessionId);
				// The portal form opens only when the first element returned by GetPortalInfo is
				// non-null; otherwise the message center shows a decoded text instead.
				if (rr[0] != null)
					Do_Show(StringResources.StringDecoder.F9MfyjwcbO(48724), StringResources.StringDecoder.F9MfyjwcbO(48746), StringResources.StringDecoder.F9MfyjwcbO(48780), 0, false, null, null, null, true, false, null);
				else
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringDecoder.F9MfyjwcbO(48794));
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.Tel)
				Do_Show(StringResources.StringDecoder.F9MfyjwcbO(48900), StringResources.StringDecoder.F9MfyjwcbO(48920), StringResources.StringDecoder.F9MfyjwcbO(48964), 0, false, null, null, null, true, false, null);
			else if (e._CommandType == frmCurrentInfo.CommandType.frmMessage)
				Do_Show(StringResources.StringDecoder.F9MfyjwcbO(48986), StringResources.StringDecoder.F9MfyjwcbO(49008), StringResources.StringDecoder.F9MfyjwcbO(49046), 0, false, null, null, null, true, false, null);
			else if (e._CommandType == frmCurrentInfo.CommandType.frmReminder)
				Do_Show(StringResources.StringDecoder.F9MfyjwcbO(49062), StringResources.StringDecoder.F9MfyjwcbO(49084), StringResources.StringDecoder.F9MfyjwcbO(49116), 0, false, null, null, null, true, false, null);
			else if (e._CommandType == frmCurrentInfo.CommandType.SetUserVisual)
				SetUserVisual(e._Tag.ToString());
			else if (e._CommandType == frmCurrentInfo.CommandType.DesktopButtonClick)
			{
				// A desktop button is matched to a ribbon drop-down by its text. The first command
				// with that text is used, and no match does nothing.
				var cmd = ribbon.GetAllCommands().OfType<DropDownCommand>().Where(c => c.Text == e._Tag.ToString()).FirstOrDefault();
				if (cmd != null)
				{
					// The matched drop-down is handed to ribbonx_CommandClick as if it had been
					// clicked on the ribbon, so a desktop button and its ribbon command share one
					// handler.
					var args = new CommandEventArgs((CommandBase) cmd);
					ribbonx_CommandClick(cmd, args);
				}
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.GetRibbonCommand)
			{
				// e._Tag goes in as the text to look up and comes back as the first
				// DropDownCommand with that text, or null when none matches.
				var cmd = ribbon.GetAllCommands().OfType<DropDownCommand>().Where(c => c.Text == e._Tag.ToString()).FirstOrDefault();
				e._Tag = cmd;
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.GridFont)
			{
				using (FontDialog fd = new FontDialog())
				{
					fd.Font = LocalClasses.FData.GridFont;
					if (fd.ShowDialog() == DialogResult.OK)
					{
						// strParam packs the family, size and style joined by two decoded strings;
						// this packed form is what gets saved, while the live change uses the
						// separate values.
						string strParam = fd.Font.FontFamily.Name + StringResources.StringDecoder.F9MfyjwcbO(49134) + fd.Font.Size.ToString() + StringResources.StringDecoder.F9MfyjwcbO(49140) + fd.Font.Style.ToString();

						// تغییر در فرم های باز
						SetGridFont(fd.Font.FontFamily.Name, fd.Font.Size, fd.Font.Style.ToString());
						// After SetGridFont, each open frmBase receives
						// LocalClasses.FData.GridFont; forms of any other type keep their font.
						foreach (Form frm in Application.OpenForms)
							if (frm is frmBase)
								(frm as frmBase).SetGridFont(LocalClasses.FData.GridFont);

						var sysSession = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
						var usset = new MH.UserSetting(LocalClasses.FData.MiddleLayer);
						var rr = usset.SaveUserVisualStyle(strParam, LocalClasses.FData.SessionId, StringResources.StringDecoder.F9MfyjwcbO(49146), sysSession.UserId, (int) sysSession.PlaceId);
						// A non-null result from SaveUserVisualStyle is shown with its Message
						// after a decoded prefix; a null result shows nothing.
						if (rr != null)
							LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringDecoder.F9MfyjwcbO(49166) + rr.Message, false);
					}
				}
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.ArchiveLog)
			{
				var isCompletedArchive = false;
				// isCompletedArchive is filled through ref. There are three outcomes: not full
				// gives one message, full but not completed gives another, and only when both are
				// true does the archive form open.
				var _LogEventIsFull = logEvents.LogEventIsFull(LocalClasses.FData.SessionId, ref isCompletedArchive);
				if (!_LogEventIsFull)
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringDecoder.F9MfyjwcbO(49264));
				else if (!isCompletedArchive)
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringDecoder.F9MfyjwcbO(49360));
				else
				{
					var LogArchive = new MainTest1.FrmLogArchive(LocalClasses.FData);
					// Reading Handle forces the window handle to exist, so SetParentForm receives
					// a valid handle before Show.
					LocalClasses.FData.SetParentForm(LogArchive.Handle.ToInt32());
					LogArchive.Show();
				}
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.SelectWallpaper)
			{

				var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
				if (ss != null)
					currentInfoForm.ChangeWallpaper(ss.UserId, ss.PlaceId);
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.Setting)
			{
				FrmSetting sett = new FrmSetting(LocalClasses.FData);
				LocalClasses.FData.SetParentForm(sett.Handle.ToInt32());
				sett.Show();
			}
			else if (e._CommandType == frmCurrentInfo.CommandType.Chat)
			{
				Do_Show(StringResources.StringDecoder.F9MfyjwcbO(49492), StringResources.StringDecoder.F9MfyjwcbO(49512), StringResources.StringDecoder.F9MfyjwcbO(49540), 0, false, null, null, null, true, false, null);
			}
		}

		private void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			// A CustomException is routed by ShowErrorType. Popup goes to messageForm with the
			// failing method's name, MessageBox goes to the message center, and any other value
			// shows nothing. Other exceptions are shown unless their message equals one decoded
			// string.
			if (e.Exception is Types.CustomException)
			{
				if ((e.Exception as Types.CustomException).ShowErrorType == Types.CustomException.eShowErrorType.Popup)
				{
					messageForm.GetError(LocalClasses.FData.SessionId, Types.TMessageType.Error, e.Exception.Message, DateTime.Now, 0,
					                    e.Exception.TargetSite.Name);
				}
				else if ((e.Exception as Types.CustomException).ShowErrorType == Types.CustomException.eShowErrorType.MessageBox)
				{
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(e.Exception.Message, e.Exception);
				}
			}
			else
			{
				if (e.Exception.Message != StringResources.StringDecoder.F9MfyjwcbO(49574))
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(e.Exception.Message, e.Exception);
			}
		}

		private void LoadSessionState()
		{
			var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
            // The admin button is visible only for user ids 10000000 and 10000001.
            adminButton.Visible= (ss.UserId == 10000000 || ss.UserId == 10000001);
            var pm = new TMethodInfo(LocalClasses.FData.MiddleLayer);
			pm.Filters.AddManualFilters(StringResources.StringDecoder.F9MfyjwcbO(49650), ss.UserId, Types.FilterInfo.eOperationType.Equal);

			formMdiToolBarControl1.SetYearCaption(ss.YearStartDate, ss.YearEndDate);
			try
			{
				// Any exception from the chat handler is swallowed, so a chat failure cannot stop
				// the ribbon build below.
				ClientChatService_OnInnerChannel_Faulted();
			}
			catch
			{
			}

			// The ribbon is built only when OnlyShowUserDesktop is false.
			if (!LocalClasses.OnlyShowUserDesktop)
			{
				// ساخت نوار ابزار
				BuildRibbonTabs();
			}
		}

        /// <summary>
        /// Reads the user's form rows once and nests them. Rows passing the first column filter
        /// equal to 1 give distinct scopes, which become tabs. Within a tab, distinct systems
        /// become groups; within a group, distinct categories become drop-downs; and each
        /// category's forms become items. For example, a scope with two systems holding three
        /// categories each yields one tab, two groups and six drop-downs.
        /// </summary>
        private void BuildRibbonTabs()
		{
			var tabs = new List<RibbonTab>();
			var sessionInformation = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
            string st = sessionInformation.ServerName;
            // When ServerName contains one decoded string, it is cut before the index of another
            // decoded string. The rest is compared case-insensitively against SHName1 and SHName3.
            if (st.Contains(StringResources.StringDecoder.F9MfyjwcbO(49666)))
                st = st.Substring(0, st.IndexOf(StringResources.StringDecoder.F9MfyjwcbO(49672)));
            var IsServer = st.ToLower() == LocalClasses.FData.SHName1().ToLower() || st.ToLower() == LocalClasses.FData.SHName3().ToLower();
            bool IsBeta = false;
			
			var sys = new SysForms(LocalClasses.FData.MiddleLayer);
			try
			{
				DataTable dt = sys.GetUserForms(LocalClasses.FData.SessionId, sessionInformation.UserId, false, null);
				if (dt == null) return;

				//مهر و ستاره
				if (!IsBeta)
				{
					var rr = (from fr in dt.AsEnumerable() where fr.Field<int>("FormId") == 32504163 select fr).ToList();
					if (rr.Count > 0)
					{
						LocalClasses.FData.MiddleLayer.MessageCenter.ShowError(StringResources.StringDecoder.F9MfyjwcbO(49678), DateTime.Now, 0, "");
						foreach (var row in rr)
							row.Delete();
						dt.AcceptChanges();
					}
				}

				// Distinct on the anonymous type compares all property values, so each scope
				// appears once even though many form rows repeat it.
				var query = dt.AsEnumerable().Where(e => e.Field<int>(StringResources.StringDecoder.F9MfyjwcbO(28500)) == 1).Select(c => new
				{
					ScopeDesc = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28520)),
					ScopeId = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28580))
				}).Distinct();

				var entries1 = dt.AsEnumerable().Where(e => e.Field<int>("FormId") == 7);
				// _HasBackupMess is true when any row has FormId 7; the null test never fails, so
				// only the count decides.
				_HasBackupMess = (entries1 != null && entries1.Count() > 0);
				
				ribbon.SuspendLayout();
				ribbon.BeginInit();
				try
				{
					foreach (var enter in query)
					{
						var tab = new RibbonTab();
						tab.Text = (string) enter.ScopeDesc;
						tab.Tag = (int) enter.ScopeId;

						// پرس و جوی دومین گروه برای نمایش در هر تب
						var enterSystem = dt.AsEnumerable().Where(c => c.Field<int>(StringResources.StringDecoder.F9MfyjwcbO(28600)) == (int) enter.ScopeId).Select(c => new
						{
							SystemDesc = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28644)),
							SystemId = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28664))
						}).Distinct();

						// دو حلقه 
						// حلقه اول برای دامین پرس و جو شده
						// حلقه دوم برای سامانه
						foreach (var systemParent in enterSystem)
						{
							// One group is added per distinct system whose row matches the current
							// scope id.
							var gr = AddNewRibbonGroup(tab, (int) systemParent.SystemId, (string) systemParent.SystemDesc);
							// پرس و جوی کد های گروه های مالی برای اضافه کردن دکمه
							var enterCategory = dt.AsEnumerable().Where(c => c.Field<int>(StringResources.StringDecoder.F9MfyjwcbO(28664)) == (int) systemParent.SystemId).Select(c => new
							{
								CategoryDesc = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28684)),
								SystemCategoryId = c.Field<object>(StringResources.StringDecoder.F9MfyjwcbO(28732))
							}).Distinct();

							foreach (var e in enterCategory)
							{
								// Categories with a DBNull description are skipped, so their forms
								// get no drop-down.
								if (e.CategoryDesc == DBNull.Value)
									continue;

								var ddbtn = AddNewRibbonDropDownCommand(gr, (string) e.CategoryDesc);
								// The drop-down image is looked up by category id, and every
								// drop-down gets MaxDropDownItems 26.
								ddbtn.Image = Resource.Images.GetRibbonCommandImage(Convert.ToInt32(e.SystemCategoryId));
								ddbtn.MaxDropDownItems = 26;

								// پرس و جوی پرمنوهای هر سامانه
								var entries =
									dt.AsEnumerable().Where(c => c.Field<int>("SystemCategoryId")
								                                 == Convert.ToInt32(e.SystemCategoryId)).Select(c =>
								                                                                                new
								                                                                                {
								                                                                                	CustomFormCaption =
								                                                                                		c.Field<
								                                                                                			object>(
								                                                                                				"CustomFormCaption"),
								                                                                                	FormId = c.Field<object>("FormId"),
								                                                                                	DllName = c.Field<object>("DllName"),
								                                                                                	FormName = c.Field<object>("FormName")
								                                                                                }).Distinct();
								foreach (var entry in entries)
								{
									// Forms lacking a caption or DLL name get no menu item.
									if (entry.CustomFormCaption == DBNull.Value || entry.DllName == DBNull.Value)
										continue;
									AddNewRibbonDropDownItem(ddbtn, (string) entry.CustomFormCaption, (string) entry.DllName, (string) entry.FormName, (int) entry.FormId);
								}
							}
						}
						tabs.Add(tab);
					}
				}
				catch(Exception ex)
				{
					// The error is only shown. Tabs finished before the failure are still added by
					// AddRange after the outer finally.
					LocalClasses.FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "");
				}
			}
			finally
			{
				// sys is disposed on every path, including the early return for a null table; that
				// return happens before BeginInit, so the ribbon is left untouched.
				if(sys != null)
					sys.Dispose();
			}
			// All tabs are added in one call before EndInit and ResumeLayout.
			ribbon.Tabs.AddRange(tabs.ToArray());
			tabs = null;
			ribbon.EndInit();
			ribbon.ResumeLayout();
		}

		private void OnIdleTick(object sender, EventArgs e)
		{
		}

		private void OnRefreshClick(object sender, EventArgs e)
		{
			Do_Show(StringResources.StringDecoder.F9MfyjwcbO(49796), StringResources.StringDecoder.F9MfyjwcbO(49820), "", 0, true, null, null, null, true, false, null);
			// Unlike LoadSessionState, this call to the chat handler is not wrapped, so its
			// exceptions propagate.
			ClientChatService_OnInnerChannel_Faulted();
		}

		private void OnReservedEvent1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Removing OnFormClosing means a later Close no longer prompts. OnFormClosed does not read
		/// its arguments, so passing nulls works.
		/// </summary>
		public void PrepareForClose()
		{
			FormClosing -= OnFormClosing;
			if (chatService != null)
				chatService.OnInnerChannel_Faulted -= ClientChatService_OnInnerChannel_Faulted;
			OnFormClosed(null, null);
		}

		#region فرم تنظیمات ورود به سیستم
		/// <summary>
		/// The UDP and TCP handlers are detached before UDP is disposed. Chat errors are swallowed
		/// on their own, but the serial-port block has only an empty finally. A failure there
		/// therefore reaches the outer catch and skips the logout record.
		/// </summary>
		private void OnFormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
                if (LocalClasses.FData.UDP != null)
                {
                    LocalClasses.FData.GetUDPMess-=new DataApp.TData.OnGetUDP(ReceiveUDPMessage);
                	LocalClasses.FData.GetTCPMess-=new DataApp.TData.OnGetTCP(ReceiveTCPMessage);
                	LocalClasses.FData.UDP.Dispose();
                }
				try
				{
					if (chatService != null)
					{
						chatService.OnInnerChannel_Faulted -= ClientChatService_OnInnerChannel_Faulted;
						chatService.Disconnect();
					}
				}
				catch
				{
				}
				try
				{
					if (LocalClasses.FData.FSerialPortControl.IsOpen) LocalClasses.FData.FSerialPortControl.Close();
				}
				finally
				{
				}

				var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
				if (ss != null)
                {
				    using (var _LogLogin = new ComLogLogin(LocalClasses.FData.MiddleLayer))
                    {
                        // The logout is saved against the session's LogLoginId, and only when a
                        // session still exists.
                        _LogLogin.SaveLogoutUser(LocalClasses.FData.SessionId, ss.LogLoginId);
                    }
				}
			}
			catch
			{
			}
		}
		#endregion

		private void OnFormLoad(object sender, EventArgs e)
		{
			// The form's styleManager is stored in FData before the first form is shown.
			LocalClasses.FData.StyleManager = styleManager;
			Do_Show(StringResources.StringDecoder.F9MfyjwcbO(49866), StringResources.StringDecoder.F9MfyjwcbO(49890), "", 0, true, null, null, null, true, false, null);
        }

		private void OnReservedEvent2(object sender, EventArgs e)
		{
		}

		#region بستن فرم
		private void OnReservedEvent3(object sender, EventArgs e)
		{
			
		}

		private void OnShowNotice(object sender, EventArgs e)
		{
			// The notice form is shown with 150 as the fourth Do_Show argument.
			Do_Show(StringResources.StringDecoder.F9MfyjwcbO(49932), StringResources.StringDecoder.F9MfyjwcbO(49966), StringResources.StringDecoder.F9MfyjwcbO(50016), 150, true, null, null, null, true, false, null);
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing proceeds only when ShowMessage returns 1 for the two-button prompt; any
			// other answer sets e.Cancel and keeps the window open.
			if (LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage(StringResources.StringDecoder.F9MfyjwcbO(50040), new[] {StringResources.StringDecoder.F9MfyjwcbO(50098), StringResources.StringDecoder.F9MfyjwcbO(50108)}) == 1)
			{
                // CheckBackup runs before the info panel is closed and disposed.
                CheckBackup();
				e.Cancel = false;
				try
				{
					SuspendLayout();
					if (currentInfoForm != null)
					{
						currentInfoForm.Close();
						currentInfoForm.Dispose();
					}
				}
				finally
				{
					// ResumeLayout sits in finally, so layout resumes even if closing the info
					// panel throws.
					ResumeLayout();
				}
			}
			else
				e.Cancel = true;
		}
		#endregion

		private void OnReservedEvent4(object sender, EventArgs e)
		{
		}

		private void OnReservedEvent5(object sender, EventArgs e)
		{
		}

		private void OnReservedEvent6(object sender, EventArgs e)
		{
		}

		private void OnRibbonCommand(object sender, CommandEventArgs e)
		{
		}
    }
}
