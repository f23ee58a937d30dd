/*
 * Receives the six project notifications from a COM event source and forwards each call unchanged
 * to its own delegate field. An unset delegate turns the call into a no-op.
 * ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden hides
 * the type in type-library browsers. Fields are public so the code that advises this sink can fill
 * the delegate and cookie directly.
 */
using System;
using System.Runtime.InteropServices;

namespace RendaVan
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DDocumentClassifierProjectEvents_SinkHelper : DDocumentClassifierProjectEvents
    {
        /// <summary>
        /// One slot per notification; every forwarding method below checks its own slot, so any mix
        /// of set and null delegates is valid.
        /// </summary>
        public DDocumentClassifierProjectEvents_ClassAddedEventHandler m_ClassAddedDelegate;
        public DDocumentClassifierProjectEvents_ClassRemovedEventHandler m_ClassRemovedDelegate;
        public DDocumentClassifierProjectEvents_ClassNameChangedEventHandler m_ClassNameChangedDelegate;
        public DDocumentClassifierProjectEvents_ProjectTrainedEventHandler m_ProjectTrainedDelegate;
        public DDocumentClassifierProjectEvents_ProgressEventHandler m_ProgressDelegate;
        public DDocumentClassifierProjectEvents_ClassificationReadyEventHandler m_ClassificationReadyDelegate;
        /// <summary>
        /// Starts at 0 and is meant to hold the cookie from the Advise call that registered this
        /// sink.
        /// </summary>
        public int m_dwCookie;
        public void ClassAdded(DocumentClassifierClass A_0, int A_1)
        {
            if ((m_ClassAddedDelegate != null))
            {
                m_ClassAddedDelegate(A_0, A_1);
            }
        }
        public void ClassRemoved(DocumentClassifierClass A_0, int A_1)
        {
            if ((m_ClassRemovedDelegate != null))
            {
                m_ClassRemovedDelegate(A_0, A_1);
            }
        }
        /// <summary>
        /// Passes all three arguments through in the same order, with the string as the third.
        /// </summary>
        public void ClassNameChanged(DocumentClassifierClass A_0, int A_1, string A_2)
        {
            if ((m_ClassNameChangedDelegate != null))
            {
                m_ClassNameChangedDelegate(A_0, A_1, A_2);
            }
        }
        public void ProjectTrained(bool A_0)
        {
            if ((m_ProjectTrainedDelegate != null))
            {
                m_ProjectTrainedDelegate(A_0);
            }
        }
        /// <summary>
        /// Forwards four arguments in order; nothing here checks or changes their values.
        /// </summary>
        public void Progress(int A_0, int A_1, string A_2, int A_3)
        {
            if ((m_ProgressDelegate != null))
            {
                m_ProgressDelegate(A_0, A_1, A_2, A_3);
            }
        }
        public void ClassificationReady(bool A_0)
        {
            if ((m_ClassificationReadyDelegate != null))
            {
                m_ClassificationReadyDelegate(A_0);
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create these sinks.
        /// </summary>
        internal DDocumentClassifierProjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClassAddedDelegate = null;
            m_ClassRemovedDelegate = null;
            m_ClassNameChangedDelegate = null;
            m_ProjectTrainedDelegate = null;
            m_ProgressDelegate = null;
            m_ClassificationReadyDelegate = null;
        }
    }
}
