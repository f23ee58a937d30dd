/*
 * Declares the integer enumerations that name recognition modules, status codes, zone and
 * rule-line kinds, PDF output options, setting value types and flags, and scanner constants. No
 * type holds state or calls another at run time. The only link between them is tagRM_FLAGS, whose
 * members are computed at compile time by shifting 1 left by a tagRECOGNITIONMODULE value, so a
 * module's number is also its bit position. Many members take their number from their place in the
 * list, so inserting or reordering those members changes the numbers of the ones after them.
 * Status codes are 32-bit values whose sign separates failures from warnings.
 */
using System;

namespace RendaVan
{
	#region Enum RM type

	/// <summary>
	/// Corresponding to RM type
    /// </summary>
	public enum tagRECOGNITIONMODULE
	{	
		/// <summary>
		/// RM_AUTO is 0, so default(tagRECOGNITIONMODULE) or a zeroed field reads as RM_AUTO.
		/// Values run without gaps from 0 to 15, so a module value can index an array of RM_SIZE
		/// entries. tagRM_FLAGS uses the same value as a shift count, so renumbering a module moves
		/// its flag bit too.
		/// </summary>
		RM_AUTO             = 0,    
		RM_OMNIFONT_MTX     = 1,    
		RM_OMNIFONT_MOR     = 2,    
		RM_DOT              = 3,    
		RM_BAR              = 4,    
		RM_OMR              = 5,    
		RM_HNR              = 6,    
		RM_RER              = 7,    
		RM_BRA              = 8,    
		RM_MAT              = 9,    
		RM_BAR_AMP          = 10,   
		RM_OMNIFONT_PLUS2W  = 11,   
		RM_OMNIFONT_FRX     = 12,   
		RM_OMNIFONT_PLUS3W  = 13,   
		RM_ASIAN			= 14,			
		RM_RESERVED_M       = 15, 
        /// <summary>
        /// Equals the count of members above it (0 through 15) and names no module. It must grow if
        /// a module is inserted before it, and a loop over modules should stop below it.
        /// </summary>
        RM_SIZE             = 16
	}

	#endregion

	#region Errors zones

	/// <summary>
	/// Corresponding to the IMGERR_API type
    /// </summary>
	public enum tagRECERR
	{
		/// <summary>
		/// Zero is the only success value. Each other member follows the HRESULT layout, where the
		/// top bit marks a failure, so as an int every failure is negative and every warning
		/// positive. For example, 0x8004c101 becomes -2147172095. Casting an int that matches no
		/// member still gives a tagRECERR, just an unnamed one, and Enum.IsDefined returns false
		/// for it.
		/// </summary>
		REC_OK = 0,

		/// <summary>
		/// unchecked is required because 0x8004c101 exceeds int.MaxValue, and without it the
		/// constant cast would not compile. Codes are grouped by the second-lowest byte: 0xc1 for
		/// FILE_, 0xc2 for MEM_, 0xc3 for CHR_ and so on, with the low byte counting up inside each
		/// group.
		/// </summary>
		FILE_ERR = unchecked((int)0x8004c101), 
		FILE_SYNTAX_ERR = unchecked((int)0x8004c102),
		FILE_OPEN_ERR = unchecked((int)0x8004c103),
		FILE_NOTFOUND_ERR = unchecked((int)0x8004c104),
		FILE_READ_ERR = unchecked((int)0x8004c105),
		FILE_WRITE_ERR = unchecked((int)0x8004c106),
		FILE_ACCESS_ERR = unchecked((int)0x8004c107),
		FILE_REMOVE_ERR = unchecked((int)0x8004c108),
		FILE_CREATE_ERR = unchecked((int)0x8004c109),
		FILE_SEEK_ERR = unchecked((int)0x8004c10a),
		FILE_MEM_ERR = unchecked((int)0x8004c10b),
		FILE_DISKFULL_ERR = unchecked((int)0x8004c10c),
		FILE_IO_ERR = unchecked((int)0x8004c10d),
		FILE_SHARE_ERR = unchecked((int)0x8004c10e),
		FILE_ALREADYEXIST_ERR = unchecked((int)0x8004c10f),
		FILE_INVALIDFLAG_ERR = unchecked((int)0x8004c110),
		FILE_INVALIDPARAMETER_ERR = unchecked((int)0x8004c111),
		FILE_LOCKVIOLATION_ERR = unchecked((int)0x8004c112),
		FILE_DIRNOTEMPTY_ERR = unchecked((int)0x8004c113),
		FILE_INVALIDHANDLE_ERR = unchecked((int)0x8004c114),
		FILE_TOOLARGE_ERR = unchecked((int)0x8004c115),
		FILE_MUTEX_NOTAVAILABLE_ERR = unchecked((int)0x8004c116),
		FILE_CANTCREATE_MUTEX_ERR = unchecked((int)0x8004c117),
		FILE_CANTRELEASE_MUTEX_ERR = unchecked((int)0x8004c118),
		FILE_INIT_ERR = unchecked((int)0x8004c119),
		FILE_QUIT_ERR = unchecked((int)0x8004c11a),
		FILE_NOT_IMPLEMENTED_ERR = unchecked((int)0x8004c11b),   
		FILE_INVALIDPOINTER_ERR = unchecked((int)0x8004c11c),    
		FILE_INVALIDFUNCTION_ERR = unchecked((int)0x8004c11d),   
		/// <summary>
		/// The top bit is clear, so this value is positive even though it continues the FILE_
		/// numbering at low byte 0x1e. A test for failure by sign will not catch it.
		/// </summary>
		FILE_NOMORE_WARN = unchecked((int)0x0004c11e), 

