/*
 * Forcibly terminates all running processes whose names appear in a fixed list, printing any kill
 * failure, then waits for a keypress.
 */
using System;

namespace CALTETIX.Softphone.DataMeeting.DataMeetingCleaner
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.Write("The cleaning of the DataMeeting ...\n\n");
            try
            {
                System.Diagnostics.Process[] workingProcesses;
                // Names omit the .exe extension, as GetProcessesByName expects; a name with no
                // running process yields an empty array.
                string[] processNames = {
                                            "DataMeeting",
                                            "RtcSvGm",
                                            "RtcSvMtgSl",
                                            "VideoManager",
                                            "FileTransferManager",
                                            "WhiteboardManager",
                                            "ChatManager"};
                foreach (string processName in processNames)
                {
                    workingProcesses = System.Diagnostics.Process.GetProcessesByName(processName);
                    foreach (System.Diagnostics.Process workingProcess in workingProcesses)
                    {
                        // A failed kill is printed and skipped, so the remaining processes still
                        // get tried.
                        try { workingProcess.Kill(); } catch (Exception exception) { Console.Write(processName + ": " + exception.Message + "\n\n"); }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Printed even if enumeration throws, because the empty outer catch absorbs the
                // exception.
                Console.Write("The cleaning of the DataMeeting was completed.\n\n");
                Console.Write("Please enter any key.\n");
                // Keeps the console open until a key is pressed.
                Console.ReadKey();
            }
        }
    }
}
