/*
 * Receives document added and removed calls from the COM source and forwards each one to its
 * stored delegate. Each instance serves one subscription made by the event provider, which also
 * stores the Advise cookie here.
 */
using System.Runtime.InteropServices;

namespace RendaVan
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DDocumentClassifierClassEvents_SinkHelper : DDocumentClassifierClassEvents
    {
        /// <summary>
        /// In a given sink at most one of these two delegates is set, because each add method of
        /// the provider fills only the slot for its own event.
        /// </summary>
        public DDocumentClassifierClassEvents_DocumentAddedEventHandler m_DocumentAddedDelegate;
        public DDocumentClassifierClassEvents_DocumentRemovedEventHandler m_DocumentRemovedDelegate;
        /// <summary>
        /// Set by the provider from Advise right after subscribing, 0 before that; the provider's
        /// remove methods pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The null check covers calls for the event this sink was not subscribed for, and calls
        /// arriving between Advise and the delegate assignment.
        /// </summary>
        public void DocumentAdded(DocumentClassifierDocument A_0, int A_1)
        {
            if ((m_DocumentAddedDelegate != null))
            {
                m_DocumentAddedDelegate(A_0, A_1);
            }
        }
        public void DocumentRemoved(DocumentClassifierDocument A_0, int A_1)
        {
            if ((m_DocumentRemovedDelegate != null))
            {
                m_DocumentRemovedDelegate(A_0, A_1);
            }
        }
        internal DDocumentClassifierClassEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DocumentAddedDelegate = null;
            m_DocumentRemovedDelegate = null;
        }
    }
}