		MEM_NOTENOUGH_ERR = unchecked((int)0x8004c201),
		MEM_INVALIDPOINTER_ERR = unchecked((int)0x8004c202),

		CHR_ILLEGALCODE_ERR = unchecked((int)0x8004c301),
		CHR_ILLEGALSETTING_ERR = unchecked((int)0x8004c302),
		CHR_NOMORE_WARN = unchecked((int)0x0004c303), 
		CHR_SETFILE_ERR = unchecked((int)0x8004c304), 
		CHR_CODELENGTH_ERR = unchecked((int)0x8004c305), 
		CHR_MISSINGEXPORT_ERR = unchecked((int)0x8004c306),
		CHR_LANGSET_CODEPAGE_ERR = unchecked((int)0x8004c307),	
		CHR_INIT_ERR = unchecked((int)0x8004c308),	
		/// <summary>
		/// Positive like the other _WARN members, although it sits between negative CHR_ errors at
		/// low bytes 0x08 and 0x0a.
		/// </summary>
		CHR_MULTIPLELANG_FOUND_WARN = unchecked((int)0x0004c309),
		CHR_LANG_NOTFOUND_ERR = unchecked((int)0x8004c30a), 

		API_INCORRECTMODULEVERSION_ERR = unchecked((int)0x8004c401),	
		API_INIT_ERR = unchecked((int)0x8004c402),	
		API_QUIT_ERR = unchecked((int)0x8004c403),	
		API_INIT_WARN = unchecked((int)0x0004c404),	
		API_PROCESS_ABORTED_ERR = unchecked((int)0x8004c405),
		/// <summary>
		/// API_PROCESS_FINISH has no _ERR suffix, but its top bit is set, so it is negative. Any
		/// check that treats every negative value as failure will treat this one that way.
		/// </summary>
		API_PROCESS_FINISH = unchecked((int)0x8004c406),
		API_MODULEMISSING_ERR = unchecked((int)0x8004c407),	
		API_MODULELOAD_ERR = unchecked((int)0x8004c408),		
		API_MODULEENTRY_ERR = unchecked((int)0x8004c409),		
		API_MODULEINVALID_ERR = unchecked((int)0x8004c40a),	
		API_MODULEINIT_ERR = unchecked((int)0x8004c40b),		
		API_NOT_AVAILABLE_ERR = unchecked((int)0x8004c40c),
		API_ERROR_ERR = unchecked((int)0x8004c40d),	
		API_GPFAULT_ERR = unchecked((int)0x8004c40e),	
		API_PLATFORM_ERR = unchecked((int)0x8004c40f),
		API_STS_SYNTAX_ERR = unchecked((int)0x8004c410),
		API_STS_ERR = unchecked((int)0x8004c411),   
		API_HARDLOCK_ERR = unchecked((int)0x8004c412),   
		API_LICENSE_ERR = unchecked((int)0x8004c413),	
		API_PARAMETER_ERR = unchecked((int)0x8004c414),
		API_BUSY_ERR = unchecked((int)0x8004c415),   
		API_EVALDATE_EXPIRED_ERR = unchecked((int)0x8004c416),   
		API_TIMEOUT_ERR = unchecked((int)0x8004c417),   
		API_FILEFORMAT_ERR = unchecked((int)0x8004c418),	
		API_INVALIDSESSION_ERR = unchecked((int)0x8004c419),
		NOT_IMPL_ERR = unchecked((int)0x8004c41a),

