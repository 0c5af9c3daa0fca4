using System;
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Globalization;

namespace StageConfigurationUtility2
{
    static class Program
    {
        /// <summary>
        /// Each nested inner exception is indented by this many more spaces. For example, the
        /// second inner exception (level 2) is indented 2 × 3 = 6 spaces.
        /// </summary>
        private static int SpacesPerExceptionIndentation = 3;
        private static string fileNamePreamble = "ExceptionCaught";
        private static int exceptionNumber = 0;

        /// <summary>
        /// Used both for writing dumps and for purging old ones.
        /// </summary>
        public static string ExceptionDumpFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZALMETO", "StageConfigurationUtility");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [HandleProcessCorruptedStateExceptions]
        [SecurityCritical]
        static void Main(string[] args)
        {
            try
            {
                //
                // Few applications will have the right to even write a file in the program data folder.
                // But if we do, it's our chance to begin the logging environment.
                PurgeAncientExceptionFiles(ExceptionDumpFolder, 30);

                Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);

                // Set the unhandled exception mode to force all Windows Forms Errors to Catch Handle.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

                // Add the event handler for handling non-UI thread exceptions to the event. 
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                bool forceConfiguration = true;
                if (args.Length != 0)
                {
                    if (String.Compare("-f", args[0], StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        forceConfiguration = true;
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                //Pass in en-US culture info so that program doesn't run according to the region setting of the PC 
                CultureInfo us = CultureInfo.GetCultureInfo("en-US");
                // Fixes number and date formatting to en-US, whatever the machine's region
                // setting.
                System.Threading.Thread.CurrentThread.CurrentCulture = us;

                Application.Run(new MainForm(forceConfiguration));
            }
            catch (Exception x)
            {
                // An exception thrown while writing the dump itself is not caught here.
                DumpExceptionToFile(x, GenerateFilePath());
            }
            finally
            {
                // The handlers are removed after Application.Run returns, so the process does not
                // log during shutdown.
                Application.ThreadException -= new ThreadExceptionEventHandler(UIThreadException);
                AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            }
        }

        private static string GenerateFilePath()
        {
            //
            // Build a new file
            string fileName = fileNamePreamble + " " + DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_ffffff") + ".txt";
            string filePath = Path.Combine(ExceptionDumpFolder, fileName);
            return filePath;
        }


        private static void DumpExceptionToFile(Exception x, string filePath)
        {
            // Each dump starts its indentation at level 0.
            exceptionNumber = 0;

            if (Directory.Exists(ExceptionDumpFolder) == false)
            {
                Directory.CreateDirectory(ExceptionDumpFolder);
            }

            // Overwrites any file already at that path.
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                if (x == null)
                {
                    // ExceptionObject may be a non-Exception object, which the 'as' cast turns
                    // into null.
                    sw.WriteLine("DumpExceptionToFile received a null exception, likely from CurrentDomain_UnhandledException");
                    return;
                }
                else
                {
                    DumpExceptionViaTextWriter(sw, x, exceptionNumber);
                }
            }
        }

        private static string Indent(string s, int exceptionNumber)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < (exceptionNumber * SpacesPerExceptionIndentation); i++)
                builder.Append(" ");

            builder.Append(s);

            return builder.ToString();
        }

        private static void DumpExceptionViaTextWriter(TextWriter tw, Exception x, int exceptionNumber)
        {
            tw.WriteLine(Indent(x.Message, exceptionNumber));

            if(String.IsNullOrEmpty(x.StackTrace) == false)
                tw.WriteLine(Indent(x.StackTrace, exceptionNumber));

            if (x.InnerException != null)
            {
                tw.WriteLine();
                // Recurses once per inner exception, so the chain depth sets how deep the
                // indentation goes.
                DumpExceptionViaTextWriter(tw, x.InnerException, exceptionNumber + 1);
            }
        }

        private static void PurgeAncientExceptionFiles(string folder, int days)
        {
            // Reads ExceptionDumpFolder, not the folder parameter.
            if (Directory.Exists(ExceptionDumpFolder))
            {
                DirectoryInfo dir = new DirectoryInfo(ExceptionDumpFolder);
                TimeSpan staleDate = new TimeSpan(days, 0, 0, 0);
                string searchPattern = fileNamePreamble + "*.*";
                foreach(FileInfo fileInfo in dir.EnumerateFiles(searchPattern, SearchOption.TopDirectoryOnly))
                {
                    // A file is deleted once its last write time is more than 'days' days ago. For
                    // example, with days = 30, a file last written 31 days ago is removed. One that
                    // is locked or refused stays until a later start.
                    if ((fileInfo.LastWriteTime + staleDate) < DateTime.Now)
                    {
                        try
                        {
                            File.Delete(fileInfo.FullName);
                        }
                        catch (IOException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle the UI exceptions by writing them to a file. 
        /// </summary> 
        static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            DumpExceptionToFile(t.Exception, GenerateFilePath());
        } 

        /// <summary> 
        /// Handle the unhandled .NET exceptions 
        /// </summary> 
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) 
        {
            DumpExceptionToFile(e.ExceptionObject as Exception, GenerateFilePath());
        }
    }
}
