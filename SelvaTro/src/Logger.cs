/*
 * Provides one process-wide logger that writes through log4net, loaded by reflection from
 * log4net.dll next to the executing assembly and configured from logSydebexWrapper.config in the
 * same folder. The private constructor resolves LogManager, ILog and XmlConfigurator, gets a
 * logger named after this class, applies the configuration, and only then marks logging active.
 * Info, InfoFormat, Error and ErrorFormat call the ILog member of the same name when active and do
 * nothing otherwise. They swallow any exception, so logging failures never reach callers.
 */
using System;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace SelvaTro
{
    public class Logger
    {
        #region Singletone
        private static Logger _loggerInstance = null;
        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards; if the
        /// constructor throws, the field stays null and the next call tries again.
        /// </summary>
        public static Logger GetInstance()
        {
            if (null == _loggerInstance)
            {
                _loggerInstance = new Logger();
            }
            return _loggerInstance;
        }
        #endregion

        /// <summary>
        /// logType is the resolved log4net ILog type, used to invoke members by name on log, the
        /// instance GetLogger returned.
        /// </summary>
        Type logType;
        object log;
        bool IsLogActive;

        public void Info(string strError)
        {
            object[] argsInfo = null;
            if (IsLogActive)
            {
                argsInfo = new object[1];
                argsInfo[0] = strError;
                try
                {
                    logType.InvokeMember("Info",
                            BindingFlags.InvokeMethod, null,
                            log, argsInfo);
                }
                catch (Exception) { }
            }
        }

        public void InfoFormat(string format, params object[] args)
        {
            object[] argsInfo = null;
            if (IsLogActive)
            {
                try
                {
                    argsInfo = new object[2];
                    argsInfo[0] = format;
                    // The caller's args array is passed as a single element, matching the params
                    // object[] parameter of ILog.InfoFormat, so log4net fills the format items.
                    argsInfo[1] = args;

                    logType.InvokeMember("InfoFormat",
                                BindingFlags.InvokeMethod, null,
                                log, argsInfo);
                }
                catch (Exception) { }
            }
        }

        public void Error(string strError)
        {
            object[] argsError = null;
            if (IsLogActive)
            {
                argsError = new object[1];
                argsError[0] = strError;
                try
                {

                    logType.InvokeMember("Error",
                            BindingFlags.InvokeMethod, null,
                            log, argsError);
                }
                catch (Exception) { }
            }
        }

        public void ErrorFormat(string format, params object[] args)
        {
            object[] argsError = null;
            if (IsLogActive)
            {
                try
                {
                    argsError = new object[2];
                    argsError[0] = format;
                    argsError[1] = args;

                    logType.InvokeMember("ErrorFormat",
                                BindingFlags.InvokeMethod, null,
                                log, argsError);
                }
                catch (Exception) { }
            }
        }
        
        private Logger()
        {
            string strPathLog, configPath, strPathLog4net;
            Assembly logLib = null;
            object[] args = null;

            Type manager = null;
            Type xmlType = null;
            IsLogActive = false;
            strPathLog = null;
            configPath = null;
            strPathLog4net = null;
            logLib = null;
            manager = null;
            logType = null;
            xmlType = null;

            try
            {
                // Both paths are built by appending a backslash-prefixed file name to the
                // directory of this assembly.
                strPathLog = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                configPath = string.Concat(strPathLog, @"\logSydebexWrapper.config");
                strPathLog4net = string.Concat(strPathLog, @"\log4net.dll");

                if (System.IO.File.Exists(strPathLog4net))
                {
                    // Only FileNotFoundException is caught below; any other exception raised while
                    // loading the assembly or resolving types leaves the constructor and reaches
                    // GetInstance.
                    logLib = Assembly.LoadFrom(strPathLog4net);
                    manager = logLib.GetType("log4net.LogManager");
                    logType = logLib.GetType("log4net.ILog");
                    xmlType = logLib.GetType("log4net.Config.XmlConfigurator");
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("File " + strPathLog4net + " not exists.");
                }
            }
            catch (FileNotFoundException e)
            {
                System.Diagnostics.Debug.WriteLine("No Log: " + e.ToString());
            }
            
            try
            {
                // Logging is enabled only when all three types resolved and logSydebexWrapper.config
                // exists. Missing either one leaves the logger permanently inactive for the life
                // of the process.
                if ((manager != null) && (logType != null) && (xmlType != null) && System.IO.File.Exists(configPath))
                {
                    Object retvalue;
                    args = new object[1];
                    Type type = MethodInfo.GetCurrentMethod().DeclaringType;
                    args[0] = type;
                    retvalue = null;

                    // GetLogger is static, so the "" target is ignored; passing the Logger type
                    // names the log4net logger after this class.
                    log = manager.InvokeMember("GetLogger", System.Reflection.BindingFlags.InvokeMethod, null, "", args);

                    FileInfo fileInfo = new FileInfo(configPath);
                    Array.Clear(args, 0, 1);
                    args[0] = fileInfo;
                    retvalue = xmlType.InvokeMember("Configure", System.Reflection.BindingFlags.InvokeMethod, null, "", args);

                    args[0] = "Logger created";
                    retvalue = logType.InvokeMember("Info", BindingFlags.InvokeMethod, null, log, args);
                    // Set last, after configuration and the first Info call succeed. A failure at
                    // any earlier step is written to the console and leaves logging inactive.
                    IsLogActive = true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("The process failed: {0}", e);
            }
        }
    }
}