		/// <summary>
		/// RSD_WARN is the only positive code in the 0xc5 group. Every other RSD_ name lacks an
		/// _ERR suffix yet is negative, so the sign, not the name, tells the two kinds apart.
		/// </summary>
		RSD_WARN = unchecked((int)0x0004c501),
		RSD_FAIL = unchecked((int)0x8004c502),	
		RSD_INTERNAL = unchecked((int)0x8004c503),	
		RSD_NA = unchecked((int)0x8004c504),		
		RSD_ACCESS = unchecked((int)0x8004c505),	
		RSD_CORRUPTED = unchecked((int)0x8004c506),				
		RSD_NOMEMORY = unchecked((int)0x8004c507),				
		RSD_MEMORYFAIL = unchecked((int)0x8004c508),			
		RSD_NOADAPTERMEMORY = unchecked((int)0x8004c509),		
		RSD_NOFILE = unchecked((int)0x8004c50a),				
		RSD_CREATEFAIL = unchecked((int)0x8004c50b),			
		RSD_OPENFAIL = unchecked((int)0x8004c50c),				
		RSD_READONLY = unchecked((int)0x8004c50d),				
		RSD_READFAIL = unchecked((int)0x8004c50e),				
		RSD_WRITEFAIL = unchecked((int)0x8004c50f),				
		RSD_CLOSEFAIL = unchecked((int)0x8004c510),				
		RSD_FILECORRUPTED = unchecked((int)0x8004c511),  		
		RSD_NOMSGFILE = unchecked((int)0x8004c512),	
		RSD_NOMESSAGE = unchecked((int)0x8004c513),				
		RSD_DLL_NOFILE = unchecked((int)0x8004c514),			
		RSD_DLL_NOMEMORY = unchecked((int)0x8004c515),			
		RSD_DLL_FORMAT = unchecked((int)0x8004c516),			
		RSD_DLL_UNKNOWN = unchecked((int)0x8004c517),			
		RSD_DLL_WINVER = unchecked((int)0x8004c518),			
		RSD_DLL_NOTLOADED = unchecked((int)0x8004c519),			
		RSD_DLL_GETPROC = unchecked((int)0x8004c51a),			
		RSD_NOMULTITASK = unchecked((int)0x8004c51b),			
		RSD_NOTOPENED = unchecked((int)0x8004c51c),				
		RSD_NOTLOADED = unchecked((int)0x8004c51d),				
		RSD_NODRIVER = unchecked((int)0x8004c51e),				
		RSD_BADVERSION = unchecked((int)0x8004c51f),			
		RSD_DRIVERFAIL = unchecked((int)0x8004c520),			
		RSD_NOCARD = unchecked((int)0x8004c521),				
		RSD_BADHANDLE = unchecked((int)0x8004c522),				
		RSD_PARAMID = unchecked((int)0x8004c523),				
		RSD_PARAMVALUE = unchecked((int)0x8004c524),			
		RSD_BADADFCOMMAND = unchecked((int)0x8004c525),			
		RSD_BADSTARTMODE = unchecked((int)0x8004c526),			
		RSD_BADPAPERSOURCE = unchecked((int)0x8004c527),		
		RSD_BADRESOLUTION = unchecked((int)0x8004c528),			
		RSD_BADMARGIN = unchecked((int)0x8004c529),				
		RSD_BADPAPERSIZE = unchecked((int)0x8004c52a),			
		RSD_BADORIENTATION = unchecked((int)0x8004c52b),		
		RSD_BADDUPLEX = unchecked((int)0x8004c52c),				
		RSD_BADBRIGHTNESS = unchecked((int)0x8004c52d),			
		RSD_BADCONTRAST = unchecked((int)0x8004c52e),			
		RSD_BADIMAGEINTERP = unchecked((int)0x8004c52f),		
		RSD_BADCOLORINTERP = unchecked((int)0x8004c530),		
		RSD_BADLAMPCOLOR = unchecked((int)0x8004c531),			
		RSD_BADHALFTONE = unchecked((int)0x8004c532),			
		RSD_BADCOMPRESSION = unchecked((int)0x8004c533),		
		RSD_BADFILETYPE = unchecked((int)0x8004c534),			
		RSD_BADINDICATION = unchecked((int)0x8004c535),			
		RSD_CONFIGURATIONID = unchecked((int)0x8004c536),		
		RSD_SCSIID = unchecked((int)0x8004c537),				
		RSD_BADPARAMCOMBO = unchecked((int)0x8004c538),			
		RSD_LINE_TOO_WIDE = unchecked((int)0x8004c539),			
		RSD_NOIMAGE = unchecked((int)0x8004c53a),				
		RSD_BADIMAGEWIDTH = unchecked((int)0x8004c53b),			
		RSD_BADIMAGELENGTH = unchecked((int)0x8004c53c),		
		RSD_TRUNCATED = unchecked((int)0x8004c53d),				
		RSD_NOTCAPABLE = unchecked((int)0x8004c53e),			
		RSD_NOTCONNECTED = unchecked((int)0x8004c53f),			
		RSD_NOTREADY = unchecked((int)0x8004c540),				
		RSD_NOPAPER = unchecked((int)0x8004c541),				
		RSD_PAPERJAM = unchecked((int)0x8004c542),				
		RSD_DOUBLEFEED = unchecked((int)0x8004c543),			
		RSD_COVEROPEN = unchecked((int)0x8004c544),				
		RSD_RESERVED = unchecked((int)0x8004c545),				
		RSD_NOTRESERVED = unchecked((int)0x8004c546),			
		RSD_SCANNERBUSY = unchecked((int)0x8004c547),	
		RSD_SCANNERSTOP = unchecked((int)0x8004c548),  
		RSD_SCANNERFAIL = unchecked((int)0x8004c549),  
		RSD_NOSLAVE = unchecked((int)0x8004c54a),			
		RSD_DUPLEX_NOBACK = unchecked((int)0x8004c54b),			
		RSD_TIMEOUT = unchecked((int)0x8004c54c),			
		RSD_USER_CANCELLED = unchecked((int)0x8004c54d),		
		RSD_ABORTED = unchecked((int)0x8004c54e),				

