using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net;
using System.Management;
using System.Globalization;
using System.Threading;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Media;
using System.ServiceModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;
using System.IO.Compression;
using System.Net.Http;
using System.Xml.XPath;
using System.Security.Cryptography;

namespace App.Controls
{
	/// <summary>
	/// Main sets DPI awareness, thread cultures, UI font, language file and TLS protocols in that
	/// order before creating the main form, so every window is built with these settings already in
	/// place.
	/// </summary>
	internal static class Bootstrap
	{
		[DllImport("user32.dll", SetLastError = true)]
		internal static extern bool SetProcessDpiAwarenessContext(int value);
		[DllImport("SHCore.dll", SetLastError = true)]
		internal static extern bool SetProcessDpiAwareness(DpiAwareness awareness);
		[DllImport("user32.dll")]
		internal static extern bool SetProcessDPIAware();
		internal enum DpiMode
		{
			Option16 = 16,
			Option17 = 17,
			Option18 = 18,
			Option34 = 34
		}
		internal enum DpiAwareness
		{
			Unaware = 0,
			SystemAware = 1,
			PerMonitorAware = 2
		}
		[STAThread]
		static void Main()
		{
			// The DPI call is picked by OS version: builds at or above 10.0.15063 use the context
			// call, 6.3 up to that build use the SHCore per-monitor setting, and older versions
			// use SetProcessDPIAware; return values are not checked.
			if (Environment.OSVersion.Version >= new Version(6, 3, 0))
			{
				if (Environment.OSVersion.Version >= new Version(10, 0, 15063))
				{
					var valueLp = SetProcessDpiAwarenessContext(34);
				}
				else
				{
					var valueLp = SetProcessDpiAwareness(DpiAwareness.PerMonitorAware);
				}
			}
			else
			{
				var valueLp = SetProcessDPIAware();
			}
			// The culture is cloned so its NumberFormat can be changed; with "." as decimal
			// separator this thread formats and parses 1.5 rather than 1,5, whatever the regional
			// setting.
			CultureInfo ci = (CultureInfo)CultureInfo.CurrentCulture.Clone();
			ci.NumberFormat.NumberDecimalSeparator = ".";
			Thread.CurrentThread.CurrentCulture = ci;

			// Any Spanish variant, e.g. es-MX whose Parent is "es", becomes neutral "es" so it
			// matches the list below; setting DefaultThreadCurrentUICulture gives threads created
			// later the same UI culture.
			if (CultureInfo.CurrentUICulture.Parent.Name == "es")
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("es");
				CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			}
			// Unsupported UI cultures, e.g. fr-FR, fall back to "en", so afterwards the name is
			// one of the eight listed or "en".
			if (CultureInfo.CurrentUICulture.Name != "ko-KR" && CultureInfo.CurrentUICulture.Name != "zh-CN" && CultureInfo.CurrentUICulture.Name != "zh-TW" && CultureInfo.CurrentUICulture.Name != "ja-JP" && CultureInfo.CurrentUICulture.Name != "pt-BR" && CultureInfo.CurrentUICulture.Name != "de-DE" && CultureInfo.CurrentUICulture.Name != "ru-RU" && CultureInfo.CurrentUICulture.Name != "es")
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
				CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			}
			// Only those nine names can reach here, so the final else handles ko-KR.
			if (CultureInfo.CurrentUICulture.Name == "en" || CultureInfo.CurrentUICulture.Name == "pt-BR" || CultureInfo.CurrentUICulture.Name == "de-DE" || CultureInfo.CurrentUICulture.Name == "ru-RU" || CultureInfo.CurrentUICulture.Name == "es")
				ZenroDor.MainFrm.setUIFont = new Font("Segoe UI", 9.75F);
			else if (CultureInfo.CurrentUICulture.Name == "zh-CN")
				ZenroDor.MainFrm.setUIFont = new Font("微软雅黑", 9.75F);
			else if (CultureInfo.CurrentUICulture.Name == "zh-TW")
				ZenroDor.MainFrm.setUIFont = new Font("微軟正黑體", 9.75F);
			else if (CultureInfo.CurrentUICulture.Name == "ja-JP")
				ZenroDor.MainFrm.setUIFont = new Font("Meiryo UI", 9.75F);
			else //한국어
				ZenroDor.MainFrm.setUIFont = new Font("맑은 고딕", 9.75F);

			// The resource name is built from the culture name, e.g.
			// "ZenroDor.GarbetiaLang.Garbetia-ja-JP.xml".
			ZenroDor.GarbetiaLang.Garbetia.LoadGarbetiaLangXMLFile(false, "ZenroDor.GarbetiaLang.Garbetia-" + CultureInfo.CurrentUICulture.Name + ".xml");
			try
			{
				// The try lets startup continue if the framework rejects the protocol value;
				// TLSVersion is then not assigned.
				if (Environment.OSVersion.Version >= new Version(10, 0, 22000))
				{
					ServicePointManager.SecurityProtocol = (SecurityProtocolType)12288;
				}
				else
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				}
				// This gives a display string, e.g. Tls12 becomes ", TLS v1.2".
				ZenroDor.MainFrm.TLSVersion = ", " + ServicePointManager.SecurityProtocol.ToString().Replace("Tls1", "TLS v1.");
			}
			catch { }
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new ZenroDor.MainFrm());
		}
	}
	/// <summary>
	/// Win32 caret calls for creating, positioning, showing, hiding and destroying a window's text
	/// caret.
	/// </summary>
	internal class CaretNative
	{
		[DllImport("User32.dll")]
		public static extern bool CreateCaret(IntPtr hWnd, int hBitmap, int width, int height);
		[DllImport("User32.dll")]
		public static extern bool SetCaretPos(int x, int y);
		[DllImport("User32.dll")]
		public static extern bool DestroyCaret();
		[DllImport("User32.dll")]
		public static extern bool ShowCaret(IntPtr hWnd);
		[DllImport("User32.dll")]
		public static extern bool HideCaret(IntPtr hWnd);
	}
}
