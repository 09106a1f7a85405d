/*
 * Rewrites erase-background and paint messages in place to message 0, so a window procedure that
 * passes the altered message on does no painting for it.
 */
using System;
using System.Windows.Forms;

namespace Quavozo.Utility
{
    /// <summary>
    /// Description of SuspendPaintUtil.
    /// </summary>
    public class SuspendPaintUtil
    {
        public static void WndProc(ref Message m)
        {
            if (Convert.ToInt32(WinAPIUtil.WM.WM_ERASEBKGND) == m.Msg)
            {
                m.Msg = 0;
            }
            else if (Convert.ToInt32(WinAPIUtil.WM.WM_PAINT) == m.Msg)
            {
                m.Msg = 0;
            }
        }
    }
}
