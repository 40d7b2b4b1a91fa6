/*
 * Starts the application: unless the current formatting or UI culture is Korean, each one is
 * switched to English, then visual styles are set up and MainFrm runs as the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace ZenroDor
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The two checks are separate, so a Korean UI language with another formatting culture
            // keeps Korean text but gets en-US number and date formats.
            if (System.Globalization.CultureInfo.CurrentCulture.Name != "ko-KR")
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            }
            if (System.Globalization.CultureInfo.CurrentUICulture.Name != "ko-KR")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
           
            
        System.Windows.Forms.Application.EnableVisualStyles();
              // Must come before any window is created, or it throws InvalidOperationException.
              System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
              System.Windows.Forms.Application.Run(new MainFrm()); 
         }
    }
}
