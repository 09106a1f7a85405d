using System;
using System.Runtime.InteropServices;

namespace Quavozo.Utility
{
    /// <summary>
    /// Represents a system sound.
    /// </summary>
    public class Sound
    {
        public enum SoundFlags
        {
            SND_SYNC = 0x0000,  // play synchronously (default)
            SND_ASYNC = 0x0001,  // play asynchronously
            SND_NODEFAULT = 0x0002,  // silence (!default) if sound not found
            SND_MEMORY = 0x0004,  // pszSound points to a memory file
            SND_LOOP = 0x0008,  // loop the sound until next sndPlaySound
            SND_NOSTOP = 0x0010,  // don'T stop any currently playing sound
            SND_NOWAIT = 0x00002000, // don'T wait if the driver is busy
            SND_ALIAS = 0x00010000, // name is a registry alias
            /// <summary>
            /// Contains the SND_ALIAS bit: 0x00110000 = 0x00100000 | SND_ALIAS.
            /// </summary>
            SND_ALIAS_ID = 0x00110000,   // alias is a predefined ID
            SND_FILENAME = 0x00020000, // name is file name
            SND_RESOURCE = 0x00040004  // name is resource name or atom
        }

        /// <summary>
        /// SetLastError lets a failed call be examined with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("winmm.dll", SetLastError = true)]
        private static extern bool PlaySound(
                string pszSound,
                IntPtr hMod,
                SoundFlags sf
            );

        /// <summary>
        /// Starts playback of a file and returns at once. Any exception, such as winmm failing to
        /// load, gives false instead of propagating.
        /// </summary>
        public static bool Play(string path)
        {
            try
            {
                return PlaySound(path, IntPtr.Zero, SoundFlags.SND_ASYNC | SoundFlags.SND_FILENAME);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
