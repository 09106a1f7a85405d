/*
 * Keeps a capped, newest-first list of slow calls for display, each with its duration, time and
 * the stack trace at the point it was logged. Callers pass a start tick count to LogBeginInvoke.
 * It logs only while logging is on and the elapsed time reaches LogTime. When a WPF dispatcher
 * exists, the entry is handed to its thread so the ObservableCollection changes there.
 */
using System;
using System.Windows.Threading;
using System.Collections.ObjectModel;

namespace Quavozo.Utility.InvokeLogCommand
{
	public class InvokeLogData
	{
        public DateTime Time { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public string StackTrace { get; set; } 
    }

    public class InvokeLogUtil
    {
        private bool _logInvokeLogs;
        public bool LogInvokeLogs
        {
            get
            {
                return _logInvokeLogs;
            }
            set
            {
                _logInvokeLogs = value;
            }
        }

        private readonly ObservableCollection<InvokeLogData> _invokeLogs = new ObservableCollection<InvokeLogData>();
        public ObservableCollection<InvokeLogData> InvokeLogs
        {
            get
            {
                // Reading the collection switches logging on, so binding to InvokeLogs is enough
                // to start capturing.
                _logInvokeLogs = true;
                return _invokeLogs;
            }
        }

        protected void AddInvokeLog(InvokeLogData c)
        {
            // With no WPF Application, or when already on its dispatcher thread, the entry is
            // added directly; otherwise Invoke blocks until the dispatcher has added it.
            if (System.Windows.Application.Current == null || System.Windows.Application.Current.Dispatcher.CheckAccess())
            {
                this.LocalAddInvokeLog(c);
            }
            else
            {
                System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.DataBind, new Action(() =>
                {
                    try
                    {
                        this.LocalAddInvokeLog(c);
                    }
                    catch (Exception er)
                    {
                        Util.LogError(er);
                    }
                }));
            }
        }


        protected void LocalAddInvokeLog(InvokeLogData c)
        {
            try
            {
                lock (this._invokeLogs)
                {
                    this._invokeLogs.Insert(0, c);
                    // Newest entries sit at index 0, so removing index 100 drops the oldest;
                    // inserting into 100 items gives 101, and one removal brings it back to 100.
                    while (this._invokeLogs.Count > 100)
                    {
                        this._invokeLogs.RemoveAt(100);
                    }
                }
            }
            catch (Exception er)
            {
                Util.LogError(er);
            }
        }



        private int? _logTime;
        public int? LogTime
        {
            get
            {
                return _logTime;
            }
            set
            {
                _logTime = value;
            }
        }

        public void SetInvokeLogTime(int? logTime)


        {

            _logTime = logTime;

        }

        public void LogBeginInvoke(int startTicks, string name)
        {
            try
            {
                if (!this._logInvokeLogs)
                { return; }

                int check = Math.Abs(Environment.TickCount - startTicks);
                // A null LogTime gives a threshold of 0, so every call is logged; with LogTime 50,
                // a call that took 49 ms is skipped and one that took 50 ms is kept.
                if (check >= (_logTime ?? 0))
                {
                    // Captured inside this method, so the trace includes this frame above the
                    // caller's.
                    System.Diagnostics.StackTrace s = new System.Diagnostics.StackTrace();
                    InvokeLogData c = new InvokeLogData();
                    c.Description = name;
                    c.Duration = check;
                    c.Time = DateTime.Now;
                    c.StackTrace = s.ToString();

                    this.AddInvokeLog(c);
                }
            }
            catch (Exception er)
            {
                Util.LogError(er);
            }
        }

        public void Clear()
        {
            // Clears on the calling thread, without the lock or dispatcher hop that adding uses.
            this._invokeLogs.Clear();
        }


    }
}
