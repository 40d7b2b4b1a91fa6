/*
 * Sets up the main window when it loads and keeps its layout in step with DPI, window size and the
 * UI font and language. OnFormLoad works out a scale factor from the window's DPI and uses it for
 * the window size, minimum size, splitter position and list column widths. It then applies the
 * skin and theme, sets MR_END and starts the background worker. Until MR_END is set,
 * PositionFooterControls returns at once; after that, each resize saves the normal-state bounds,
 * moves the header buttons and refits the list columns. RapidNodeChanger writes one value into the
 * settings XML, and the list-view substring pair handles redrawing status text after a language
 * change.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

using App.Controls;
using ZenroDor.GarbetiaLang;



namespace ZenroDor
{
	public partial class MainFrm : Form
	{
		void OnFormLoad(object obj, EventArgs ee)
		{
			previousDpi = this.CurrentAutoScaleDimensions.Width;
			currentDpi = WindowDpiHelper.GetFormDpi(this);
			currentUIDPI = previousDpi;
			// The scale factor is the window DPI over 96. At 144 DPI it is 1.5, so the 820-pixel
			// default width below becomes 1230.
			usingUIDPI = currentDpi / 96f;
			usingUIFont = setUIFont;
			ApplyDpiChange();


			// Without earlier saved settings, the saved width and height are replaced by a
			// DPI-scaled 820x520 default before being applied.
			if (noprerefsettings)
			{
				try
				{
					MainWidth = DisplayHelper.RoundToInt(820f * usingUIDPI);
					MainHeight = DisplayHelper.RoundToInt(520f * usingUIDPI);
				}
				catch
				{
					MainWidth = defaultWidth;
					MainHeight = defaultHeight;
				}
			}

			int formPositionX = LastLocationX;
			int formPositionY = LastLocationY;

			int formWidth = MainWidth;
			int formHeight = MainHeight;

			Location = new Point(formPositionX, formPositionY);
			this.Size = new Size(formWidth, formHeight);


			try
			{
				minimumFormSizeW = DisplayHelper.RoundToInt(820f * usingUIDPI);
				minimumFormSizeH = DisplayHelper.RoundToInt(23f * usingUIDPI);
			}
			catch
			{
				minimumFormSizeW = defaultWidth;
				minimumFormSizeH = 23;
			}

			// Runs after the saved location and size are applied, so a saved position that is now
			// off-screen is brought back.
			WindowDpiHelper.KeepFormOnScreen(this);

			// A distance of -1 means none is saved. OnSplitterMouseMove gets a chance to set one
			// first, then the scaled 570 fallback is used, and the result is saved so later loads
			// skip this step.
			if (SplitDistance == -1)
			{
				this.OnSplitterMouseMove(null, null);

				if (SplitDistance == -1)
				{
					try
					{
						SplitDistance = DisplayHelper.RoundToInt(570f * usingUIDPI);
					}
					catch
					{
						SplitDistance = 570;
					}
				}

				SaveSplitterDistance();
			}

			int formWidthDif = 0;

			// When not in PresetPv mode, the window is widened to at least the scaled 820 for the
			// rest of loading, so the splitter and MainFrm_Resize lay out against a full-width
			// window. The same difference is taken off again below.
			try
			{
				if (this.Width < DisplayHelper.RoundToInt(820f * usingUIDPI) && !PresetPv)
				{
					formWidthDif = DisplayHelper.RoundToInt(820f * usingUIDPI) - this.Width;
					this.Width = this.Width + formWidthDif; 
				}
			}
			catch
			{
				formWidthDif = 0;
			}

			try
			{
				mainSplitter.Panel2MinSize = DisplayHelper.RoundToInt(25f * usingUIDPI);
				mainSplitter.SplitterDistance = SplitDistance;
			}
			catch
			{

			}

			if (!PresetPv)
			{
				// isAdjustingSplitter is set only around this direct call to MainFrm_Resize and
				// cleared straight after it.
				isAdjustingSplitter = true;
				MainFrm_Resize(null, null);
				isAdjustingSplitter = false;
			}
			else
			{
				this.MinimumSize = new Size(minimumFormSizeW, minimumFormSizeH);
			}

			if (formWidthDif != 0)
			{
				this.Width = this.Width - formWidthDif; 
			}



			try
			{
				// Six columns get fixed scaled widths, and column 12 keeps a width of 0 if it is
				// hidden. Column 0 takes what is left. At scale 1.0 with an 800-wide list, that is
				// 1+800-100-70-105-75-115-30 = 306, with at least 20 scaled pixels.
				fileListView.Columns[1].Width = DisplayHelper.RoundToInt(100f * usingUIDPI);
				if (fileListView.Columns[12].Width != 0) fileListView.Columns[12].Width = DisplayHelper.RoundToInt(70f * usingUIDPI);
				fileListView.Columns[13].Width = DisplayHelper.RoundToInt(105f * usingUIDPI);
				fileListView.Columns[17].Width = DisplayHelper.RoundToInt(75f * usingUIDPI);
				fileListView.Columns[22].Width = DisplayHelper.RoundToInt(115f * usingUIDPI);
				fileListView.Columns[28].Width = DisplayHelper.RoundToInt(30f * usingUIDPI);

				int i = 1 + fileListView.Width - fileListView.Columns[1].Width - fileListView.Columns[12].Width - fileListView.Columns[13].Width - fileListView.Columns[17].Width - fileListView.Columns[22].Width - fileListView.Columns[28].Width;
				if (i >= DisplayHelper.RoundToInt(20f * usingUIDPI))
				{
					fileListView.Columns[0].Width = i;
				}
				else
				{
					fileListView.Columns[0].Width = DisplayHelper.RoundToInt(20f * usingUIDPI);
				}
			}
			catch
			{
			}

			if (skinchange)
			{
				ApplyAndSaveSkin();

			}
			else
			{
				RefreshSkin();

			}

			// Setting this enables PositionFooterControls. Resize events raised earlier in loading
			// are ignored so that the partly set-up bounds are not saved.
			MR_END = true;
			NoConvert(true);

			if (NoticeShown)
			{
				if (!AlwaysSaveOption.Checked)
				{				
					drag_start_with_dialog();
				}
			}

			if (setDarkMode)
			{
				ApplyDarkTheme();
			}
			else
			{
				ApplyLightTheme();
			}

			// A collapsed info panel (2 pixels or less) only marks the dark mode as pending.
			if (infoOutPanel.Height <= 2)
			{
				darkModePending = true;
			}

			DisplayHelper.FadeIn(this);

			// Passes this window's handle to the encoder as a -gui_hwnd argument. The handle is
			// read after the window is created.
			encoderPath = " -gui_hwnd " + this.Handle.ToString();

			backgroundWorker1.RunWorkerAsync();

			FFCheckExe();
		}

		/// <summary>
		/// Applies usingUIFont to the form and uiSettings, then gives named controls their own Font
		/// copies with the same name and size. The start button, radio buttons and edge controls
		/// also copy its style, and the folder label is always bold. Afterwards it retranslates the
		/// list text and the form.
		/// </summary>
		void ApplyFontToControls()
		{
			this.Font = uiSettings.Font = usingUIFont;

			rootPanel.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			encmodelabel.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			searchTextBox.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);

			
			AdjustStatusTextBox();
			for (int i = 0; i < fileListView.Items.Count; i++)
			{
				// Clears the per-item font on every row before the list view gets its new font.
				fileListView.Items[i].Font = null;
			}
			mainContextMenu.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			namelabel.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			addButton.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			uiSettings.Invalidate();
			ofolderlabel.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, FontStyle.Bold);
			fileListView.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size);
			if (!launch_by_reregi)
			{
				MainFrmTitleBar();
				uiSettings.Text = this.Text;
				uiSettings.Invalidate();
			}
			startButton.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);
			rightRadioButton.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);
			aRightRadioButton.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);
			itemRadioButton.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);
			centerControl.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);
			rightEdgeControl.Font = new Font(uiSettings.Font.Name, uiSettings.Font.Size, uiSettings.Font.Style);

			startButton.Invalidate();
			rightRadioButton.Invalidate();
			aRightRadioButton.Invalidate();
			itemRadioButton.Invalidate();
			centerControl.Invalidate();

			// Listviewsubstr holds the strings captured by InitListViewSubstrings. Each row's text
			// that matches one is replaced with the current language's string: the status column
			// is column 1, column 17 may hold the "none" string, and column 12 the preset names.
			// The replacements run in this order.
			for (int i = 0; i < fileListView.Items.Count; i++)
			{
				fileListView.Items[i].SubItems[17].Text = fileListView.Items[i].SubItems[17].Text.Replace(Listviewsubstr[0], GarbetiaLang.Garbetia.main_none);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[1], GarbetiaLang.Garbetia.main_1pass);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[2], GarbetiaLang.Garbetia.main_2pass);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[3], GarbetiaLang.Garbetia.main_enc);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[4], GarbetiaLang.Garbetia.main_finish);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[5], GarbetiaLang.Garbetia.main_pass_exist);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[6], GarbetiaLang.Garbetia.main_pass);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[7], GarbetiaLang.Garbetia.main_error);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[8], GarbetiaLang.Garbetia.main_stop);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[9], GarbetiaLang.Garbetia.main_wait);
				fileListView.Items[i].SubItems[1].Text = fileListView.Items[i].SubItems[1].Text.Replace(Listviewsubstr[10], GarbetiaLang.Garbetia.main_concat);

				fileListView.Items[i].SubItems[12].Text = fileListView.Items[i].SubItems[12].Text.Replace(Listviewsubstr[11], GarbetiaLang.Garbetia.main_userxmlname);
				fileListView.Items[i].SubItems[12].Text = fileListView.Items[i].SubItems[12].Text.Replace(Listviewsubstr[12], GarbetiaLang.Garbetia.main_editedxmlname);
			}

			// A user preset's label and menu item are retitled in the current language, and the
			// menu item mirrors the label text.
			if (IsUserPreset)
			{
				PresetLinkLabel.Text = GarbetiaLang.Garbetia.main_userxmlname;
				PresetMenuItem.Text = PresetLinkLabel.Text;
			}

			ChangeFormsLanguage();
			NItemsCount();

		}

		/// <summary>
		/// Captures the current language's status and preset strings so ApplyFontToControls can
		/// find and replace them later. It therefore has to run while the old language's strings
		/// are still loaded.
		/// </summary>
		void InitListViewSubstrings()
		{
			Listviewsubstr[0] = GarbetiaLang.Garbetia.main_none;
			Listviewsubstr[1] = GarbetiaLang.Garbetia.main_1pass;
			Listviewsubstr[2] = GarbetiaLang.Garbetia.main_2pass;
			Listviewsubstr[3] = GarbetiaLang.Garbetia.main_enc;
			Listviewsubstr[4] = GarbetiaLang.Garbetia.main_finish;
			Listviewsubstr[5] = GarbetiaLang.Garbetia.main_pass_exist;
			Listviewsubstr[6] = GarbetiaLang.Garbetia.main_pass;
			Listviewsubstr[7] = GarbetiaLang.Garbetia.main_error;
			Listviewsubstr[8] = GarbetiaLang.Garbetia.main_stop;
			Listviewsubstr[9] = GarbetiaLang.Garbetia.main_wait;
			Listviewsubstr[10] = GarbetiaLang.Garbetia.main_concat;
			Listviewsubstr[11] = GarbetiaLang.Garbetia.main_userxmlname;
			Listviewsubstr[12] = GarbetiaLang.Garbetia.main_editedxmlname;
		}

		/// <summary>
		/// Node is an XPath. Every matching node in settings\shanaapp.xml gets CharStr as its inner
		/// text, and the file is then saved.
		/// </summary>
		public void RapidNodeChanger(string Node, string CharStr)
		{
			string Filename = Application.StartupPath + "\\settings\\shanaapp.xml";

			// If the file is missing, full settings are written instead and noprerefsettings is
			// set. CharStr is not written in that case.
			if (!File.Exists(Filename))
			{
				SaveSettings();
				noprerefsettings = true;
				return;
			}


			try
			{
				int cc = 0;
				XmlDocument my_document = new XmlDocument();
				// With no resolver, Load does not fetch external DTDs or entities.
				my_document.XmlResolver = null;
				my_document.Load(Filename);

				foreach (XmlNode xxx in my_document.SelectNodes(Node))
				{
					cc++;
					xxx.InnerText = CharStr;
				}

				my_document.Save(Filename);

				// The file has already been saved unchanged at this point. When nothing matched,
				// SaveSettings is called so the settings are written out in full. Any load, XPath
				// or save error is swallowed.
				if (cc == 0)
				{
					SaveSettings();
				}
			}
			catch
			{

			}

		}

		void OnResizeHandler(object obj, EventArgs ee)
		{
			PositionFooterControls(null, null);
		}

		/// <summary>
		/// Keeps column 0 filling the list width using the same sum as OnFormLoad. If the remainder
		/// falls below 20 scaled pixels, the six fixed columns are reset to their scaled defaults
		/// and the sum is redone. layoutReady is true only while this runs.
		/// </summary>
		void FitListViewColumns()
		{
			layoutReady = true;
			try
			{

				int i = 1 + fileListView.Width - fileListView.Columns[1].Width - fileListView.Columns[12].Width - fileListView.Columns[13].Width - fileListView.Columns[17].Width - fileListView.Columns[22].Width - fileListView.Columns[28].Width;


				if (i < DisplayHelper.RoundToInt(20f * usingUIDPI))
				{
					fileListView.Columns[1].Width = DisplayHelper.RoundToInt(100f * usingUIDPI);
					if (fileListView.Columns[12].Width != 0) fileListView.Columns[12].Width = DisplayHelper.RoundToInt(70f * usingUIDPI);
					fileListView.Columns[13].Width = DisplayHelper.RoundToInt(105f * usingUIDPI);
					fileListView.Columns[17].Width = DisplayHelper.RoundToInt(75f * usingUIDPI);
					fileListView.Columns[22].Width = DisplayHelper.RoundToInt(115f * usingUIDPI);
					fileListView.Columns[28].Width = DisplayHelper.RoundToInt(30f * usingUIDPI);

					i = 1 + fileListView.Width - fileListView.Columns[1].Width - fileListView.Columns[12].Width - fileListView.Columns[13].Width - fileListView.Columns[17].Width - fileListView.Columns[22].Width - fileListView.Columns[28].Width;

					if (i >= DisplayHelper.RoundToInt(20f * usingUIDPI))
					{
						fileListView.Columns[0].Width = i;
					}
					else
					{
						fileListView.Columns[0].Width = DisplayHelper.RoundToInt(20f * usingUIDPI);
					}
				}
				else
				{
					fileListView.Columns[0].Width = i;
				}

			}
			catch
			{

			}
			layoutReady = false;
		}



		void PositionFooterControls(object obj, EventArgs ee)
		{

			if (!MR_END) return;

			// The position and size are saved only in the normal state, so maximizing or
			// minimizing does not overwrite the restore bounds.
			if (WindowState == FormWindowState.Normal)
			{
				LastLocationX = this.Left;
				LastLocationY = this.Top;
				MainWidth = this.Width;
				MainHeight = this.Height;
			}

			try
			{
				// The header's minimize and close buttons are right-aligned with 2 and 3
				// scaled-pixel gaps. If scaling throws, unscaled gaps are used.
				minButton.Location = new Point(this.Width - minButton.Width - closeButton.Width - DisplayHelper.RoundToInt(2f * usingUIDPI), uiSettings.HeaderHeight - minButton.Height);
				closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3f * usingUIDPI), uiSettings.HeaderHeight - closeButton.Height);
			}
			catch
			{
				minButton.Location = new Point(this.Width - minButton.Width - closeButton.Width - 2, uiSettings.HeaderHeight - minButton.Height);
				closeButton.Location = new Point(this.Width - closeButton.Width - 3, uiSettings.HeaderHeight - closeButton.Height);
			}

			// Column fitting follows every handled resize, so column 0 keeps filling the new list
			// width.
			FitListViewColumns();

		}


	}
}
