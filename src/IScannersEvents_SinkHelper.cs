/*
 * Receives the three scanner-source calls through IScannersEvents and forwards each one to its
 * stored delegate when that delegate is set. The cookie field holds the value that a connection
 * point's Advise returned for this helper.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	#region EventProvider

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IScannersEvents_SinkHelper : IScannersEvents
	{
		public int m_dwCookie;
		public IScannersEvents_ScanWizardFinishedEventHandler m_ScanWizardFinishedDelegate;
		public void ScanWizardFinished(Scanners Sender, int Reserved)
		{
			if (this.m_ScanWizardFinishedDelegate != null)
			{
				this.m_ScanWizardFinishedDelegate(Sender, Reserved);
			}
		}

		public IScannersEvents_SettingsLoadedEventHandler m_SettingsLoadedDelegate;
		public void SettingsLoaded(Scanners Sender)
		{
			if (this.m_SettingsLoadedDelegate != null)
			{
				this.m_SettingsLoadedDelegate(Sender);
			}
		}

		public IScannersEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public void SelectionChanged(Scanners Sender, Scanner CurrentScanner)
		{
			if (this.m_SelectionChangedDelegate != null)
			{
				this.m_SelectionChangedDelegate(Sender, CurrentScanner);
			}
		}

		internal IScannersEvents_SinkHelper()
		{
			// Every field starts cleared, cookie 0 and no delegates, so a new helper ignores all
			// three calls until one delegate is assigned.
			m_dwCookie = 0;
			m_ScanWizardFinishedDelegate = null;
			m_SettingsLoadedDelegate = null;
			m_SelectionChangedDelegate = null;
		}

	}

	#endregion

}
