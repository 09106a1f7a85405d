/*
 * Event data carrying a status text and whether it reports an error. Both are set by the
 * constructor and can be changed afterwards.
 */
using System; 

namespace Quavozo.K2.Server
{
    public class NewStatusEventArgs : EventArgs
    {
        string _text;
        bool _error;

        public string Text
        {
            set { _text = value; }
            get { return _text; }
        }

        public bool Error
        {
            set { _error = value; }
            get { return _error; }
        }

        public NewStatusEventArgs(string text, bool error)
        {
            _text = text;
            _error = error;
        }
    }
}
