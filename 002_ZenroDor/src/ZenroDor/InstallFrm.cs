/*
 * Downloads the WebView2 Runtime installer to the temp folder, runs it on a background worker and
 * reports each step in this form, which starts the sequence by itself from its Load event. The
 * download callback and worker thread write only static fields, installerLabelText and the flags;
 * logTimer copies that text to the label, and timer1 polls installerBool to notice when the
 * install ends. CopyThread awaits the download, then either starts the install with a stopwatch or
 * goes straight to WV2RInstallError, which deletes the installer, re-enables Install and shows the
 * result. The remaining handlers rescale the form when its DPI changes.
 */
using ZenroDor.GarbetiaUtil;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Web;
using System.Threading.Tasks;
using System.Drawing;

namespace ZenroDor
{
	public partial class InstallFrm : Form
	{
		public InstallFrm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Runs after InitializeComponent so the localized texts replace the fixed strings set
			// in the designer.
			FormInit();
		}

		#region
		/// <summary>
		/// True from just before the worker starts until RunWorkerCompleted; timer1 stops the clock
		/// when it turns false.
		/// </summary>
		private static bool installerBool = false;
		/// <summary>
		/// Set by the download progress callback when bytes downloaded is -1; CopyThread then skips
		/// the install.
		/// </summary>
		private static bool installCanceledBool = false;
		/// <summary>
		/// A separate flag, set only when Background_Work kills the running installer;
		/// WV2RInstallError treats it the same as the download flag.
		/// </summary>
		private static bool installCenceledBool = false;
		private static bool installErrorBool = false;
		/// <summary>
		/// Written from the download callback and the worker thread, and read on the UI thread by
		/// LogTimer_Tick.
		/// </summary>
		private static string installerLabelText = "";
		private static readonly string installerPath = Path.GetTempPath();
		/// <summary>
		/// WV2RInstallError deletes this file after every attempt, so each run downloads it again.
		/// </summary>
		private static readonly string installerFullPath = Path.Combine(installerPath, "MicrosoftEdgeWebview2Setup.exe");
		private static readonly string installerTitle = "WebView2 Runtime";
		#endregion

		#region
		private void FormInit()
		{
			Text = "[" + LocRm.str.install_installation + "] " + installerTitle;
			installButton.Text = LocRm.str.install_installation;
			cancelButton.Text = LocRm.str.install_cancel;
		}
		#endregion

		#region
		/// <summary>
		/// Exceptions become installErrorBool and label text rather than propagating, so CopyThread
		/// always continues after the await.
		/// </summary>
		public static async Task Webview2RuntimeDownloadAsync()
		{
			try
			{
				// Kept in the static client field so CancelButton_Click can cancel the download.
				using (client = new GarbetiaHttpClientDownload(@"https://go.microsoft.com/fwlink/p/?LinkId=2124703", installerFullPath))
				{
					installerLabelText = "[" + LocRm.str.install_download + "] " + installerTitle;

					client.ProgressChanged += (totalFileSize, totalBytesDownloaded, progressPercentage) =>
					{
						installerLabelText = "[" + LocRm.str.install_download + "] " + installerTitle + " " + progressPercentage + "% (" + totalBytesDownloaded + "/" + totalFileSize + ")";
						// The label text above has already been built with the -1 value at this
						// point.
						if (totalBytesDownloaded == -1)
						{
							installCanceledBool = true;
						}
					};

					await client.GarbetiaHttpClientDownloadStart();
					{
						if (installCanceledBool)
						{
							installerLabelText = "[" + LocRm.str.install_downloadcancel + "] " + installerTitle;
						}
						else
						{
							installerLabelText = "[" + LocRm.str.install_downloadcomplete + "] " + installerTitle;
						}
					}
				}
			}
			catch (Exception e)
			{
				installErrorBool = true;
				installerLabelText = "[" + LocRm.str.install_error + "] " + e.Message;
			}
		}
		#endregion

		#region
		/// <summary>
		/// If the file is missing nothing is started, installerBool stays false, and timer1's first
		/// tick goes on to WV2RInstallError.
		/// </summary>
		public static void WV2RInstall()
		{
			try 
			{ 
				if (File.Exists(installerFullPath)) 
				{
					installerLabelText = "[" + LocRm.str.install_installation + "] " + installerTitle;
					backgroundWorker = new BackgroundWorker
					{
						WorkerReportsProgress = false,
						WorkerSupportsCancellation = true
					};
					backgroundWorker.DoWork += Background_Work;
					backgroundWorker.RunWorkerCompleted += Background_Completed;
					// Set before RunWorkerAsync so timer1 cannot see false while the worker is
					// still starting.
					installerBool = true;
					backgroundWorker.RunWorkerAsync(installerFullPath);
				} 
			} 
			catch(Exception e)
			{
				installErrorBool = true;
				installerLabelText = "[" + LocRm.str.install_error + "] " + e.Message;
			}
		}
		#endregion

