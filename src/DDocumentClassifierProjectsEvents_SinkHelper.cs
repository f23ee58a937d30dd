/*
 * Receives the three project callbacks from the COM source as an implementation of the event
 * interface and forwards each one, arguments unchanged, to its delegate field, doing nothing when
 * that field is null; with no class interface and hidden from type libraries, COM reaches it only
 * through that event interface.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DDocumentClassifierProjectsEvents_SinkHelper : RendaVan.DDocumentClassifierProjectsEvents
	{
		public RendaVan.DDocumentClassifierProjectsEvents_ProjectAddedEventHandler m_ProjectAddedDelegate;
		public RendaVan.DDocumentClassifierProjectsEvents_ProjectRemovedEventHandler m_ProjectRemovedDelegate;
		public RendaVan.DDocumentClassifierProjectsEvents_ProjectNameChangedEventHandler m_ProjectNameChangedDelegate;
		/// <summary>
		/// Cookie from Advise for this sink, kept for a later Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void ProjectAdded( RendaVan.DocumentClassifierProject pProject, int Depth)
		{
			if( m_ProjectAddedDelegate != null)
				m_ProjectAddedDelegate(  pProject, Depth);
		}

		public void ProjectRemoved( RendaVan.DocumentClassifierProject pProject, int Depth)
		{
			if( m_ProjectRemovedDelegate != null)
				m_ProjectRemovedDelegate(  pProject, Depth);
		}

		public void ProjectNameChanged( RendaVan.DocumentClassifierProject pProject, int Depth, string OldName)
		{
			if( m_ProjectNameChangedDelegate != null)
				m_ProjectNameChangedDelegate(  pProject, Depth, OldName);
		}

		internal DDocumentClassifierProjectsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ProjectAddedDelegate = null;
			m_ProjectRemovedDelegate = null;
			m_ProjectNameChangedDelegate = null;
		}
	}
}
