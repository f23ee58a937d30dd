namespace RendaVan
{
	/// <summary>
	/// Working flow state.
	/// </summary>
	public enum WFPSTATE
	{
		/// <summary>
		/// Values are in step with enumWFPSTATE. Keep both enums numerically identical so a cast
		/// between them keeps the same state.
		/// </summary>
		WPS_UNKNOWN = 0, ///Status dose not determine
		WPS_INITIALIZATION = 1, ///Initialization
		WPS_INITIALIZED = 2, ///Initialized
		WPS_ACTIVATION = 3, ///Activation
		WPS_ACTIVATED = 4, ///Activated
		WPS_TERMINATION = 5, ///Termination
		WPS_STOPPED = 6, ///Stopped
		/// <summary>
		/// READY is the highest value. Code that checks a range of states must be widened if a
		/// state is added after it.
		/// </summary>
		WPS_READY = 7 ///Ready
	}

	/// <summary>
	/// Event severity level.
	/// </summary>
	public enum WFSEVERITY
	{
		/// <summary>
		/// Severity rises with the value, so "at least a warning" can be tested as &gt;=
		/// WFS_WARNING.
		/// </summary>
		WFS_INFO = 0, ///Information.
		WFS_WARNING = 1, ///Warning.
		WFS_ERROR = 2 ///Error.
	}

	/// <summary>
	/// Step type.
	/// </summary>
	public enum WFSTEP_TYPE
	{
		/// <summary>
		/// Step numbers match enumWFSTEP_TYPE one for one. Renumbering either one breaks casts
		/// between the two.
		/// </summary>
		WFSTEP_UNKNOWN = 0, ///Unknown step.
		WFSTEP_LOADIMAGE = 1, ///Load image file step.
		WFSTEP_OPENOPD = 2, ///Open OPD file step.
		WFSTEP_SCANIMAGE = 3, ///Scan image step.
		WFSTEP_EXPORTDOC = 4, ///Export results step.
		WFSTEP_ZONETEMP = 5, ///Zone template processing step.
		WFSTEP_RECOGNIZE = 6, ///Recognition step.
		WFSTEP_SAVEOPD = 7, ///Save working session step.
		WFSTEP_PROOF = 8, ///Proofreading step.
		WFSTEP_IMGPREPROCESS = 9, ///Pre-processing step.
		WFSTEP_DOCTODOC = 10 ///Doc-to-Doc processing step.
	}

	/// <summary>
	/// Custom data type.
	/// </summary>
	public enum enumCD_TYPE
	{
		/// <summary>
		/// Values are sequential from zero and carry no flag bits, so combining them with OR gives
		/// no meaning.
		/// </summary>
		CD_USERDICT = 0,
		CD_TRAINING = 1,
		CD_TEMPLATE = 2,
		CD_FORMTEMPLATE = 3,
		CD_PPTEMPLATE = 4,
		CD_BINDATA = 5,
		CD_STRDATA = 6
	}

	/// <summary>
	/// Dialog folder.
	/// </summary>
	public enum enumDIALOG_FOLDER
	{
		/// <summary>
		/// Each value selects one folder. The set runs from 0 to 8 with no gaps.
		/// </summary>
		DIALOG_FOLDER_DOCOPEN = 0,
		DIALOG_FOLDER_DOCSAVE = 1,
		DIALOG_FOLDER_LOADIMG = 2,
		DIALOG_FOLDER_CONVERT = 3,
		DIALOG_FOLDER_PREPROC = 4,
		DIALOG_FOLDER_ZONETMP = 5,
		DIALOG_FOLDER_USERDIC = 6,
		DIALOG_FOLDER_TRNDATA = 7,
		DIALOG_FOLDER_WORKFLW = 8
	}

	/// <summary>
	/// Module status.
	/// </summary>
	public enum enumMODULESTATUS
	{
		MODULE_OK = 0,
		MODULE_INITERROR = 1,
		MODULE_MISSING = 2,
		MODULE_START = 3,
		MODULE_UNLOAD = 4
	}

	/// <summary>
	/// New page flag.
	/// </summary>
	public enum enumNEWPAGEFLAG
	{
		/// <summary>
		/// Zero is the in-place default, so an unset field places content on the current page.
		/// </summary>
		npInPlace = 0,
		npNewPage = 1,
		npNewPageLock = 2
	}

	/// <summary>
	/// Pages to run.
	/// </summary>
	public enum enumRUNPAGE
	{
		/// <summary>
		/// RP_ALL is zero, so a default value runs every page.
		/// </summary>
		RP_ALL = 0,
		RP_SELECT = 1,
		RP_ACTIVE = 2,
		RP_RECOGNIZED = 3,
		RP_UNRECOGNIZED = 4
	}

	/// <summary>
	/// Configuration location.
	/// </summary>
	public enum enumSCCFG_LOC
	{
		SCCFG_APPDATA = 0,
		SCCFG_ALLUSER = 1,
		SCCFG_INSTALL = 2
	}

	/// <summary>
	/// Working flow state.
	/// </summary>
	public enum enumWFPSTATE
	{
		/// <summary>
		/// Duplicate of WFPSTATE with the same numbers. Change both together.
		/// </summary>
		WPS_UNKNOWN = 0,
		WPS_INITIALIZATION = 1,
		WPS_INITIALIZED = 2,
		WPS_ACTIVATION = 3,
		WPS_ACTIVATED = 4,
		WPS_TERMINATION = 5,
		WPS_STOPPED = 6,
		WPS_READY = 7
	}

	/// <summary>
	/// Event severity level.
	/// </summary>
	public enum enumWFSEVERITY
	{
		/// <summary>
		/// Mirrors WFSEVERITY value for value.
		/// </summary>
		WFS_INFO = 0,
		WFS_WARNING = 1,
		WFS_ERROR = 2
	}

	/// <summary>
	/// Step type.
	/// </summary>
	public enum enumWFSTEP_TYPE
	{
		/// <summary>
		/// Mirrors WFSTEP_TYPE value for value.
		/// </summary>
		WFSTEP_UNKNOWN = 0,
		WFSTEP_LOADIMAGE = 1,
		WFSTEP_OPENOPD = 2,
		WFSTEP_SCANIMAGE = 3,
		WFSTEP_EXPORTDOC = 4,
		WFSTEP_ZONETEMP = 5,
		WFSTEP_RECOGNIZE = 6,
		WFSTEP_SAVEOPD = 7,
		WFSTEP_PROOF = 8,
		WFSTEP_IMGPREPROCESS = 9,
		WFSTEP_DOCTODOC = 10
	}
}
