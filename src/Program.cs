/*
 * Checks for or kills a running process by numeric ID and reports the outcome as the exit code.
 * Main prints its arguments, then passes them to the check or kill routine chosen by the first
 * argument. Each routine takes a fresh process snapshot and returns 1 on a match or 0 otherwise;
 * fewer than two arguments exit with -1.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace procIDStatus
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Console.WriteLine("args is:");
            for (int i = 0; i < args.Length; i++)
            {
                System.Console.WriteLine("args[" + i + "] is: " + args[i]);
            }
            if (args.Length > 1)
            {
                // Contains tests a substring, so "/check" also selects this branch, and an
                // argument holding both flags, such as "/ck", picks the check.
                if (args[0].Contains("/c"))
                {
                    Environment.Exit(doProcessCheck(args));
                    return;
                }
                else if (args[0].Contains("/k"))
                {
                    Environment.Exit(doProcessKill(args));
                    return;
                }
            }
            else
            {
                Environment.Exit(-1);
            }
        }
        public static int doProcessCheck(string[] args)
        {
            System.Console.WriteLine("In process check");
            Process[] processlist = Process.GetProcesses();
            System.Console.WriteLine("processlist is:");
            for (int i = 0; i < processlist.Length; i++)
            {
                System.Console.WriteLine("processlist[" + i + "] is: " + processlist[i].Id + " - " + processlist[i]);
            }


            for (int i = 0; i < processlist.Length; i++)
            {
                // Matching compares text: the trimmed argument must equal the decimal ID exactly,
                // so "042" never matches ID 42.
                if (args[1].Trim() == Convert.ToString(processlist[i].Id))
                {
                    System.Console.WriteLine("Found the process!!!!!!");
                    return 1;
                }
            }

            return 0;
        }
        public static int doProcessKill(string[] args)
        {
            System.Console.WriteLine("In process kill");
            Process[] processlist = Process.GetProcesses();
            for (int i = 0; i < processlist.Length; i++)
            {
                if (args[1].Trim() == Convert.ToString(processlist[i].Id))
                {
                    processlist[i].Kill();
                    System.Console.WriteLine("Killed the process!!!!!!");
                    return 1;
                }
            }

            return 0;
        }
    }
}