		IMF_READ_ERR = unchecked((int)0x8004c601),
		IMF_WRITE_ERR = unchecked((int)0x8004c602),
		IMF_INIT_ERR = unchecked((int)0x8004c603),
		IMF_OPEN_ERR = unchecked((int)0x8004c604),
		IMF_CLOSE_ERR = unchecked((int)0x8004c605),
		IMF_CREATE_ERR = unchecked((int)0x8004c606),
		IMF_MEMORY_ERR = unchecked((int)0x8004c607),
		IMF_NOTSUP_ERR = unchecked((int)0x8004c608),
		IMF_TAGMISSING_ERR = unchecked((int)0x8004c609),
		IMF_COMP_ERR = unchecked((int)0x8004c60a),
		IMF_IMGFORM_ERR = unchecked((int)0x8004c60b),
		IMF_PAGENUM_ERR = unchecked((int)0x8004c60c),
		IMF_FILEFORMAT_ERR = unchecked((int)0x8004c60d),
		IMF_COLOR_ERR = unchecked((int)0x8004c60e),
		IMF_TMPFILE_ERR = unchecked((int)0x8004c60f),
		IMF_APPEND_ERR = unchecked((int)0x8004c610),
		IMF_FILENOTEMPTY_ERR = unchecked((int)0x8004c611),
		IMF_FAXVIEWMISS_ERR = unchecked((int)0x8004c612),
		/// <summary>
		/// Four IMF_ codes are positive: the PASSWORD, EMPTYHANDLE, READ and COMP warnings at low
		/// bytes 0x13, 0x14, 0x16 and 0x17. The negative IMF_PDFAPPENDONLY_ERR sits between them at
		/// 0x15.
		/// </summary>
		IMF_PASSWORD_WARN = unchecked((int)0x0004c613),
		IMF_EMPTYHANDLE_WARN = unchecked((int)0x0004c614),
		IMF_PDFAPPENDONLY_ERR = unchecked((int)0x8004c615),
		IMF_READ_WARN = unchecked((int)0x0004c616),
		IMF_COMP_WARN = unchecked((int)0x0004c617),

		IMG_SETTING_ERR = unchecked((int)0x8004c701),
		IMG_NOTENOUGHMEMORY_ERR = unchecked((int)0x8004c702),
		IMG_RECT_ERR = unchecked((int)0x8004c703),
		IMG_DPI_ERR = unchecked((int)0x8004c704),
		IMG_NOTFOUND_ERR = unchecked((int)0x8004c705),
		IMG_COMPRESSED_ERR = unchecked((int)0x8004c706),
		IMG_BITMAPADDRESS_ERR = unchecked((int)0x8004c707),
		IMG_BITSPERPIXEL_ERR = unchecked((int)0x8004c708),
		IMG_NOTATTACHED_ERR = unchecked((int)0x8004c709),
		IMG_HANDLE_ERR = unchecked((int)0x8004c70a),
		IMG_BUFFEROVERFLOW_ERR = unchecked((int)0x8004c70b),
		IMG_ACCESS_ERR = unchecked((int)0x8004c70c),
		IMG_NOMORE_WARN = unchecked((int)0x0004c70d),
		IMG_SIZE_ERR = unchecked((int)0x8004c70e),
		IMG_INVALIDOP_ERR = unchecked((int)0x8004c70f),
		IMG_ZONE_ERR = unchecked((int)0x8004c710),
		IMG_DPI_WARN = unchecked((int)0x0004c711),
		IMG_ANCHOR_WARN = unchecked((int)0x0004c712),
		/// <summary>
		/// IMG_ANCHOR_NOT_FOUND carries no _ERR suffix but has the top bit set, so it is a negative
		/// failure value, unlike IMG_ANCHOR_WARN just above it.
		/// </summary>
		IMG_ANCHOR_NOT_FOUND = unchecked((int)0x8004c713),

		PAGE_NOTFOUND_ERR = unchecked((int)0x8004c801),
		PAGE_HANDLE_ERR = unchecked((int)0x8004c802),

		/// <summary>
		/// The 0xc9 group is shared. MGR_ERR, NO_TXT_WARN, OCR_NO_MODULE_WARN and the ZONE_ codes
		/// form one sequence from low byte 0x01 to 0x0d, so a new code here must take the next free
		/// low byte across all of them.
		/// </summary>
		MGR_ERR = unchecked((int)0x8004c901),

		NO_TXT_WARN = unchecked((int)0x0004c902),

		OCR_NO_MODULE_WARN = unchecked((int)0x0004c903),

		ZONE_NOTFOUND_ERR = unchecked((int)0x8004c904),
		ZONE_NOMORE_WARN = unchecked((int)0x0004c905),
		ZONE_POSITION_ERR = unchecked((int)0x8004c906),
		ZONE_EXISTING_SEQ_ERR = unchecked((int)0x8004c907),
		ZONE_FILE_ERR = unchecked((int)0x8004c908),
		ZONE_SIZE_ERR = unchecked((int)0x8004c909),
		ZONE_SHAPE_ERR = unchecked((int)0x8004c90a),
		ZONE_IMAGE_DOWNSAMPLED_WARN = unchecked((int)0x0004c90b),
		ZONE_SIZE_WARN = unchecked((int)0x0004c90c),
		ZONE_NO_FIELDNAME_WARN = unchecked((int)0x0004c90d),

		MOR_INIT_ERR = unchecked((int)0x8004ca01),
		MOR_DOS_ERR = unchecked((int)0x8004ca02),
		MOR_BCTNOTFOUND_ERR = unchecked((int)0x8004ca03),
		MOR_BCTCORRUPTED_ERR = unchecked((int)0x8004ca04),
		MOR_BCTVERSION_ERR = unchecked((int)0x8004ca05),
		MOR_TOOLARGE_ERR = unchecked((int)0x8004ca06),
		MOR_FILECORRUPTED_ERR = unchecked((int)0x8004ca07),
		MOR_INTERNAL_ERR = unchecked((int)0x8004ca08),
		MOR_GPFAULT_ERR = unchecked((int)0x8004ca09),	

		BAR_ERR = unchecked((int)0x8004cb01),
		BAR_NOT_ENOUGH_MEMORY_ERR = unchecked((int)0x8004cb02),
		BAR_NO_CODE_ERR = unchecked((int)0x8004cb03),
		BAR_INVALID_CODE_ERR = unchecked((int)0x8004cb04),
		BAR_NOT_DEFINIT_ERR = unchecked((int)0x8004cb05),  

