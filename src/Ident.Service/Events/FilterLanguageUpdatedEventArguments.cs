using System;

namespace Ident.Service.Events
{
    /// <summary>
    /// The audit trail filter publishes the current IsSystemLanguageSelected value in this flag.
    /// </summary>
    public class FilterLanguageUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Informs if the System language has changed since the previous call.
        /// </summary>
        private bool m_IsSystemLanguageChanged;

        public FilterLanguageUpdatedEventArgs (bool isSystemLanguageChanged)
        {
            m_IsSystemLanguageChanged = isSystemLanguageChanged;
        }

        public bool IsSystemLanguageChanged
        {
            get { return m_IsSystemLanguageChanged; }
        }
    }
}
