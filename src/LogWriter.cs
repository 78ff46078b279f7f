namespace Logger
{
    using System.Reflection;
    using log4net;
    using log4net.Config;


    public class LogWriter
    {
        #region LOG
        /// <summary>
        /// The logger is named after LogWriter itself, so every message carries this class as its
        /// source, not the caller's class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private static readonly object configureLock = new object();
        private static bool configured;

        private static void EnsureConfigured()
        {
            // The lock lets two threads logging at the same moment both see the flag unset only
            // one at a time, so configuration still happens once.
            lock (configureLock)
            {
                if (!configured)
                {
                    // BasicConfigurator adds a console appender to the root logger each time it
                    // runs, so a second call would print every message twice; the flag keeps it to
                    // once per process.
                    BasicConfigurator.Configure();
                    configured = true;
                }
            }
        }
        #endregion

        #region LOGGER
        /// <summary>
        /// This Function is useful when want to find whether a module is enter in a function or not.
        /// </summary>
        /// <param name="message"></param>
        public void Debug(string message)
        {
            // Configuration is checked on every call because nothing else sets up log4net before
            // the first message.
            EnsureConfigured();
            log.Debug(message);
        }

        /// <summary>
        /// This Funcation is used when the error is so high.
        /// </summary>
        /// <param name="message"></param>
        public void Fatal(string message)
        {
            EnsureConfigured();
            log.Fatal(message);
        }

        /// <summary>
        /// This function is Useful for warning.
        /// </summary>
        /// <param name="message"></param>
        public void Warn(string message)
        {
            EnsureConfigured();
            log.Warn(message);
        }

        /// <summary>
        /// This funcation is used to print the error.
        /// </summary>
        /// <param name="message"></param>
        public void Error(string message)
        {
            EnsureConfigured();
            log.Error(message);
        }

        /// <summary>
        /// This function is basically use for module testing 
        /// e.g. module"xyz" do started in function "powerOn"
        /// </summary>
        /// <param name="message"></param>
        public void Info(string message)
        {
            EnsureConfigured();
            log.Info(message);
        }
        #endregion
    }
}