		DOT_ERR = unchecked((int)0x8004cc01),	

		OMR_ERR = unchecked((int)0x8004cd01),

		HNR_TBSCORRUPTED_ERR = unchecked((int)0x8004ce01),
		HNR_SYNTAX_WARN = unchecked((int)0x0004ce02),

		RER_INTERNAL_ERR  = unchecked((int)0x8004cf01),
		RER_NOKNOWLEDGEFILE_ERR = unchecked((int)0x8004cf02),
		RER_NOCHARSET_SET_ERR = unchecked((int)0x8004cf03),
		RER_NOTSUPPORTED_CHARSET_ERR = unchecked((int)0x8004cf04),
		RER_SPECFILE_NOTFOUND_ERR = unchecked((int)0x8004cf05),

		SPL_MEMORY_ERR = unchecked((int)0x8004d001),
		SPL_NOINIT_ERR = unchecked((int)0x8004d002),
		SPL_FOPEN_ERR = unchecked((int)0x8004d003),
		SPL_FREAD_ERR = unchecked((int)0x8004d004),
		SPL_FWRITE_ERR = unchecked((int)0x8004d005),
		SPL_BADFILEFORMAT_ERR = unchecked((int)0x8004d006),
		SPL_INIT_ERR = unchecked((int)0x8004d007),
		SPL_CLOSE_ERR = unchecked((int)0x8004d008),
		SPL_LANG_ERR = unchecked((int)0x8004d009),
		SPL_HANDLE_ERR = unchecked((int)0x8004d00a),

		/// <summary>
		/// Continues the SPL_ sequence from 0x0a above without a break, and is the only positive
		/// SPL_ code besides SPL_EXISTSECT_WARN at 0x12.
		/// </summary>
		SPL_NOMORE_WARN = unchecked((int)0x0004d00b),
		SPL_INTERNAL_ERR = unchecked((int)0x8004d00c),
		SPL_DUPWORD_ERR = unchecked((int)0x8004d00d),
		SPL_NOTFOUND_ERR = unchecked((int)0x8004d00e),
		SPL_BADWORD_ERR = unchecked((int)0x8004d00f),
		SPL_UDSECT_ERR = unchecked((int)0x8004d010),
		SPL_REGEXP_SYNTAX_ERR = unchecked((int)0x8004d011),
		SPL_EXISTSECT_WARN = unchecked((int)0x0004d012),

		APIP_INIT_ERR = unchecked((int)0x8004d101),
		APIP_PARAM_ERR = unchecked((int)0x8004d102),
		APIP_NOMORE_WARN = unchecked((int)0x0004d103),	
		APIP_INTERNAL_ERR = unchecked((int)0x8004d104),

		/// <summary>
		/// The 0xda group starts with five positive warnings (low bytes 0x01 to 0x05), then turns
		/// negative from L_ERRORS at 0x06 onward. Fatal L_ codes take their own group, 0xdb.
		/// </summary>
		L_WARNINGS = unchecked((int)0x0004da01),
		L_WARNING_NOTFOUND = unchecked((int)0x0004da02),
		L_WARNING_NOTOPENED = unchecked((int)0x0004da03),
		L_WARNING_MISSING = unchecked((int)0x0004da04),
		L_WARNING_SUBSTITUTED = unchecked((int)0x0004da05),

		L_ERRORS = unchecked((int)0x8004da06),
		L_ERROR_NOID = unchecked((int)0x8004da07),
		L_ERROR_OBJID = unchecked((int)0x8004da08),
		L_ERROR_OBJTYPE = unchecked((int)0x8004da09),
		L_ERROR_FILE = unchecked((int)0x8004da0a),
		L_ERROR_FILE_OPEN = unchecked((int)0x8004da0b),
		L_ERROR_FILE_CLOSE = unchecked((int)0x8004da0c),
		L_ERROR_FILE_SEEK = unchecked((int)0x8004da0d),
		L_ERROR_FILE_READ = unchecked((int)0x8004da0e),
		L_ERROR_FILE_WRITE = unchecked((int)0x8004da0f),
		L_ERROR_FILE_FORMAT = unchecked((int)0x8004da10),
		L_ERROR_PARAMETER = unchecked((int)0x8004da11),
		L_ERROR_RANGE = unchecked((int)0x8004da12),
		L_ERROR_CALL = unchecked((int)0x8004da13),
		L_ERROR_CONVERTER = unchecked((int)0x8004da14),
		L_ERROR_BADVERSION = unchecked((int)0x8004da15),
		L_ERROR_IMAGE = unchecked((int)0x8004da16),
		L_ERROR_DTK = unchecked((int)0x8004da17),
		L_ERROR_READONLY = unchecked((int)0x8004da18),
		L_ERROR_OUTPUT_MODE = unchecked((int)0x8004da19),
		L_ERROR_APPSET = unchecked((int)0x8004da1a),
		L_ERROR_PRERENDERING = unchecked((int)0x8004da1b),
		L_ERROR_NOACCESS = unchecked((int)0x8004da1c),
		L_ERROR_NOTIMPLEMENTED = unchecked((int)0x8004da1d),
		L_ERROR_MASTERSOFT = unchecked((int)0x8004da1e),
		L_ERROR_ABORTED = unchecked((int)0x8004da1f),
		L_ERROR_CONV_NODOCUMENT = unchecked((int)0x8004da20),
		L_ERROR_CONV_LECSO = unchecked((int)0x8004da21),
		L_ERROR_TOO_MANY_SHEETS = unchecked((int)0x8004da22),
		L_ERROR_DOCFORMATTER = unchecked((int)0x8004da23),
		L_ERROR_STOP = unchecked((int)0x8004da24),