		#region
		private static void Background_Work(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Polls every 10 ms instead of blocking in WaitForExit so a pending cancellation
				// can kill the installer.
				using (Process process = Process.Start(installerFullPath, " /install"))
				{
				while (!process.HasExited)
				{
					if (backgroundWorker.CancellationPending)
					{
						if (!process.HasExited)
						{
							installCenceledBool = true;
							installerLabelText = "[" + LocRm.str.install_installationcancel + "] " + installerTitle;
							process.Kill();
							break;
						}
					}
					Thread.Sleep(10);
				}
				// After Kill, waits for the process to really exit before it is disposed.
				process.WaitForExit();
				}

				// CancellationPending stays true after a cancel request, so the completion text is
				// written only when none was made.
				if (!backgroundWorker.CancellationPending)
				{
					installerLabelText = "[" + LocRm.str.install_installationcomplete + "] " + installerTitle;
				}
			}
			catch (Exception ex)
			{
				installErrorBool = true;
				installerLabelText = "[" + LocRm.str.install_error + "] " + ex.Message;
			}
		}
		private static void Background_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			installerBool = false;
		}
		#endregion

		#region
		/// <summary>
		/// The flags are static and persist across attempts and form instances, so each attempt
		/// resets them first.
		/// </summary>
		private async void CopyThread()
		{
			installButton.Enabled = false;
			cancelButton.Enabled = true;
			logTimer.Enabled = true;
			installerBool = false;
			installCanceledBool = false;
			installCenceledBool = false;
			installErrorBool = false;
			installerLabelText = "";
			timerLabel.Text = "";
			await Webview2RuntimeDownloadAsync();
			// Copies the final text directly, because logTimer may not tick again before the next
			// step.
			logLabel.Text = installerLabelText;
			// With Cancel disabled from here on, the installer cannot be cancelled, and
			// FormClosing refuses to close until WV2RInstallError re-enables Install.
			cancelButton.Enabled = false;
			if (!installCanceledBool && !installErrorBool)
			{
				stopWatch = Stopwatch.StartNew();
				WV2RInstall();
				timer1.Enabled = true;
			}
			else
			{
				WV2RInstallError();
			}
		}
		#endregion

		#region
		/// <summary>
		/// Example: an elapsed time of 83.456 s shows as 00:01:23.45, because 456 ms / 10 = 45.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (installerBool)
			{
				timerLabel.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
				stopWatch.Elapsed.Hours, stopWatch.Elapsed.Minutes, stopWatch.Elapsed.Seconds,
				stopWatch.Elapsed.Milliseconds / 10);
			}
			else
			{
				timer1.Enabled = false;
				stopWatch.Stop();
				WV2RInstallError();
			}
		}
		#endregion

		#region
		/// <summary>
		/// Runs after every attempt, whatever its outcome; failures while deleting the installer
		/// are ignored.
		/// </summary>
		private void WV2RInstallError()
		{
			try
			{
				if (File.Exists(installerFullPath))
				{
					File.Delete(installerFullPath);
				}
			}
			catch
			{
			}
			installButton.Enabled = true;
			logTimer.Enabled = false;

			if (installCanceledBool || installCenceledBool)
			{
				DialogResult result = MessageBox.Show(LocRm.str.install_installcanceledmsg, LocRm.str.install_notice);
			}
			else if (installErrorBool)
			{
				var result = MessageBox.Show(LocRm.str.install_installerrormsg, LocRm.str.install_notice);
			}
			else
			{
				string webView2Version = string.Empty;
				string webView2ReleaseUrl = string.Empty;
				// Success is judged by querying the installed runtime, not by the installer's
				// exit; the form closes only in this case, and a missing runtime is reported as
				// cancelled.
				if (GarbetiaWebView2.WebView2RunTimeCheck(ref webView2Version, ref webView2ReleaseUrl))
				{
					var result = MessageBox.Show(LocRm.str.install_installcompletemsg, LocRm.str.install_notice);
					Close();
				}
				else
				{
					installerLabelText = "[" + LocRm.str.install_installationcancel + "] " + installerTitle;
					logLabel.Text = installerLabelText;

					DialogResult result = MessageBox.Show(LocRm.str.install_installcanceledmsg, LocRm.str.install_notice);
				}
			}
		}
		#endregion

		#region
		/// <summary>
		/// With a 1 ms interval, the label follows the text written by the background code almost
		/// at once.
		/// </summary>
		private void LogTimer_Tick(object sender, EventArgs e)
		{
			logLabel.Text = installerLabelText;
		}
		#endregion

		#region
		private void InstallButton_Click(object sender, EventArgs e)
		{
			CopyThread();
		}
		#endregion

		#region
		private void CancelButton_Click(object sender, EventArgs e)
		{
			// The null-conditionals cover the case where no download or install has been started
			// yet.
			backgroundWorker?.CancelAsync();
			client?.GarbetiaHttpClientDownloadCancel();
		}
		#endregion

		#region
		private void InstallFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A disabled Install button means an attempt is in progress, so closing is refused and
			// any running download is cancelled instead.
			if (installButton.Enabled == false)
			{
				e.Cancel = true;
				if (cancelButton.Enabled)
				{
					CancelButton_Click(null, null);
				}
			}
		}
		#endregion

		#region
		private void InstallFrm_Load(object sender, EventArgs e)
		{
			// The download starts as soon as the form loads, without a click.
			InstallButton_Click(null, null);
		}
		#endregion

		#region
		private void InstallFrm_Shown(object sender, EventArgs e)
		{
			// Takes the designer DPI as the baseline, then rescales to the window's actual DPI
			// before sizing.
			DPIInitSetting = this.CurrentAutoScaleDimensions.Width;
			newDPIValue = Util.GetWindowDPI(this);
			defaultScaleFactor = newDPIValue / 96.0F;
			defaultFormFont = MainFrm.setUIFont;
			OnDpiChanged();

			try
			{
				if (widthValue == 0)
				{
					// Example: at 144 DPI the factor is 1.5, giving 960 x 285 from the 640 x 190
					// defaults.
					widthValue = Util.Round(640 * defaultScaleFactor);
				}
				else
				{
					widthValue = Util.Round(widthValue * defaultScaleFactor);
				}
				if (heightValue == 0)
				{
					heightValue = Util.Round(190 * defaultScaleFactor);
				}
				else
				{
					heightValue = Util.Round(heightValue * defaultScaleFactor);
				}
			}
			catch
			{
				widthValue = 640;
				heightValue = 190;
			}
			Width = widthValue;
			Height = heightValue;

			Util.SetWindowAutoDPI(this);
		}
		#endregion

		#region
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			if (!Util.IsWin81())
			{
				return;
			}

			// 0x02E0 is WM_DPICHANGED; during a user drag the size is stored and rescaling is
			// deferred to InstallFrm_Move.
			if (m.Msg == 0x02E0)
			{
				newDPIValue = Util.GetWindowDPI(m.WParam.ToInt32());
				if (DPIInitSetting != newDPIValue)
				{
					if (userResizeBool)
					{
						storeSizeWidth = Width;
						storeSizeHeight = Height;
						DPIChangeEvent = true;
					}
					else
					{
						OnDpiChanged();
					}
				}
				else
				{
					if (DPIChangeEvent)
					{
						DPIChangeEvent = false;
					}
				}
			}
		}
		#endregion

		#region
		private void OnDpiChanged()
		{
			try
			{
				// Updates the scale values passed by ref; scaleFactor then rescales every control
				// relative to the current size.
				Util.GetNewDPIScaleRatio(ref defaultScaleFactor, ref defaultFormFont, ref DPIInitSetting, ref newDPIValue, ref scaleFactor);

				Font = defaultFormFont;

				Scale(new SizeF(scaleFactor, scaleFactor));
				if (storeSizeWidth > 0)
				{
					if (storeSizeHeight > 0)
					{
						Size = new Size(Util.Round(storeSizeWidth * scaleFactor), Util.Round(storeSizeHeight * scaleFactor));
						// Clearing the stored size keeps a later rescale from reapplying it.
						storeSizeWidth = storeSizeHeight = 0;
					}
				}
			}
			catch
			{
			}
		}
		#endregion

		#region
		private void InstallFrm_ResizeBegin(object sender, EventArgs e)
		{
			userResizeBool = true;
		}
		#endregion

		#region
		private void InstallFrm_ResizeEnd(object sender, EventArgs e)
		{
			userResizeBool = false;
		}
		#endregion

		#region
		private void InstallFrm_Move(object sender, EventArgs e)
		{
			if (DPIChangeEvent)
			{
				// Applies the deferred rescale once the window's DPI differs or both dimensions
				// have moved away from the stored size.
				if (Util.IsWindowDPIChanged(this, DPIInitSetting, newDPIValue) || Width != storeSizeWidth && Height != storeSizeHeight)
				{
					DPIChangeEvent = false;
					OnDpiChanged();
				}
			}
		}
		#endregion

		private Font defaultFormFont;
		private float DPIInitSetting;
		private float newDPIValue;
		private bool userResizeBool;
		private bool DPIChangeEvent;
		private int storeSizeWidth;
		private int storeSizeHeight;
		private float defaultScaleFactor = 1.0F;
		private float scaleFactor = 1.0F;
		public int widthValue = 0;
		public int heightValue = 0;
		/// <summary>
		/// Static so the static download, install and worker methods can share these with
		/// CancelButton_Click.
		/// </summary>
		private static BackgroundWorker backgroundWorker;
		private static GarbetiaHttpClientDownload client;
		private Stopwatch stopWatch;
	}
}
