/*
 * Event data that carries one value of type T, set through the constructor.
 */
using System;

namespace Quavozo.Utility
{
    public class RefilterItemEventArgs<T> : EventArgs
    {
        public T Data { get; set; }

        public RefilterItemEventArgs(T data)
        {
            Data = data;
        }
    }
}