		L_FATALERRORS = unchecked((int)0x8004db01),
		L_FERROR_MEMORY = unchecked((int)0x8004db02),
		L_FERROR_INTERNAL = unchecked((int)0x8004db03),
		L_FERROR_FILEFORMAT = unchecked((int)0x8004db04),
		L_FERROR_INDEX = unchecked((int)0x8004db05),
		L_FERROR_RECAPI = unchecked((int)0x8004db06),
		L_FERROR_NOSET = unchecked((int)0x8004db07),
		L_FERROR_PERMISSION = unchecked((int)0x8004db08),
		L_FERROR_MISSING = unchecked((int)0x8004db09),

		/// <summary>
		/// Declaration order does not follow numeric order: these 0xd2 to 0xd8 codes come after the
		/// 0xda and 0xdb L_ codes. Each of these seven opens its own group at low byte 0x01.
		/// </summary>
		BRA_INIT_ERR = unchecked((int)0x8004d201),
		MAT_INIT_ERR = unchecked((int)0x8004d301),
		BAR_AMP_INIT_ERR = unchecked((int)0x8004d401),
		MTX_INIT_ERR = unchecked((int)0x8004d501),
		FRX_INIT_ERR = unchecked((int)0x8004d601),
		ASN_INIT_ERR = unchecked((int)0x8004d701),
		MNG_INIT_ERR = unchecked((int)0x8004d801),

		STSMN_HANDLE_ERR = unchecked((int)0x8004d901),
		STSMN_NOSETTING_ERR = unchecked((int)0x8004d902),
		STSMN_BADTYPE_ERR = unchecked((int)0x8004d903),	
		STSMN_OPNOTALLOWED_ERR = unchecked((int)0x8004d904),
		STSMN_PARAMETER_ERR = unchecked((int)0x8004d905),
		STSMN_INVALIDFILE_ERR = unchecked((int)0x8004d906),
		STSMN_NOTFOUND_ERR = unchecked((int)0x8004d907),
		/// <summary>
		/// The only positive STSMN_ code; its neighbours at 0x07 and 0x09 are negative.
		/// </summary>
		STSMN_FULLSAVEDTREE_WARN = unchecked((int)0x0004d908),
		STSMN_BADORMISSINGREF_ERR = unchecked((int)0x8004d909),

		// GARSAVIK specific errors
		GARSAVIK_E_NOTALLOWED = unchecked((int)0x8004c001),
		/// <summary>
		/// The GARSAVIK_ codes use the 0xc0 group, numerically the lowest of all yet declared last.
		/// Enum values do not depend on the order of declaration.
		/// </summary>
		GARSAVIK_E_TOOMANYENGINE = unchecked((int)0x8004c002),		
		GARSAVIK_E_ENGINEINITFAILED = unchecked((int)0x8004c003),
		GARSAVIK_E_IMAGEFILESINITFAILED = unchecked((int)0x8004c004),	
		GARSAVIK_E_MEMORYBITMAPSINITFAILED = unchecked((int)0x8004c005),	
		GARSAVIK_E_UDMANAGERINITFAILED = unchecked((int)0x8004c006),	
		GARSAVIK_E_BARCODETYPESINITFAILED = unchecked((int)0x8004c007),	
		GARSAVIK_E_MODULEINFOSINITFAILED = unchecked((int)0x8004c008),	
		GARSAVIK_E_UILANGUAGESINITFAILED = unchecked((int)0x8004c009),	
		GARSAVIK_E_SPELLLANGUAGESINITFAILED = unchecked((int)0x8004c00a),	
		GARSAVIK_E_DOCUMENTSINITFAILED = unchecked((int)0x8004c00b),	
		GARSAVIK_E_SCANNERSINITFAILED = unchecked((int)0x8004c00c),	
		GARSAVIK_E_SCANNERINITFAILED = unchecked((int)0x8004c00d),	
		GARSAVIK_E_CONVERTERSINITFAILED = unchecked((int)0x8004c00e),	
		GARSAVIK_E_SETTINGMANAGERINITFAILED = unchecked((int)0x8004c00f),		
		GARSAVIK_E_OBJECTISINVALID = unchecked((int)0x8004c010),	
		GARSAVIK_E_CONVERTERMANAGERUNKNOWN = unchecked((int)0x8004c011),	
		GARSAVIK_E_CONVERTERNOTFOUND = unchecked((int)0x8004c012),	
		/// <summary>
		/// A warning despite the GARSAVIK_E neighbours: it has no error bit and is positive.
		/// </summary>
		GARSAVIK_W_ZONEINVALID = unchecked((int)0x0004c013),		

    }

	#endregion

	#region RETAINCOLOR


	/// <summary>
	/// Explicit values 0, 1 and 2, with RETAINCOLOR_NO as the default. No member equals the bitwise
	/// OR of others, so combining two with | gives the unnamed value 3.
	/// </summary>
	public enum tagRETAINCOLOR
	{
		RETAINCOLOR_NO = 0,
		RETAINCOLOR_YES = 1,
		RETAINCOLOR_INVERTED = 2
	}

