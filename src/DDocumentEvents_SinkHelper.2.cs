/*
 * Receives COM callbacks for document events and forwards each one to a .NET delegate held in a
 * public field. The class implements the DDocumentEvents interface, so the event source calls its
 * methods directly. Each method checks its own delegate field and, if set, invokes it with the
 * same arguments; a callback whose field is null is silently ignored. The cookie field holds the
 * connection identifier needed later to disconnect this object.
 */
namespace RendaVan
{
    /// <summary>
    /// FHidden hides the type in type-library browsers, and ClassInterfaceType.None means COM sees
    /// only the implemented DDocumentEvents interface, not a generated class interface.
    /// </summary>
    [
        System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),
        System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public sealed class DDocumentEvents_SinkHelper : RendaVan.DDocumentEvents
    {
        public RendaVan.DDocumentEvents_DocumentLoadedEventHandler m_DocumentLoadedDelegate;
        public RendaVan.DDocumentEvents_DocumentSavedEventHandler m_DocumentSavedDelegate;
        public RendaVan.DDocumentEvents_DocumentClosedEventHandler m_DocumentClosedDelegate;
        public RendaVan.DDocumentEvents_ThumbnailsChangedEventHandler m_ThumbnailsChangedDelegate;
        public RendaVan.DDocumentEvents_StatisticsChangedEventHandler m_StatisticsChangedDelegate;
        public RendaVan.DDocumentEvents_TitleChangedEventHandler m_TitleChangedDelegate;
        public RendaVan.DDocumentEvents_ZoningSettingsChangedEventHandler m_ZoningSettingsChangedDelegate;
        public RendaVan.DDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;

        /// <summary>
        /// Stays zero until whoever connects this sink stores the connection cookie here.
        /// </summary>
        public int m_dwCookie = 0;

        public void DocumentLoaded(RendaVan.Document Document, int Mode)
        {
            if (m_DocumentLoadedDelegate != null)
            {
                m_DocumentLoadedDelegate(Document, Mode);
            }
        }

        public void DocumentSaved(RendaVan.Document Document, int Mode)
        {
            if (m_DocumentSavedDelegate != null)
            {
                m_DocumentSavedDelegate(Document, Mode);
            }
        }

        public void DocumentClosed(RendaVan.Document Document, int Mode)
        {
            if (m_DocumentClosedDelegate != null)
            {
                m_DocumentClosedDelegate(Document, Mode);
            }
        }

        public void ThumbnailsChanged(RendaVan.Document Document, int Type, int LeftPage, int RightPage, uint Id)
        {
            if (m_ThumbnailsChangedDelegate != null)
            {
                m_ThumbnailsChangedDelegate(Document, Type, LeftPage, RightPage, Id);
            }
        }

        public void StatisticsChanged(RendaVan.Document Document, int Mode)
        {
            if (m_StatisticsChangedDelegate != null)
            {
                m_StatisticsChangedDelegate(Document, Mode);
            }
        }

        public void TitleChanged(RendaVan.Document Document, int Mode, string NewTitle)
        {
            if (m_TitleChangedDelegate != null)
            {
                m_TitleChangedDelegate(Document, Mode, NewTitle);
            }
        }

        public void ZoningSettingsChanged(RendaVan.Document Document, int Mode)
        {
            if (m_ZoningSettingsChangedDelegate != null)
            {
                m_ZoningSettingsChangedDelegate(Document, Mode);
            }
        }

        /// <summary>
        /// Proceed is passed by reference, so a handler can change it and the new value flows back
        /// to the caller; with no handler attached it stays as passed in.
        /// </summary>
        public void CanContinue(RendaVan.Document Document, int Mode, ref bool Proceed)
        {
            if (m_CanContinueDelegate != null)
            {
                m_CanContinueDelegate(Document, Mode, ref Proceed);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; the explicit assignments repeat the
        /// default values the fields already have.
        /// </summary>
        internal DDocumentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DocumentLoadedDelegate = null;
            m_DocumentSavedDelegate = null;
            m_DocumentClosedDelegate = null;
            m_ThumbnailsChangedDelegate = null;
            m_StatisticsChangedDelegate = null;
            m_TitleChangedDelegate = null;
            m_ZoningSettingsChangedDelegate = null;
            m_CanContinueDelegate = null;
        }
    }
}
