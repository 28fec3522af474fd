/*
 * Runs each xUnit test body in a separate Mono process of this test executable. Run, called from a
 * test, starts the exe with the test's full name. Main in that process sets inside, finds the
 * named method by reflection and invokes it on a new instance. That call reaches Run again, which
 * now just runs the body. The exit code carries the result back: 0 on success, 1 when the method
 * threw or a UI thread exception occurred. The child's output goes into the failure message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JapanStudy.Tests
{
    /// <summary>
    /// Runs each test body in a process of its own, started from this exe's folder, so that the program's
    /// Application.StartupPath is the folder its files were copied to, and its forms live on one STA thread.
    /// </summary>
    public static class Child
    {
        /// <summary>
        /// True only in the child process; it is what stops Run from spawning again.
        /// </summary>
        private static bool inside;

        public static string Dir
        {
            // The test assembly's folder with any trailing slash removed. It is the child's
            // working folder, and tests pass it as the program's data path.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'); }
        }

        public static void Run(Action body, [CallerMemberName] string test = null, [CallerFilePath] string file = null)
        {
            if (inside)
            {
                body();
                return;
            }
            // Frame 1 is the test method that called Run, so name becomes, for example,
            // "JapanStudy.Tests.DataTests.Insert_NumbersNewWordsAfterTheLastOne_AndReportsAFailedSave".
            string name = new StackTrace().GetFrame(1).GetMethod().DeclaringType.FullName + "." + test;
            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug \"" + Path.Combine(Dir, "JapanStudy.Tests.exe") + "\" " + name);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.WorkingDirectory = Dir;
            // MONO_IOMAP=all makes Mono ignore case and map backslash separators in paths. The
            // program's path + "\\" + file joins rely on this.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Stderr is read asynchronously while stdout is read to the end, so a child that
                // fills either pipe cannot block both processes.
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                // A child still running after 120000 ms, two minutes, is killed and the test
                // fails.
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    Assert.Fail(name + " did not finish\n" + output);
                }
                Assert.True(p.ExitCode == 0, name + " failed:\n" + output + err.Result);
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            inside = true;
            // CatchException sends exceptions from the UI thread to ThreadException instead of
            // showing a dialog. There they are printed and the process exits with 1.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) =>
            {
                Console.WriteLine(e.Exception);
                Environment.Exit(1);
            };
            // The argument is split at its last dot into the type name and the method name.
            int dot = args[0].LastIndexOf('.');
            Type type = typeof(Child).Assembly.GetType(args[0].Substring(0, dot));
            try
            {
                // Invoke wraps whatever the test throws in TargetInvocationException. Its inner
                // exception is printed so the parent can include it in the failure.
                type.GetMethod(args[0].Substring(dot + 1)).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
                return 1;
            }
        }
    }
}
