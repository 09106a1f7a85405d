/*
 * Broadcasts diagnostic text to every connected TCP client and also to trace and console output.
 * StartListener starts one background thread that accepts clients on the port and adds them to a
 * static list. WriteMessage walks that list under a lock shared with the accepting thread and
 * drops clients that are disconnected or fail to write. StopListener sets the stop flag, stops the
 * listener so the blocking accept returns, and aborts the thread.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;

namespace Quavozo.Utility
{
    public class DiagnosticsSocket
    {
        private static ArrayList _clients = new ArrayList();
        private static bool _stopped = false;
        private static TcpListener _listener;
        private static int _port = 82;
        private static Thread _thread;

        public static void WriteMessage(string str)
        {
            ArrayList removeList = new ArrayList();

            lock (_clients)
            {

            // Failed clients are collected and removed after the loop, because removing from an
            // ArrayList while enumerating it throws.
            foreach (TcpClient client in _clients)
            {
                NetworkStream network = client.Connected ? client.GetStream() : null;

                if (network != null & client.Connected)
                {
                    // Each message goes out as ASCII with CRLF appended; characters outside ASCII
                    // are replaced.
                    byte[] buffer = ASCIIEncoding.ASCII.GetBytes(str + "\r\n");
                    try
                    {
                        // The write is started without a callback and never awaited, so only
                        // errors raised while starting it remove the client here.
                        network.BeginWrite(buffer, 0, buffer.Length, null, null);
                    }
                    catch (Exception)
                    {
                        removeList.Add(client);
                    }
                }
                else
                {
                    removeList.Add(client);
                }
            }

            foreach (TcpClient client in removeList)
            {
                _clients.Remove(client);
            }
            }
            System.Diagnostics.Trace.WriteLine(str);
            Console.WriteLine(str);
        }

        public static void StartListener(int port)
        {
            try
            {
                // Only the first call starts a thread; later calls, including ones with another
                // port, are ignored, and any exception here is swallowed.
                if (_thread == null)
                {
                    _port = port;
                    _thread = new Thread(ThreadWorker);
                    _thread.Name = "Diagnostics Socket";
                    _thread.IsBackground = true;
                    _thread.Start();
                }
            }
            catch
            {
            }
        }

        public static void StopListener()
        {
            _stopped = true;
            if (_thread != null)
            {
                // Stopping the listener makes the blocked AcceptTcpClient fail with a socket
                // error, which ThreadWorker catches.
                _listener.Stop();
                _thread.Abort();
            }
        }

        private static void ThreadWorker()
        {
            try
            {
                // Created once and kept in the static field so StopListener can reach it.
                if (_listener == null)
                {
                    _listener = new TcpListener(IPAddress.Any, _port);
                    _listener.Start();
                }

                while (!_stopped)
                {
                    WriteMessage("Listening to port " + _port.ToString());

                    TcpClient client = _listener.AcceptTcpClient();
                    try
                    {
                        WriteMessage("Listener Client Scraping");
                        lock (_clients)
                        {
                            // Added under the same lock WriteMessage holds while enumerating, so
                            // the list never changes mid-loop.
                            _clients.Add(client);
                        }
                        WriteMessage("PPC Client Connected");
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                        WriteMessage(ex.ToString());
                    }
                }
            }
            catch (SocketException se)
            {
                WriteMessage(se.ToString());

                // 10004 is when the socket is closed and a blocking call returns - don't log it
                if (se.ErrorCode != 10004)
                    Util.LogError(se);
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                WriteMessage(ex.ToString());
                Util.LogError(ex);
            }
        }
    }

}