	#endregion

	#region Misc structures

	/// <summary>
	/// Corresponding to RMTRADEOFF
    /// </summary>
	public enum tagRMTRADEOFF
	{
		/// <summary>
		/// TO_ACCURATE is 0 and therefore what default(tagRMTRADEOFF) yields. Values rise by one in
		/// declaration order up to TO_FAST at 2.
		/// </summary>
		TO_ACCURATE = 0,
		TO_BALANCED = 1,
		TO_FAST = 2
	}

	#endregion

	#region Page / Zone / OMR Structures

	/// <summary>
	/// Corresponding to ZONETYPE
    /// </summary>
    public enum tagZONETYPE
    {
		/// <summary>
		/// All eight values, 0 through 7, are written out. Moving these lines changes nothing, but
		/// renumbering one changes what a stored int means. The trailing comma after WT_FORM is
		/// allowed by C#.
		/// </summary>
		WT_FLOW = 0,       
		WT_TABLE = 1,      
		WT_GRAPHIC = 2,    
		WT_AUTO = 3,       
		WT_IGNORE = 4,
        WT_HORZTEXT = 5,   
		WT_VERTTEXT = 6,
		WT_FORM = 7,
    }

    /// <summary>
	/// Corresponding to TRLSTYLE
    /// </summary>
	public enum tagRLSTYLE
	{
		/// <summary>
		/// LS_NO is 0, so a zero-initialised field reads as LS_NO.
		/// </summary>
		LS_NO = 0,
		LS_SOLID = 1,
		LS_DOUBLE = 2,
		LS_DASHED = 3,
		LS_DOTTED = 4,
		LS_OTHER = 5
	}

	/// <summary>
	/// Corresponding to RLTYPES
    /// </summary>
	public enum tagRLTYPES
	{
		/// <summary>
		/// LT_UNDEFINED is 0 and is what default(tagRLTYPES) yields. The other kinds run from 1 to
		/// 6 without gaps.
		/// </summary>
		LT_UNDEFINED = 0,
		LT_RULE = 1,
		LT_UNDERLINE = 2,
		LT_LEADER = 3,
		LT_SPLITTER = 4,
		LT_FRAME = 5,
		LT_JUNK = 6
	}

	#endregion

	#region PDF Structures

	/// <summary>
	/// Values that represents the different security modes of PDF
	/// </summary>
	public enum tagTPDFSecurityValues {  
		/// <summary>
		/// No values are written, so these take 0, 1 and 2 in declaration order.
		/// R2ID_PDFSECURITYNONE is 0 and is the default. The R2ID_ prefix repeats in several enums,
		/// which C# allows because member names are scoped to their own enum.
		/// </summary>
		R2ID_PDFSECURITYNONE,
		R2ID_PDFSECURITY40BITS,
		R2ID_PDFSECURITY128BITS
		};

	/// <summary>
	/// Values that represent the different List of PDF compatibility
	/// </summary>
	public enum tagTPDFCompatibTypeValues {  
		/// <summary>
		/// Implicit numbering gives R2ID_FORCESIZE 0, R2ID_FORCEQUALITY 1, R2ID_PDF15 2 down to
		/// R2ID_PDF10 7, and R2ID_PDFA 8. The numbers rise as the digits in the names fall, so
		/// comparing two of these by number ranks them opposite to those digits. Inserting a member
		/// would shift every later value.
		/// </summary>
		R2ID_FORCESIZE,
		R2ID_FORCEQUALITY,
		R2ID_PDF15,
		R2ID_PDF14,
		R2ID_PDF13,
		R2ID_PDF12,
		R2ID_PDF11,
		R2ID_PDF10,
		R2ID_PDFA   
		};

	/// <summary>
	/// Implicit values 0, 1 and 2, in declaration order.
	/// </summary>
	public enum tagTColorQValues {
		R2ID_PDFCOLORQUALITY_MIN,
		R2ID_PDFCOLORQUALITY_GOOD,
		R2ID_PDFCOLORQUALITY_LOSLESS
		};

	/// <summary>
	/// Values that represent the different List of PDF MRC type)
	/// </summary>
	public enum tagTMRCTypeValues {
		/// <summary>
		/// Implicit values run from R2ID_PDFMRC_NO at 0 to R2ID_PDFMRC_LOSLESS at 3. Each quality
		/// name here is one higher than the same word in tagTColorQValues (MIN is 1 here but 0
		/// there), so casting between the two types does not match names.
		/// </summary>
		R2ID_PDFMRC_NO,
		R2ID_PDFMRC_MIN,
		R2ID_PDFMRC_GOOD,
		R2ID_PDFMRC_LOSLESS
	};

	/// <summary>
	/// Values that represent the different List of PDF Signature
	/// </summary>
	public enum tagTSignatureTypevalues {
		/// <summary>
		/// Implicit values 0, 1 and 2, with R2ID_SIGTYPENONE as the default.
		/// </summary>
		R2ID_SIGTYPENONE,
		R2ID_SIGTYPEPPKLITE,
		R2ID_SIGTYPEVERISIGN
	};

	#endregion

