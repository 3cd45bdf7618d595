/*
 * Starts the program: settings and logging are loaded before the first form is created, so
 * MainForm finds them ready. Init copies each login value into both My and App, so both hold the
 * same values.
 */
using Serilog;
using System;
using System.IO;
using System.Windows.Forms;

namespace webapp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Log file under My.fp, then the settings file into My and App's login fields.
        /// </summary>
        public static void Init()
        {
            // Log file is logs\log.txt beside the program.
            Log.Logger = new LoggerConfiguration().WriteTo.File(Path.Combine(My.fp, "logs", "log.txt")).CreateLogger();
            My.hheader = App.hheader = INIHelper.Read("sys", "hheader", "", My.inifile);
            My.username = App.username = INIHelper.Read("sys", "username", "", My.inifile);
            My.password = App.password = INIHelper.Read("sys", "password", "", My.inifile);
            App.cnname = INIHelper.Read("sys", "cnname", "", My.inifile);
            My.connstr = "Server=" + INIHelper.Read("db", "server", "127.0.0.1", My.inifile)
                + ";Port=" + INIHelper.Read("db", "port", "3306", My.inifile)
                + ";Database=" + INIHelper.Read("db", "database", "", My.inifile)
                + ";User ID=" + INIHelper.Read("db", "user", "", My.inifile)
                + ";Password=" + INIHelper.Read("db", "password", "", My.inifile)
                + ";CharacterSet=utf8mb4";
        }
    }
}
