/*
 * Sets up the settings menu's check marks and enabled states when it opens, and lets the user pick
 * media files to add. The language items reflect the current UI culture. The architecture items
 * reflect FFARCH and whether a ZenroDor.sha file exists under tools\x86 or tools\x64. The file
 * loader uses a boolean field as a busy flag so only one picker runs at a time. It hands the
 * chosen paths to AddFiles and then calls refreshListViewOrder.
 */
namespace ZenroDor
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Management;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;
	using App.Controls;
	using ZenroDor.GarbetiaLang;

	public partial class MainFrm : Form
	{
		/// <summary>
		/// Recomputes every check mark each time the menu opens, so the items always reflect the
		/// current state rather than earlier clicks. Each branch checks at most one of the nine
		/// language items and clears the other eight.
		/// </summary>
		private void settingMenu_Opening(object sender, CancelEventArgs e)
		{
			// The culture names are compared as exact strings. A culture of "en-US" matches
			// neither "en" nor any other branch, so it falls through to the final else. Likewise,
			// "es-MX" does not match "es".
			if (Thread.CurrentThread.CurrentUICulture.Name == "ko-KR")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = true;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = true;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = true;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "zh-TW")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = true;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = true;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "pt-BR")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = true;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = true;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = true;
				this.spanishMenuItem.Checked = false;
			}
			else if (Thread.CurrentThread.CurrentUICulture.Name == "es")
			{
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = true;
			}
			else
			{
				// For any culture not listed above, all nine language items are left unchecked.
				this.c6cc1b47685b889f5c6d69429a1ecdc56.Checked = false;
				this.cf3d1175e98b97e00f679e4b56f6e890c.Checked = false;
				this.c896804704f8c1820514c1fd00bed28f2.Checked = false;
				this.cff171c99f648cfba3eeb8cae15009aaf.Checked = false;
				this.ce6ed68423b04152bde30e9e946673665.Checked = false;
				this.c1db502d4b004103b9f61539ea2875728.Checked = false;
				this.germanMenuItem.Checked = false;
				this.russianMenuItem.Checked = false;
				this.spanishMenuItem.Checked = false;
			}
			// Only "x86" and "x64" are handled. For any other FFARCH value, both architecture
			// items keep whatever check state they already had.
			if (this.FFARCH == "x86")
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Checked = true;
				this.cf0a49724d8c29f293f25347c3e519f27.Checked = false;
			}
			else if (this.FFARCH == "x64")
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Checked = false;
				this.cf0a49724d8c29f293f25347c3e519f27.Checked = true;
			}
			// Enabling depends only on whether the file exists, not on the check state set above.
			// So an item can be checked while disabled, for example when FFARCH is "x86" but
			// tools\x86\ZenroDor.sha is absent.
			if (File.Exists(Application.StartupPath + "\\tools\\x86\\ZenroDor.sha"))
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Enabled = true;
			}
			else
			{
				this.c715d176f9c0f712ffa740cc621c4d89c.Enabled = false;
			}
			if (File.Exists(Application.StartupPath + "\\tools\\x64\\ZenroDor.sha"))
			{
				this.cf0a49724d8c29f293f25347c3e519f27.Enabled = true;
			}
			else
			{
				this.cf0a49724d8c29f293f25347c3e519f27.Enabled = false;
			}
		}

		private void loadTSMenuItem_Click(object sender, EventArgs e)
		{
			this.loadTargetandSource();
		}

		/// <summary>
		/// Shows a multi-select open dialog filtered to media extensions, with an all-files option.
		/// The selected paths are passed to AddFiles, and the list view order is then refreshed.
		/// </summary>
		private void loadTargetandSource()
		{
			// While the flag is set, any further call returns at once without showing a second
			// dialog. The flag is set just below and cleared only after AddFiles has run.
			if (this.c2cb2c66c899d8b874b3a952087c049df)
			{
				return;
			}
			this.c2cb2c66c899d8b874b3a952087c049df = true;
			// Stays null unless the user confirms the dialog. A cancel therefore skips AddFiles
			// entirely.
			string[] selectedFiles = null;
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.FileName = "";
				// The filter string alternates label and pattern pairs separated by "|". The first
				// pair is the media list and the second is all files, so Garbetia.main_mediafile
				// and main_allfile supply the visible labels.
				openFileDialog.Filter = Garbetia.main_mediafile + "|*.3g2;*.3gp;*.3gp2;*.3gpp;*.aac;*.ac3;*.amr;*.amv;*.ape;*.asf;*.asx;*.avi;*.avs;*.cue;*.dat;*.divx;*.dpg;*.dpl;*.dts;*.dtshd;*.dvrms;*.eac3;*.evo;*.flac;*.flv;*.gif;*.ifo;*.jpg;*.jpeg;*.k3g;*.m1a;*.m1v;*.m2a;*.m2t;*.m2ts;*.m2v;*.m3u;*.m3u8;*.m4a;*.m4b;*.m4p;*.m4v;*.mj2;*.mka;*.mkv;*.mod;*.mov;*.mp2;*.mp2v;*.mp3;*.mp4;*.mpa;*.mpc;*.mpe;*.mpeg;*.mpg;*.mpl;*.mpls;*.mpv;*.mpv2;*.mts;*.nsr;*.nsv;*.oga;*.ogg;*.ogm;*.ogv;*.pls;*.png;*.pva;*.qt;*.ra;*.ram;*.rm;*.rmvb;*.rpm;*.skm;*.swf;*.tak;*.tp;*.tpr;*.trp;*.ts;*.tta;*.vob;*.vro;*.wav;*.wax;*.webm;*.wm;*.wma;*.wmp;*.wmv;*.wmx;*.wv;*.wvx|" + Garbetia.main_allfile + "|*.*";
				openFileDialog.Multiselect = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				// With name validation off, the dialog does not reject file names it would
				// otherwise treat as invalid. CheckFileExists still requires each chosen file to
				// exist.
				openFileDialog.ValidateNames = false;
				// FileOk is raised only when the user accepts the selection. The handler copies
				// FileNames into the captured local while the dialog is still alive. The returned
				// DialogResult is not consulted.
				openFileDialog.FileOk += delegate (object dialogSender, CancelEventArgs args)
				{
					selectedFiles = openFileDialog.FileNames;
				};
				DialogResult dialogResult = openFileDialog.ShowDialog();
			}
			// The dialog has already been disposed by the using block at this point, so only the
			// captured array is used.
			if (selectedFiles != null)
			{
				this.AddFiles(selectedFiles);
			}
			// The flag is cleared before the refresh, so the picker can be opened again once this
			// call finishes. refreshListViewOrder runs even when nothing was selected.
			this.c2cb2c66c899d8b874b3a952087c049df = false;
			this.refreshListViewOrder();
		}

	}
}