	#region RMFLAGS
	/// <summary>
	/// Each single flag is 1 shifted left by its module value: MTX_FLAG 1&lt;&lt;1 = 2, MOR_FLAG 4,
	/// DOT_FLAG 8, BAR_FLAG 16, OMR_FLAG 32, HNR_FLAG 64, RER_FLAG 128, MAT_FLAG 1&lt;&lt;9 = 512,
	/// BAR_AMP_FLAG 1&lt;&lt;10 = 1024 and PLUS_FLAG 1&lt;&lt;13 = 8192. No member shifts by
	/// RM_AUTO, RM_BRA, RM_OMNIFONT_PLUS2W, RM_OMNIFONT_FRX, RM_ASIAN or RM_RESERVED_M. Sets are
	/// built with | and tested with (mask &amp; flag) != 0.
	/// </summary>
	public enum tagRM_FLAGS
	{
		MTX_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_OMNIFONT_MTX),
		MOR_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_OMNIFONT_MOR),
		DOT_FLAG =	(1<<(int)tagRECOGNITIONMODULE.RM_DOT),
		BAR_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_BAR),
		OMR_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_OMR),
		HNR_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_HNR),
		RER_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_RER),
		MAT_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_MAT),
		BAR_AMP_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_BAR_AMP),
		PLUS_FLAG = (1<<(int)tagRECOGNITIONMODULE.RM_OMNIFONT_PLUS3W),
		/// <summary>
		/// These combined masks are literal numbers rather than ORs of the flags above, so they do
		/// not follow a module renumbering. Pairs share a value: M_____ and M___B_ are both 9844,
		/// MRD___ and MRD_B_ both 9980, and MRDX__ and MRDXB_ both 9982. Enum.GetName or ToString
		/// on such a value may return either name.
		/// </summary>
		M_____RM_FLAG = 9844, // default value
		MRD___RM_FLAG = 9980,
		M___B_RM_FLAG = 9844,
		MRDX__RM_FLAG = 9982,
		MRD_B_RM_FLAG = 9980,
		MRDXB_RM_FLAG = 9982
	}
	#endregion

	#region Document / Settings / Scanner Enum

	/// <summary>
	/// Values run 0 to 12 without gaps, and STS_UNDEFINED, at 0, is what default(tagSTSTYPES)
	/// yields.
	/// </summary>
	public enum tagSTSTYPES		/* Type of STS value */
	{
		STS_UNDEFINED = 0,
		STS_ENUM = 1,
		STS_INT = 2,
		STS_DOUBLE = 3,
		STS_BOOL = 4,
		STS_STRING = 5,
		STS_USTRING = 6,
		STS_ARRAY_INT = 7,
		STS_ARRAY_DOUBLE = 8,
		STS_ARRAY_ENUM = 9,
		STS_ARRAY_BOOL=10,
		STS_SET = 11,
		STS_REF = 12
	}

	public enum tagSTSAPICONSTANTS	/* misc. constants */
	{
		/// <summary>
		/// Apart from STSFLG_DEFAULT, each single flag is a distinct power of two from 1 to 1024,
		/// so flags combine with | and are tested with &amp;. Testing for STSFLG_DEFAULT with &amp;
		/// gives 0 whatever the value, so compare the whole value with 0 instead.
		/// </summary>
		STSFLG_DEFAULT = 0,				/* default setting */
		STSFLG_HIDDEN = 1,				/* option hidden from user */
		STSFLG_INFO = 2,				/* option is for information (read-only) only */
		STSFLG_DONTSAVE = 4,			/* option will not be saved to settings file */
		STSFLG_GLOBAL = 8,				/* Global option */
		STSFLG_ENCRYPT = 16,			/* option is encrypted in memory */
		STSFLG_USER = 32,				/* option is a user-defined option */
		STSFLG_BITFIELD = 64,			/* int-value will be interpreted to 32 bitfields*/
		STSFLG_STAYINPENDING = 128,		/*** TO BE USED WITH CARE ***/
		STSFLG_CLONEDBIT = 256,			/* special flag: option comes from a clone tree */
		STSFLG_DONTSETTODEFAULT = 512,	/* set-to-default allowed ? */
		STSFLG_SLINK = 1024,			/* Real object is in a Mother. (shared library(COM)) */
		// Combined flags
		STSFLG_NOTSESSIONSAFE = 8,		// combination of the OPTION_GLOBAL flag
		STSFLG_CLONED = 288,			// combination of the OPTION_USER and OPTION_CLONEDBIT flags
		STSFLG_RESERVED = 416			// combination of the OPTION_USER, OPTION_STAYINPENDING and OPTION_CLONEDBIT flags
	}

	public enum tagSCNAPICONSTANTS	/* misc. constants */
	{
		SCINI_APPDATA = 0,
		SCINI_COMMAPPDATA = 1,
		SCINI_INSTALL = 2,
		SCINI_CURRENT = 3,
		/// <summary>
		/// 0x7FFFFFFF equals int.MaxValue, the largest value this enum's int type can hold, far
		/// above the 0 to 3 of the SCINI_ members it shares the type with.
		/// </summary>
		AUTOBRIGHTNESS = 0x7FFFFFFF
	}
	#endregion	

	#region TXTAPI

	public enum tagTWriteIndex
	{
		/// <summary>
		/// HWI_NO is 0, so default(tagTWriteIndex) and any zeroed field read as HWI_NO.
		/// </summary>
		HWI_NO = 0,
		HWI_SIMPLE = 1,
		HWI_FRAME = 2
	}

	#endregion
}
