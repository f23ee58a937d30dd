/*
 * Sink for the class and project event interface: the COM source calls its six methods, and each
 * passes its arguments unchanged to the matching delegate field if that field is set, so a sink
 * holding one handler ignores the other five events.
 * IDocumentClassifierProjectEvents_EventProvider creates one sink per subscription, fills in a
 * single delegate and the Advise cookie, and keeps the sink in its list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IDocumentClassifierProjectEvents_SinkHelper : RendaVan.IDocumentClassifierProjectEvents
	{
		public RendaVan.IDocumentClassifierProjectEvents_ClassAddedEventHandler m_ClassAddedDelegate;
		public RendaVan.IDocumentClassifierProjectEvents_ClassRemovedEventHandler m_ClassRemovedDelegate;
		public RendaVan.IDocumentClassifierProjectEvents_ClassNameChangedEventHandler m_ClassNameChangedDelegate;
		public RendaVan.IDocumentClassifierProjectEvents_ProjectTrainedEventHandler m_ProjectTrainedDelegate;
		public RendaVan.IDocumentClassifierProjectEvents_ProgressEventHandler m_ProgressDelegate;
		public RendaVan.IDocumentClassifierProjectEvents_ClassificationReadyEventHandler m_ClassificationReadyDelegate;
		/// <summary>
		/// Set by the provider from Advise and passed back to Unadvise on removal; 0 until then.
		/// </summary>
		public int m_dwCookie;

		public void ClassAdded( RendaVan.DocumentClassifierClass pClass, int Depth)
		{
			if( m_ClassAddedDelegate != null)
				m_ClassAddedDelegate(  pClass, Depth);
		}

		public void ClassRemoved( RendaVan.DocumentClassifierClass pClass, int Depth)
		{
			if( m_ClassRemovedDelegate != null)
				m_ClassRemovedDelegate(  pClass, Depth);
		}

		public void ClassNameChanged( RendaVan.DocumentClassifierClass pClass, int Depth, string OldName)
		{
			if( m_ClassNameChangedDelegate != null)
				m_ClassNameChangedDelegate(  pClass, Depth, OldName);
		}

		public void ProjectTrained( bool Success)
		{
			if( m_ProjectTrainedDelegate != null)
				m_ProjectTrainedDelegate(  Success);
		}

		/// <summary>
		/// All four progress values reach the handler exactly as received; no scaling or checks
		/// happen here.
		/// </summary>
		public void Progress( int Time, int NrDocuments, string Title, int Stage)
		{
			if( m_ProgressDelegate != null)
				m_ProgressDelegate(  Time, NrDocuments, Title, Stage);
		}

		public void ClassificationReady( bool Succeeded)
		{
			if( m_ClassificationReadyDelegate != null)
				m_ClassificationReadyDelegate(  Succeeded);
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the provider, creates sinks; every
		/// handler starts null.
		/// </summary>
		internal IDocumentClassifierProjectEvents_SinkHelper()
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
