using System;

namespace Ident.Service.Events
{
    public class FilterLanguageUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Informs if the System language has changed since the previous call.
        /// </summary>
        private bool m_VerifySystemLanguageChanged;

        public FilterLanguageUpdatedEventArgs (bool verifySystemLanguageChanged)
        {
            m_VerifySystemLanguageChanged = verifySystemLanguageChanged;
        }

        public bool IsSystemLanguageChanged
        {
            get { return m_VerifySystemLanguageChanged; }
        }
    }
}
