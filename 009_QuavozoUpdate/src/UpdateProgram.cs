/*
 * Drives a self-update in two process runs. Without /update, VerifyClientVersion gets the version
 * for the office id and, if it is higher and the user agrees, copies the program folder into a
 * subfolder named after the running version. It then starts the executable from that copy with
 * /update, the target version and the original folder. That copy reaches DownloadAndUpdateProgram,
 * which stops other instances, downloads the target version into a subfolder, copies it over the
 * original folder and starts the updated executable. A non-administrator who cannot write the
 * folder, or who has other instances running, first gets an elevated relaunch; progress shows in a
 * form fed by FileDone events.
 */
#pragma warning disable CA1416 // Windows-only APIs

using Quavozo.K2.Common;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace Quavozo.Update
{
    public class UpdateProgram
    {
        /// <summary>
        /// Set only while an update step runs; FileDone events reach the form through
        /// downLoad_FileDone, which ignores them while this is null.
        /// </summary>
        private frmUpdateProgram _frmUpdateProgram;

        internal const int BCM_FIRST = 0x1600;
        /// <summary>
        /// Win32 button message that shows the UAC shield on a button when lParam is nonzero.
        /// </summary>
        internal const int BCM_SETSHIELD = (BCM_FIRST + 0x000C);
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern uint SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

        /// <summary>
        /// Arguments are matched case-sensitively, /destinationfolder= gets a trailing backslash,
        /// and other arguments are ignored here. The office is always GlobalData.OFF_Id_Default.
        /// With /update it runs the download phase; otherwise it runs the version check, passing on
        /// whether /updateelevate marked an elevated relaunch.
        /// </summary>
        public bool CheckForUpdate(BDP_BinaryDataProgram BDP_Id, string[] args)
        {
            string destinationFolder = "";
            string version = "";

            bool downloadAndUpdate = false;
            bool updateElevate = false;

            var OFF_Id = GlobalData.OFF_Id_Default;
            if (args.Length > 0)
            {
                foreach (string s in args)
                {
                    if (s.StartsWith("/destinationfolder="))
                    {
                        destinationFolder = s.Replace("/destinationfolder=", "") + @"\";
                    }
                    if (s.StartsWith("/version="))
                    {
                        version = s.Replace("/version=", "");
                    }
                    if (s == "/update")
                    {
                        downloadAndUpdate = true;
                    }
                    if (s == "/updateelevate")
                    {
                        updateElevate = true;
                    }
                }
            }

            if (downloadAndUpdate)
            {
                return DownloadAndUpdateProgram(OFF_Id, BDP_Id, destinationFolder, version);
            }
            else
            {
                return VerifyClientVersion(OFF_Id, BDP_Id, false, updateElevate);
            }
        }

        /// <summary>
        /// Maps the program to its executable file name; any other value gives an empty string.
        /// </summary>
        private string GetExecutableName(BDP_BinaryDataProgram BDP_Id)
        {
            switch (BDP_Id)
            {
                case BDP_BinaryDataProgram.ClientGeneral: return "K2.Client.exe";
                case BDP_BinaryDataProgram.Cartridge3V: return "Quavozo.K2.Map.Client.exe";
                default: return "";
            }
        }

        public bool DownloadVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string destination, string version, ref string errorMessage)
        {
            // A version equal to the running one counts as success without downloading; otherwise
            // files go to destination\version\ with error dialogs enabled.
            if (version == Util.Version)
                return true;
            else
            {
                var d = new DownLoad();
                d.FileDone += new EventHandler<FileDoneEventArgs>(downLoad_FileDone);
                if (!d.DownloadVersion(OFF_Id, BDP_Id, version, destination, true, true))
                {
                    // Removing a newly created delegate works because delegates for the same
                    // method and target compare equal, so the handler added above is detached on
                    // both paths.
                    d.FileDone -= new EventHandler<FileDoneEventArgs>(downLoad_FileDone);
                    return false;
                }
                else
                {
                    d.FileDone -= new EventHandler<FileDoneEventArgs>(downLoad_FileDone);
                }
            }
            return true;
        }

        public bool CopyFiles(string sourceFolder, string destinationFolder, ref string errorMessage)
        {
            // Copies with dialogs enabled; errorMessage receives the exception text Copy collects.
            var c = new Copy();
            c.FileDone += new EventHandler<FileDoneEventArgs>(downLoad_FileDone);

            if (!c.CopyFiles(sourceFolder, destinationFolder, true, ref errorMessage))
            {
                c.FileDone -= new EventHandler<FileDoneEventArgs>(downLoad_FileDone);
                return false;
            }
            else
            {
                c.FileDone -= new EventHandler<FileDoneEventArgs>(downLoad_FileDone);
                return true;
            }
        }

        private void downLoad_FileDone(object sender, FileDoneEventArgs e)
        {
            if (this._frmUpdateProgram != null)
                this._frmUpdateProgram.FileDone(e);
        }

        /// <summary>
        /// FlatStyle.System lets the native button draw the shield that BCM_SETSHIELD requests;
        /// reading Handle creates the window handle if it does not exist yet.
        /// </summary>
        internal static void AddShieldToButton(Button b)
        {
            b.FlatStyle = FlatStyle.System;
            SendMessage(b.Handle, BCM_SETSHIELD, 0, 0xFFFFFFFF);
        }

        /// <summary>
        /// The runas verb asks Windows to start the process with administrator rights. Only
        /// Win32Exception is caught and turned into false, and other exceptions from Process.Start
        /// propagate; true means only that the process was started.
        /// </summary>
        private static bool RunElevated(string fileName, string arguments)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.Verb = "runas";
            processInfo.FileName = fileName;
            processInfo.Arguments = arguments;
            try
            {
                Process.Start(processInfo);
                return true;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                //Do nothing. Probably the user clicked on the "No" button
            }

            return false;
        }

        /// <summary>
        /// Tests write access by creating and then deleting writetest.txt in the folder; an
        /// exception from either step yields false, and an existing file of that name is
        /// overwritten and then removed.
        /// </summary>
        public bool CanWriteToFolder(string path)
        {
            try
            {
                if (!path.EndsWith(@"\"))
                    path = path + @"\";

                path = path + "writetest.txt";
                File.WriteAllText(path, "test");
                File.Delete(path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// forceUpdate or updateElevate skip both the version comparison and the confirmation
        /// dialog. Returns true once a new process has been started, and false when no update is
        /// needed, the user declines or the copy fails.
        /// </summary>
        public bool VerifyClientVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, bool forceUpdate, bool updateElevate)
        {
            var s = new Logon();
            var c = new Copy();
            string v, executableName, arguments;
            string errorMessage = "";
            string settingsFileFolder = IniFileData.SettingsFileFolder;

            string sourceFolder, destinationFolder;

            // The running program's folder is the source, and its copy goes into a subfolder named
            // after the running version, e.g. C:\App\ is copied to C:\App\3.1\ when version 3.1 is
            // running.
            sourceFolder = Util.GetCurrentDirectory() + @"\";
            destinationFolder = Util.GetCurrentDirectory() + @"\" + Util.Version + @"\";

            v = s.GetOfficeVersion(OFF_Id);

            // An empty version string ends the check with no update.
            if (v.Length == 0)
                return false;

            // Versions are compared as invariant-culture decimals, so a server "3.2" against a
            // running "3.1" offers the update; a non-numeric version makes Convert.ToDecimal
            // throw.
            if (!forceUpdate && !updateElevate)
            {
                //If no update exists, or a downgrade is required, exit
                if (Convert.ToDecimal(v, System.Globalization.NumberFormatInfo.InvariantInfo) <= Convert.ToDecimal(Util.Version, System.Globalization.NumberFormatInfo.InvariantInfo))
                    return false;

                if (MessageBox.Show(GlobalData.GetTerminology("PUD_MSG_OldVersion") + Environment.NewLine, GlobalData.GetTerminology("PUD_CAP_OldVersion"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return false;
            }

            // Gathered once and reused both for the relaunch decision here and for the launch
            // decision at the end.
            bool isAdministrator = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            bool canWriteToFolder = CanWriteToFolder(sourceFolder);
            bool areOtherProcessesRunning = AreOtherProcessesRunning(BDP_Id, false);

            // | binds tighter than &&, so this reads !isAdministrator && (!canWriteToFolder |
            // areOtherProcessesRunning). The relaunch carries /updateelevate, which brings the new
            // process back here past the version prompt and this branch, while this call returns
            // true without copying.
            if (!updateElevate && (!isAdministrator && !canWriteToFolder | areOtherProcessesRunning))
            {
                RunElevated(Application.ExecutablePath, @"/updateelevate /settings=""" + settingsFileFolder + @""" /connectionstring=""" + ConnectionStringOfficeAndTerminology.ConnectionString + @"""");
                return true;
            }

            // The form is shown and DoEvents is called so it paints before the synchronous copy
            // blocks the UI thread.
            _frmUpdateProgram = new frmUpdateProgram();
            _frmUpdateProgram.Show();
            _frmUpdateProgram.HeaderText = GlobalData.GetTerminology("PUD_LBL_CopyingFiles");
            Application.DoEvents();

            // Any copy failure closes the form and shows the collected exception text, and nothing
            // is launched.
            if (!CopyFiles(sourceFolder, destinationFolder, ref errorMessage))
            {
                _frmUpdateProgram.Close();
                Application.DoEvents();

                MessageBox.Show(GlobalData.GetTerminology("PUD_MSG_CopyFailedUpdateAborted") + Environment.NewLine + errorMessage, GlobalData.GetTerminology("PUD_CAP_CopyFailedUpdateAborted"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            executableName = GetExecutableName(BDP_Id);

            // A trailing backslash right before the closing quote would escape that quote under
            // Windows command-line parsing, so it is removed.
            if (settingsFileFolder.EndsWith(@"\"))
                settingsFileFolder = settingsFileFolder.Substring(0, settingsFileFolder.Length - 1);
            // These arguments make the copied executable run the download phase: /update selects
            // it, /destinationfolder names the original folder to overwrite and /version the
            // server version to fetch.
            arguments = @"/settings=""" + settingsFileFolder + @""" /destinationfolder=""" + Util.GetCurrentDirectory() + @""" /version=""" + v + @""" /update /connectionstring=""" + ConnectionStringOfficeAndTerminology.ConnectionString + @"""";
            
            _frmUpdateProgram.Close();
            Application.DoEvents();

            GlobalData.UpgradeSettingsFileIfNeeded(Environment.CurrentDirectory, null);

            if (!destinationFolder.EndsWith(@"\"))
                destinationFolder += @"\";

            // The copy is started elevated under the same condition that triggered the relaunch
            // above, and normally otherwise.
            if (!isAdministrator && !canWriteToFolder | areOtherProcessesRunning)
            {
                RunElevated(destinationFolder + executableName, arguments);
            }
            else
            {
                Process.Start(destinationFolder + executableName, arguments);
            }

            return true;
        }

        /// <summary>
        /// Scans for other processes with the program's executable name until none remain or the
        /// user decides. Ignore returns true with instances still running, Abort returns false and
        /// Retry scans again. Each matching process in one scan gets its own dialog.
        /// </summary>
        private bool CheckForOtherProcesses(BDP_BinaryDataProgram BDP_Id, bool sleepBefore)
        {
            int currentProcessId = Process.GetCurrentProcess().Id;
            bool finished = false;
            string processName;

            if (sleepBefore)
                System.Threading.Thread.Sleep(1500);

            // Process names lack the .exe extension, so it is stripped; the comparison is
            // case-sensitive.
            processName = this.GetExecutableName(BDP_Id).Replace(".exe", "");

            while (!finished)
            {
                bool foundRunningProcess = false;
                foreach (Process p in Process.GetProcesses())
                {
                    if (p.Id != currentProcessId && p.ProcessName == processName)
                    {
                        switch (MessageBox.Show(GlobalData.GetTerminology("PUD_TXT_CloseOtherRunningPrograms"), GlobalData.GetTerminology("PUD_CAP_CloseOtherRunningPrograms"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation))
                        {
                            case DialogResult.Ignore:
                                return true;
                            case DialogResult.Retry:
                                finished = false;
                                foundRunningProcess = true;
                                break;
                            case DialogResult.Abort:
                                return false;
                        }
                    }
                }

                if (!foundRunningProcess)
                    finished = true;
            }

            return true;
        }

        /// <summary>
        /// Kills every other process with the executable's name; the first exception stops the
        /// loop, is logged and gives false, and Kill does not wait for the process to exit.
        /// </summary>
        private bool KillOtherProcesses(BDP_BinaryDataProgram BDP_Id)
        {
            try
            {
                int currentProcessId = Process.GetCurrentProcess().Id;
                string processName = this.GetExecutableName(BDP_Id).Replace(".exe", "");

                foreach (Process p in Process.GetProcesses())
                {
                    if (p.Id != currentProcessId && p.ProcessName == processName)
                    {
                        p.Kill();
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reports whether any other process has the executable's name; errors are logged and
        /// treated as none running.
        /// </summary>
        private bool AreOtherProcessesRunning(BDP_BinaryDataProgram BDP_Id, bool sleepBefore)
        {
            try
            {
                if (sleepBefore)
                    System.Threading.Thread.Sleep(1500);

                int currentProcessId = Process.GetCurrentProcess().Id;
                string processName = this.GetExecutableName(BDP_Id).Replace(".exe", "");

                foreach (Process p in Process.GetProcesses())
                {
                    if (p.Id != currentProcessId && p.ProcessName == processName)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch(Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs in the copied executable; destinationFolder is the original program folder with a
        /// trailing backslash, and version is the server version, both as passed by
        /// VerifyClientVersion.
        /// </summary>
        public bool DownloadAndUpdateProgram(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string destinationFolder, string version)
        {
            string executableName;
            string errorMessage = "";

            // The first check sleeps 1.5 s before scanning. Found instances are killed, and only
            // then does the follow-up check sleep again, so they can end before it rescans and
            // asks about any that remain.
            bool areOtherProcessesRunning = AreOtherProcessesRunning(BDP_Id, true);
            if (areOtherProcessesRunning)
            {
                KillOtherProcesses(BDP_Id);
            }

            if (!CheckForOtherProcesses(BDP_Id, areOtherProcessesRunning))
            {
                MessageBox.Show(GlobalData.GetTerminology("PUD_MSG_OtherProcessesUpdateAborted") + Environment.NewLine, GlobalData.GetTerminology("PUD_CAP_OtherProcessesUpdateAborted"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }
            _frmUpdateProgram = new frmUpdateProgram();
            _frmUpdateProgram.Show();
            _frmUpdateProgram.HeaderText = GlobalData.GetTerminology("PUD_LBL_DownloadingFiles");
            Application.DoEvents();

            // Downloads into destinationFolder\version\, which the copy step below then reads.
            if (!DownloadVersion(OFF_Id, BDP_Id, destinationFolder, version, ref errorMessage))
            {
                _frmUpdateProgram.Close();
                Application.DoEvents();

                MessageBox.Show(GlobalData.GetTerminology("PUD_MSG_DownloadFailedUpdateAborted") + Environment.NewLine + errorMessage, GlobalData.GetTerminology("PUD_CAP_DownloadFailedUpdateAborted"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            _frmUpdateProgram.HeaderText = GlobalData.GetTerminology("PUD_LBL_CopyingFiles");
            Application.DoEvents();

            // Copies the downloaded files over the original folder, e.g. C:\App\ with version 3.2
            // copies C:\App\3.2\ into C:\App\.
            if (!CopyFiles(destinationFolder + version + "\\", destinationFolder, ref errorMessage))
            {
                _frmUpdateProgram.Close();
                Application.DoEvents();

                MessageBox.Show(GlobalData.GetTerminology("PUD_MSG_CopyFailedUpdateAborted") + Environment.NewLine + errorMessage, GlobalData.GetTerminology("PUD_CAP_CopyFailedUpdateAborted"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            executableName = this.GetExecutableName(BDP_Id);
            _frmUpdateProgram.Close();
            Application.DoEvents();

            // Starts the updated executable from the original folder with no arguments, then calls
            // Application.Exit for this process.
            Process.Start(destinationFolder + @"\" + executableName, "");
            Application.Exit();
            return true;
        }
    }
}

#pragma warning restore CA1416
