namespace Quavozo.Utility
{
    /// <summary>
    /// Win32 constants used by the window helpers.
    /// </summary>
    public class WinAPIUtil
    {
        public enum WM
        {
            WM_PAINT = 0x000F,
            WM_ERASEBKGND = 0x0014
        }
    }
}
