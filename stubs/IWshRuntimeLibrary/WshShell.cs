// Stand-in for IWshRuntimeLibrary, the COM interop of Windows Script Host (shortcuts), which does
// not exist off Windows. A saved shortcut is a plain text file at its path holding the target,
// description and icon, one per line.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            public WshShortcut(string fullName)
            {
                FullName = fullName;
            }

            public string FullName { get; private set; }
            public string TargetPath { get; set; }
            public string Description { get; set; }
            public string IconLocation { get; set; }

            public void Save()
            {
                File.WriteAllLines(FullName, new[] { TargetPath, Description, IconLocation });
            }
        }
    }
}
