/*
 * Edits check print templates in a ribbon form, where each template is a DesignPrintCheck in its
 * own tab of utrpnlDocument and GetActiveDesign is used to reach the one in the current tab. When
 * an item on a design is selected, ctrl_SelectControlChanged copies its properties into the ribbon
 * controls. Ribbon change handlers then call setChangedProperle, which writes the ribbon state
 * back onto the selected item. The isLoadedAllControll flag is shared between the two so values
 * are not echoed back while the ribbon is being loaded. Templates are serialized as XML and stored
 * as UTF-8 bytes through tblChackFormat, inserted on first save and updated afterwards by the id
 * kept in the design's Tag; they can also be exported to and imported from .tmp files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using Types;
using System.Xml.Linq;
using CustomControls.PrintCheck;
using BaseOperationClass;
using System.IO;
using System.Drawing.Printing;

namespace LansaRia
{
	public partial class frmPrintCheck : BaseF2.frmBase
	{
		/// <summary>
		/// Copies the selected item's properties into the ribbon. isLoadedAllControll is cleared
		/// first because setting the text boxes, combos and buttons raises their change handlers,
		/// and setChangedProperle must ignore those until every control holds the new item's
		/// values. The flag is restored in both the normal path and the catch, so a failure does
		/// not leave editing blocked.
		/// </summary>
		void ctrl_SelectControlChanged(object sender, EventArgs e)
		{
			try
			{
				// With no selected item there is nothing to show, and isLoadedAllControll is left
				// untouched.
				if (GetActiveDesign().SelectedControl == null)
					return;
				isLoadedAllControll = false;
				var ctrl = GetActiveDesign().SelectedControl as BaseItem;
				// Any non-currency item clears and disables the currency combo; a currency item
				// with a related item shows that item's name.
				if (ctrl.ItemType != CustomControls.PrintCheck.eItemType.Currency)
				{ cmbCurrency.SelectedIndex = -1; cmbCurrency.Enabled = false; }
				else if ((ctrl as CurrencyDateTextItem).RelatedItem != null)
					cmbCurrency.Text = (ctrl as CurrencyDateTextItem).RelatedItem.Name;
				txtStartBestrafi.Text = ctrl.StartPerforated;
				txtEndBestrafi.Text = ctrl.EndPerforated;
				txtName.Text = ctrl.Name;
				TxtText.Text = ctrl.Text;

				#region Vertical Alignment
				if (ctrl.VerticalAlignment == StringAlignment.Near)
					rdiTopVertical.Checked = true;
				else if (ctrl.VerticalAlignment == StringAlignment.Far)
					rdiBottomVertical.Checked = true;
				else if (ctrl.VerticalAlignment == StringAlignment.Center)
					rdiMiddleVertical.Checked = true;
				#endregion

				#region Horizontal Alignment
				if (ctrl.HorizontalAlignment == StringAlignment.Far)
					rdiRightHorizontal.Checked = true;
				else if (ctrl.HorizontalAlignment == StringAlignment.Near)
					rdiLeftHorizontal.Checked = true;
				else if (ctrl.HorizontalAlignment == StringAlignment.Center)
					rdiCenterHorizontal.Checked = true;
				#endregion

				var ft = ctrl.Font;
				cmbFonts.Text = ft.Name;
				// The size is rounded up, so a later edit of any property rewrites the font with
				// the rounded size, e.g. 8.25 becomes 9.
				cmbSizeFonts.ComboBox.Text = Math.Ceiling(ft.Size).ToString();
				// A Transparent back color is shown as the auto-size button being checked;
				// setChangedProperle maps the button back to Transparent.
				cmdAutoSize.Checked = ctrl.BackColor == System.Drawing.Color.Transparent;
				cmdRightToLeft.Checked = ctrl.IsRigthToLeft;
				SpaceByPixel.Value = ctrl.SpacePixel.ToString();
				SpaceByCharacter.Value = ctrl.SpaceCount.ToString();
				dclColors.SelectedColor = ctrl.BackColor;
				dclForeColors.SelectedColor = ctrl.ForeColor;
				cmdBold.Checked = ft.Bold;
				cmdItalic.Checked = ft.Italic;
				cmdUnderline.Checked = ft.Underline;
				cmdAutoSizeWithText.Checked = ctrl.AutoSize;
				// These two buttons are visible only for currency-kind items, but their checked
				// state is loaded for every item.
				cmdShowDesc.Visible = ctrl.Kind == CustomControls.PrintCheck.BaseItem.eKind.Currency;
				cmdShowTomanEquivalent.Visible = ctrl.Kind == CustomControls.PrintCheck.BaseItem.eKind.Currency;
				cmdShowDesc.Checked = ctrl.ShowCurencyDesc;
				cmdShowTomanEquivalent.Checked = ctrl.ShowTomanEquivalent;
				cmdRepeatTowardPerfor.Checked = ctrl.IsRepeatePerfra;
				isLoadedAllControll = true;
			}
			catch (Exception ex)
			{
				isLoadedAllControll = true;
				CustomException ce = new CustomException(ex.Message, ex);
				FData.MiddleLayer.MessageCenter.ShowMessage(ce.Message);
			}
		}

		/// <summary>
		/// Writes the whole ribbon state onto itm in one pass, so every change handler funnels here
		/// whichever control changed. A null item shows a message and stops; while
		/// isLoadedAllControll is false the call does nothing, which keeps
		/// ctrl_SelectControlChanged from echoing values back. itm.Validate() runs only after all
		/// properties are set.
		/// </summary>
		void setChangedProperle(BaseItem itm)
		{
			if (itm == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessage("متن انتخاب نشده است", false);
				return;
			}
			if (!isLoadedAllControll)
				return;

			itm.Text = TxtText.Text;
			itm.StartPerforated = txtStartBestrafi.Text;
			itm.EndPerforated = txtEndBestrafi.Text;
			// If no radio button in the group is checked, the item's alignment keeps its old
			// value; the horizontal group below works the same way.
			if (rdiTopVertical.Checked)
				itm.VerticalAlignment = StringAlignment.Near;
			else
				if (rdiMiddleVertical.Checked)
					itm.VerticalAlignment = StringAlignment.Center;
				else
					if (rdiBottomVertical.Checked)
						itm.VerticalAlignment = StringAlignment.Far;
			if (rdiLeftHorizontal.Checked)
				itm.HorizontalAlignment = StringAlignment.Near;
			else
				if (rdiRightHorizontal.Checked)
					itm.HorizontalAlignment = StringAlignment.Far;
				else
					if (rdiCenterHorizontal.Checked)
						itm.HorizontalAlignment = StringAlignment.Center;

			// Style flags are combined with OR, e.g. bold and underline checked give Bold |
			// Underline.
			FontStyle fs = FontStyle.Regular;
			fs = cmdBold.Checked ? fs | FontStyle.Bold : fs;
			fs = cmdItalic.Checked ? fs | FontStyle.Italic : fs;
			fs = cmdUnderline.Checked ? fs | FontStyle.Underline : fs;
			float size = 0;
			// Text that does not parse as a float falls back to 8 points, so an empty or
			// non-numeric combo still yields a valid Font.
			size = float.TryParse(cmbSizeFonts.ComboBox.Text, out size) ? size : 8f;
			itm.Font = new Font(cmbFonts.Text, size, fs);

			if (cmdAutoSize.Checked)
			{
				itm.BackColor = Color.Transparent;
			}
			else
				itm.BackColor = this.dclColors.SelectedColor;
			itm.IsRigthToLeft = cmdRightToLeft.Checked;
			// Spacing values fall back to 0 when they do not convert to an int.
			itm.SpacePixel = SpaceByPixel.Value.ToInt(0);
			itm.SpaceCount = SpaceByCharacter.Value.ToInt(0);
			itm.ForeColor = dclForeColors.SelectedColor;
			itm.AutoSize = cmdAutoSizeWithText.Checked;
			itm.ShowTomanEquivalent = cmdShowTomanEquivalent.Checked;
			itm.IsRepeatePerfra = cmdRepeatTowardPerfor.Checked;
			itm.ShowCurencyDesc = cmdShowDesc.Checked;
			itm.Validate();
		}

		/// <summary>
		/// Shared handler for controls that only need the selected item refreshed from the ribbon.
		/// </summary>
		private void ResichControlsToMethod(object sender, EventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		private void txtText_TextChanged(object sender, EventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		/// <summary>
		/// Moves the size combo to the next list entry and does nothing at the last one.
		/// Non-numeric text is reset to 8 instead. Typed numeric text that is not in the list has
		/// index -1, so this selects the first entry.
		/// </summary>
		private void miFontSizeUp_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			float size = 0;
			if (float.TryParse(cmbSizeFonts.ComboBox.Text, out size))
			{
				if (cmbSizeFonts.ComboBox.SelectedIndex < cmbSizeFonts.ComboBox.Items.Count - 1)
					cmbSizeFonts.ComboBox.SelectedIndex = cmbSizeFonts.ComboBox.SelectedIndex + 1;
			}
			else
				cmbSizeFonts.ComboBox.Text = "8";
		}

		/// <summary>
		/// Moves one entry back, stops at index 0, and resets non-numeric text to 8. With typed
		/// text outside the list the index is -1, so nothing changes.
		/// </summary>
		private void miFontSizeDown_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			float size = 0;
			if (float.TryParse(cmbSizeFonts.ComboBox.Text, out size))
			{
				if (cmbSizeFonts.ComboBox.SelectedIndex > 0)
					cmbSizeFonts.ComboBox.SelectedIndex = cmbSizeFonts.ComboBox.SelectedIndex - 1;
			}
			else
				cmbSizeFonts.ComboBox.Text = "8";
		}

		private void cmdFontStyle_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		private void cmbFonts_ItemChanged(object sender, EventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		/// <summary>
		/// Only numeric text is applied, so partly typed or cleared text does not replace the
		/// item's font with the 8-point fallback.
		/// </summary>
		private void cmbSizeFonts_TextChanged(object sender, EventArgs e)
		{
			float size = 0;
			if (float.TryParse(cmbSizeFonts.ComboBox.Text, out size))
				setChangedProperle(GetActiveDesign().SelectedControl);
		}

		/// <summary>
		/// Disables the back color pickers while auto-size is checked and shows Transparent in the
		/// picker. This handler does not call setChangedProperle itself.
		/// </summary>
		private void cmdAutoSize_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			cmdBackColor.Enabled = !cmdAutoSize.Checked;
			dclColors.ColorPicker.Enabled = !cmdAutoSize.Checked;
			if (cmdAutoSize.Checked)
				dclColors.SelectedColor = Color.Transparent;
		}

		/// <summary>
		/// Opens a new blank template tab; an error returned by cmdCopyFun is rethrown from the
		/// event.
		/// </summary>
		void cmdCopy_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			Exception ex = cmdCopyFun();
			if (ex != null)
				throw ex;
		}

		/// <summary>
		/// No XML and id 0 means a new blank template.
		/// </summary>
		private Types.CustomException cmdCopyFun()
		{
			return cmdCopyFun(null, 0);
		}

		/// <summary>
		/// Creates a DesignPrintCheck in a new selected tab. With fld null it gets a default check
		/// area of 84 by 165 millimetres converted to pixels for the control. Otherwise fld is
		/// decoded as UTF-8 XML and loaded with SetXml, and fName goes into Tag as the stored
		/// format id that later saves update. Errors are returned, not thrown, after the partly
		/// built tab and design are disposed.
		/// </summary>
		private Types.CustomException cmdCopyFun(byte[] fld, int fName)
		{
			CustomException ce = null;
			UITabPage utp = null;
			DesignPrintCheck ctrl = null;
			try
			{
				utp = new UITabPage();
				if (fld == null)
				{
					ctrl = new DesignPrintCheck();
					ctrl.Dock = DockStyle.Fill;
					var d = Convert.ToDouble(CommonTask.MillimeterToPixel(84, ctrl, false));
					ctrl.ChackAreaHeight = ((int)Math.Round(d));
					d = Convert.ToDouble(CommonTask.MillimeterToPixel(165, ctrl, false));
					ctrl.ChackAreaWidth = ((int)Math.Round(d));
					ctrl.SelectControlChanged += new EventHandler(ctrl_SelectControlChanged);
					utp.Controls.Add(ctrl);
					// The page kind and printer controls are synced to the new design's settings.
					rdiPageKindManual.Checked = (ctrl.PageKind == ePageKind.Manual);
					chkUseDefualtPrinter.CheckBox.Checked = ctrl.UseDefaultPrinter;
					if (!ctrl.UseDefaultPrinter)
						cmbPrinters.ComboBox.Text = ctrl.PrinterName;
					utp.Text = "قالب جدید";
					utrpnlDocument.TabPages.Add(utp);
					utrpnlDocument.SelectedTab = utp;
				}
				else
				{
					ctrl = new DesignPrintCheck();
					ctrl.Tag = fName;
					string sFld = System.Text.Encoding.UTF8.GetString(fld);
					ctrl.SetXml(XElement.Parse(sFld));
					ctrl.Dock = DockStyle.Fill;
					ctrl.SelectControlChanged += new EventHandler(ctrl_SelectControlChanged);
					utp.Controls.Add(ctrl);
					rdiPageKindManual.Checked = (ctrl.PageKind == ePageKind.Manual);
					chkUseDefualtPrinter.CheckBox.Checked = ctrl.UseDefaultPrinter;
					if (!ctrl.UseDefaultPrinter)
						cmbPrinters.ComboBox.Text = ctrl.PrinterName;
					utp.Text = ctrl.Caption;
					utrpnlDocument.TabPages.Add(utp);
					utrpnlDocument.SelectedTab = utp;
				}
			}
			catch (Exception ex)
			{
				if (ex is CustomException)
					ce = ex as CustomException;
				else
					ce = new CustomException(ex.Message, ex);
				if (utp != null)
					utp.Dispose();
				if (ctrl != null)
					ctrl.Dispose();
			}
			return ce;
		}

		/// <summary>
		/// A design with no Tag has never been stored, so it goes through savechk, which asks for a
		/// name and inserts. Otherwise its XML replaces the stored row whose id is in Tag. Any
		/// failure, including MainUpdate returning false, is shown as a message instead of
		/// propagating.
		/// </summary>
		private void cmdSave_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			DesignPrintCheck ctrl = GetActiveDesign();
			if (ctrl == null)
				return;
			try
			{
				if (ctrl.Tag == null)
				{
					var exp = savechk(ctrl);
					if (exp != null)
						throw exp;
				}
				else
				{
					string fld = ctrl.GetXml().ToString();
					byte[] byteFld = System.Text.Encoding.UTF8.GetBytes(fld);
					if (!tblChackFormat.MainUpdate(FData.SessionId, (int)ctrl.Tag, byteFld))
						throw new CustomException();
				}
			}
			catch (Exception ex)
			{
				CustomException ce = null;
				if (ex is CustomException)
					ce = ex as CustomException;
				else
					ce = new CustomException(ex.Message, ex);
				FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ذخیره سازی قالب\n" + ce.Message);
			}
		}

		/// <summary>
		/// Asks for a name in a modal frmPrintCheckSave dialog and reads Confirm and the name
		/// before disposing it. On confirm it sets the caption, inserts the UTF-8 XML, and treats
		/// an id of zero or less as failure. A cancelled dialog returns null just like a success.
		/// Every error is wrapped with a prefixed message.
		/// </summary>
		private Types.CustomException savechk(DesignPrintCheck ctrl)
		{
			CustomException ce = null;
			try
			{
				frmPrintCheckSave frc = new frmPrintCheckSave(FData);
				frc.ShowFormInToolBar = false;
				frc.ShowDialog();
				bool Confirm = frc.Confirm;
				string CheckFormatName = frc.CheckFormatName;
				frc.Dispose();
				if (Confirm)
				{
					ctrl.Caption = CheckFormatName;
					string fld = ctrl.GetXml().ToString();
					byte[] byteFld = System.Text.Encoding.UTF8.GetBytes(fld);
					int chkfId = tblChackFormat.MainInsert(FData.SessionId, CheckFormatName, byteFld);
					if (chkfId <= 0)
						throw new CustomException();
					// Tag is set only after a successful insert, because cmdSave_Click uses a
					// non-null Tag to choose update over insert.
					utrpnlDocument.SelectedTab.Text = CheckFormatName;
					ctrl.Tag = chkfId;
					// The new format is added to lstChkformat, then fillCheckFormat rebuilds from
					// it; its error is turned into the wrapped message by the catch.
					lstChkformat.Add(new CheckFormatInfo
					{
						id = chkfId,
						nm = CheckFormatName,
					});
					ce = fillCheckFormat();
					if (ce != null)
						throw ce;
				}
			}
			catch (Exception ex)
			{
				ce = new CustomException("خطا در ذخیره سازی فرمت چک\n" + ex.Message);
			}
			return ce;
		}

		/// <summary>
		/// Closes the current tab and its design without touching stored formats, unlike
		/// cmdDeleteFormat_Click.
		/// </summary>
		private void cmdDelete_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			if (utrpnlDocument.SelectedTab != null)
			{
				GetActiveDesign().Dispose();
				utrpnlDocument.SelectedTab.Dispose();
			}
		}

		/// <summary>
		/// Deletes the stored format of the current tab after a yes/no prompt; designs never saved
		/// (Tag null) are ignored. The anonymous object only carries the id, and reassigning it
		/// compiles because both instances have the same shape.
		/// </summary>
		private void cmdDeleteFormat_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			var deleteFormat = new
			{
				fotmatId = 0
			};
			DesignPrintCheck ctrl = GetActiveDesign();
			if (ctrl == null || ctrl.Tag == null)
				return;
			deleteFormat = new
			{
				fotmatId = (ctrl.Tag as int?).GetValueOrDefault()
			};
			if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("حذف فرمت چک"))
			{
				tblChackFormat.CheckFormatId.Value = deleteFormat.fotmatId;
				// On failure the tab stays open; on success the format leaves lstChkformat, the
				// list is rebuilt and the tab closed.
				if (!tblChackFormat.MainDelete(FData.SessionId))
				{
					FData.MiddleLayer.MessageCenter.ShowMessage("خطا در حذف فرمت چک");
					return;
				}
				lstChkformat.Remove(lstChkformat.FirstOrDefault(f => f.id == deleteFormat.fotmatId));
				fillCheckFormat();
				ctrl.Dispose();
				utrpnlDocument.SelectedTab.Dispose();
			}
		}

		/// <summary>
		/// Writes the current design's XML as text to a .tmp file, named after the tab title by
		/// default.
		/// </summary>
		private void cmdExport_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			var ctrl = GetActiveDesign();
			if (ctrl == null)
				return;
			SaveFileDialog sdlg = new SaveFileDialog();
			sdlg.Filter = "فایل قالب وضعیت چک(*.tmp)|*.tmp";
			sdlg.RestoreDirectory = true;
			sdlg.FileName = utrpnlDocument.SelectedTab.Text + ".tmp";
			if (sdlg.ShowDialog() == DialogResult.OK)
			{
				File.WriteAllText(sdlg.FileName, ctrl.GetXml().ToString());
			}
		}

		/// <summary>
		/// Loads a .tmp file as XML with DTD processing prohibited and no resolver, then builds a
		/// design from its root element in a new tab. The imported design has no Tag, so its first
		/// save goes through savechk and inserts a new stored format.
		/// </summary>
		private void cmdImport_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			OpenFileDialog odlg = new OpenFileDialog();
			odlg.Filter = "فایل قالب وضعیت چک (*.tmp)|*.tmp";
			odlg.RestoreDirectory = true;
			if (odlg.ShowDialog() == DialogResult.OK)
			{
				XDocument xd;
				var xrs = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null };
				using (var xr = System.Xml.XmlReader.Create(odlg.FileName, xrs))
					xd = XDocument.Load(xr);
				var ctrl = new DesignPrintCheck();
				ctrl.SetXml(xd.Elements().First());
				UITabPage utp = new UITabPage();
				ctrl.Dock = DockStyle.Fill;
				// Removing before adding keeps the handler subscribed once.
				ctrl.SelectControlChanged -= new EventHandler(ctrl_SelectControlChanged);
				ctrl.SelectControlChanged += new EventHandler(ctrl_SelectControlChanged);
				utp.Controls.Add(ctrl);
				rdiCountOnMashineCheck.Checked = (ctrl.PageKind == ePageKind.Manual);
				utp.Text = ctrl.Caption;
				utrpnlDocument.TabPages.Add(utp);
				utrpnlDocument.SelectedTab = utp;
			}
		}

		/// <summary>
		/// Syncs the page kind radio buttons and the size fields to the newly selected design,
		/// converting its pixel sizes to millimetres. The flag is false for height and true for
		/// width, as in the ValueChanged handlers below.
		/// </summary>
		private void utrpnlDocument_SelectedTabChanged(object sender, TabEventArgs e)
		{
			DesignPrintCheck ctrl = GetActiveDesign();
			if (ctrl != null)
			{
				if (ctrl.PageKind == ePageKind.Manual)
					rdiCountOnMashineCheck.Checked = true;
				else if(ctrl.PageKind==ePageKind.Auto)
					rdiCountUnderCheck.Checked = true;
				
				nmrHeight.Value = ctrl.ChackAreaHeight.PixelToMillimeter(ctrl, false);
				nmrWidth.Value = ctrl.ChackAreaWidth.PixelToMillimeter(ctrl,true);
			}
		}

		/// <summary>
		/// Auto-size with text and repeat toward perforation exclude each other. Checking auto-size
		/// clears and disables the repeat button before the item is updated.
		/// </summary>
		private void cmdAutoSizeWithText_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			if (cmdAutoSizeWithText.Checked)
				cmdRepeatTowardPerfor.CheckBox.Checked = false;
			cmdRepeatTowardPerfor.Enabled = !cmdAutoSizeWithText.Checked;
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		private void cmdShowDesc_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		private void cmdRepeatTowardPerfor_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			setChangedProperle(GetActiveDesign().SelectedControl);
		}

		private void txtText_Validating(object sender, CancelEventArgs e)
		{
			System.Windows.Forms.MessageBox.Show((sender as TextBoxBase).Name);
		}

		/// <summary>
		/// Converts millimetres to pixels for the active design. Math.Round rounds halves to even,
		/// so 316.5 pixels becomes 316.
		/// </summary>
		void nmrHeight_ValueChanged(object sender, EventArgs e)
		{
			var ctrl = GetActiveDesign();
			if (ctrl != null)
			{
				var d = nmrHeight.Value.MillimeterToPixel(ctrl, false);
				ctrl.ChackAreaHeight = ((int)Math.Round(d));
			}
		}

		void nmrWidth_ValueChanged(object sender, EventArgs e)
		{
			var ctrl = GetActiveDesign();
			if (ctrl != null)
			{
				var d = nmrWidth.Value.MillimeterToPixel(ctrl, true);
				ctrl.ChackAreaWidth = ((int)Math.Round(d));
			}
		}

		/// <summary>
		/// Image.FromFile keeps the chosen file locked while the image lives.
		/// </summary>
		private void cmdSetBackImage_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			var ctrl = GetActiveDesign();
			if (ctrl != null)
			{
				OpenFileDialog dlgOpenFile = new OpenFileDialog();
				if (dlgOpenFile.ShowDialog() == DialogResult.OK)
				{
					var img = Image.FromFile(dlgOpenFile.FileName);
					ctrl.CheckImage = img;
				}
			}
		}

		/// <summary>
		/// Same as cmdSetBackImage_Click, but sets CheckBackImage.
		/// </summary>
		private void cmdSetBackImageToCheck_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			var ctrl = GetActiveDesign();
			if (ctrl != null)
			{
				OpenFileDialog dlgOpenFile = new OpenFileDialog();
				if (dlgOpenFile.ShowDialog() == DialogResult.OK)
				{
					var img = Image.FromFile(dlgOpenFile.FileName);
					ctrl.CheckBackImage = img;
				}
			}
		}

		/// <summary>
		/// Always saves as a new format through savechk, even when Tag already holds an id, and
		/// then points Tag at the new id.
		/// </summary>
		private void cmdSavenew_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			try
			{
				var ctrl = GetActiveDesign();
				if (ctrl == null)
					return;
				var exp = savechk(ctrl);
				if (exp != null)
					throw exp;
			}
			catch (Exception ex)
			{
				FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
			}
		}

		private void cmdPages_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
		}

		/// <summary>
		/// Printer selection is enabled only when the default printer is not used. Switching it off
		/// selects the first printer entry if there is one; switching it on clears the combo text.
		/// The choice is stored on the active design.
		/// </summary>
		private void cmdUseDefaultPrinter_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			cmdRefreshPrinters.Enabled = !chkUseDefualtPrinter.Checked;
			cmbPrinters.Enabled = !chkUseDefualtPrinter.Checked;
			if (!chkUseDefualtPrinter.Checked)
			{
				if (this.cmbPrinters.ComboBox.Items.Count > 0)
					cmbPrinters.ComboBox.SelectedIndex = 0;
			}
			else
				this.cmbPrinters.ComboBox.Text = "";
			DesignPrintCheck ctrl = GetActiveDesign();
			if (ctrl != null)
				ctrl.UseDefaultPrinter = chkUseDefualtPrinter.CheckBox.Checked;
		}
	}
}
