using System;
using log4net;

namespace Logger
{
    /// <summary>
    /// Writes the errors of one class to the log4net logger of the given name, at Error level.
    /// </summary>
    public class ExceptionLogger
    {
        #region Variables

        private ILog m_objLog;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance that logs through the log4net logger named p_strName.
        /// </summary>
        /// <param name="p_strName">Name of the log4net logger</param>
        public ExceptionLogger(string p_strName)
        {
            m_objLog = LogManager.GetLogger(p_strName);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Logs a message, with the module and the method it came from.
        /// </summary>
        public void LogError(string p_strModule, string p_strMethod, string p_strMessage)
        {
            m_objLog.Error(p_strModule + "." + p_strMethod + " : " + p_strMessage);
        }

        /// <summary>
        /// Logs an exception, with the module and the method it came from.
        /// </summary>
        public void LogError(string p_strModule, string p_strMethod, Exception p_objException)
        {
            m_objLog.Error(p_strModule + "." + p_strMethod + " : " + p_objException.Message, p_objException);
        }

        #endregion
    }
}
