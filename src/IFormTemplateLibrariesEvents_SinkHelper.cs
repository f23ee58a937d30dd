/*
 * Sink registered with a COM event source for library added, removed and name-changed calls. Each
 * call is passed unchanged to its stored delegate, and becomes a no-op when that delegate is null.
 * The event provider creates one instance per subscription and writes the delegate and Advise
 * cookie directly into the public fields.
 */
using System.Runtime.InteropServices;

namespace RendaVan
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IFormTemplateLibrariesEvents_SinkHelper : IFormTemplateLibrariesEvents
    {
        /// <summary>
        /// The provider sets exactly one of these three per sink, so two of the three forwarding
        /// methods are always no-ops for a given instance.
        /// </summary>
        public IFormTemplateLibrariesEvents_LibraryAddedEventHandler m_LibraryAddedDelegate;
        public IFormTemplateLibrariesEvents_LibraryRemovedEventHandler m_LibraryRemovedDelegate;
        public IFormTemplateLibrariesEvents_LibraryNameChangedEventHandler m_LibraryNameChangedDelegate;
        /// <summary>
        /// Written from Advise by the provider and read back when it unadvises; 0 until subscribed.
        /// </summary>
        public int m_dwCookie;
        public void LibraryAdded(FormTemplateLibrary A_0, int A_1)
        {
            if ((m_LibraryAddedDelegate != null))
            {
                m_LibraryAddedDelegate(A_0, A_1);
            }
        }
        public void LibraryRemoved(FormTemplateLibrary A_0, int A_1)
        {
            if ((m_LibraryRemovedDelegate != null))
            {
                m_LibraryRemovedDelegate(A_0, A_1);
            }
        }
        /// <summary>
        /// Forwards all three arguments in order, with the string last.
        /// </summary>
        public void LibraryNameChanged(FormTemplateLibrary A_0, int A_1, string A_2)
        {
            if ((m_LibraryNameChangedDelegate != null))
            {
                m_LibraryNameChangedDelegate(A_0, A_1, A_2);
            }
        }
        /// <summary>
        /// Only code in this assembly can construct a sink; all delegate slots begin null.
        /// </summary>
        internal IFormTemplateLibrariesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LibraryAddedDelegate = null;
            m_LibraryRemovedDelegate = null;
            m_LibraryNameChangedDelegate = null;
        }
    }
}
