/*
 * Event data carrying a single text value in a public, writable field.
 */
using System;

namespace Quavozo.InstallationTool
{
  public class StatusListEventArgs : EventArgs
  {
    public string Text;

    public StatusListEventArgs(string text)
    {
      Text = text;
    }
  }
}
