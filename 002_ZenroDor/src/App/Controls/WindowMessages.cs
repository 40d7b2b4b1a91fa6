namespace App.Controls
{
    /// <summary>
    /// Win32 hit-test codes and the non-client mouse-down message. Sending WM_NCLBUTTONDOWN with
    /// a hit-test code to a form starts the system move (HTCAPTION) or resize loop.
    /// </summary>
    enum WindowMessages
    {
        HTCAPTION = 2,
        HTLEFT = 10,
        HTRIGHT = 11,
        HTTOP = 12,
        HTTOPLEFT = 13,
        HTTOPRIGHT = 14,
        HTBOTTOM = 15,
        HTBOTTOMLEFT = 16,
        HTBOTTOMRIGHT = 17,
        WM_NCLBUTTONDOWN = 0xA1
    }
}
