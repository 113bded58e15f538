/*
 * Appends timestamped, tab-separated lines to a fixed log file, but only when that file already
 * exists at the first call. The public FileTrace either finds its caller through a stack trace and
 * hands the assembly, type and method names to the detailed writer, or, with onlyMessage, writes
 * only the time and the message. Both writers append under one shared lock.
 */
using System;
using System.IO;
using System.Diagnostics;

using System.Globalization;

namespace Drarotro.ATRequest100.Business
{
    public static class ApplicationLogHandler
    {
        /// <summary>
        /// Starts null. After the first call it holds whether the log file existed at that moment,
        /// so creating or deleting the file later changes nothing until the process restarts.
        /// </summary>
        private static bool? fileWriterIsActive;

        public static void FileTrace(string message, bool onlyMessage = false, bool firstChance = false)
        {
            // Any failure is discarded by the empty catch below, so a logging problem never
            // reaches the caller. Such failures include a missing directory, a locked file or a
            // caller frame without a ReflectedType.
            try
            {
                string file = @"C:\Logs\Drarotro.ATRequest.log";

                if (firstChance)
                {
                    file = @"C:\Logs\Drarotro.ATRequest.log";
                }

                fileWriterIsActive = fileWriterIsActive ?? File.Exists(file);

                if (fileWriterIsActive == false)
                {
                    return;
                }

                if (onlyMessage == false)
                {
                    var stack = new StackTrace();
                    if (stack != null)
                    {
                        // Frame 0 is this method, so frame 1 is its caller. Frame 0 is used when
                        // there is only one frame.
                        var frame = stack.FrameCount > 1 ? 1 : 0;
                        var method = stack.GetFrame(frame).GetMethod();
                        var assemblyName = method.Module.Assembly.GetName().Name;
                        var typeName = method.ReflectedType.Name;
                        var methodName = method.Name;

                        FileTrace(message, assemblyName, typeName, methodName, file);
                    }
                }
                else
                {
                    FileTrace(message, file);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both private writers lock on this object, so appends from concurrent threads do not
        /// interleave within one line.
        /// </summary>
        static string shared = "exclusive";
        private static void FileTrace(string message, string assemblyName, string typeName, string methodName, string file)
        {
            lock (shared)
            {
                // Detailed layout: local time as yyyy-MM-dd HH:mm:ss, then assembly, type and
                // method, then two tabs, the message and CRLF.
                File.AppendAllText(file, string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t\t{4}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), assemblyName, typeName, methodName, message));
            }
        }

        private static void FileTrace(string message, string file)
        {
            lock (shared)
            {
                // Short layout: the local time, one tab, the message and CRLF.
                File.AppendAllText(file, string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), message));
            }
        }    
    }
}
