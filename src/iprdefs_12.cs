using System;
using System.Runtime.InteropServices;

namespace RendaVan
{

	public enum _TAG_ENCRYPT_LEVEL
	{
		/// <summary>
		/// ENC_NOPAS is zero, so it is the absence of every bit and cannot be tested with AND.
		/// </summary>
		ENC_NOPAS = 0,
		ENC_MUSTPAS = 1,
		ENC_MASTER = 2,
		ENC_USER = 4,
		/// <summary>
		/// Combined level: ENC_USER | ENC_MUSTPAS = 4 | 1 = 0x05.
		/// </summary>
		ENC_MUSTUSER = 0x05,
		/// <summary>
		/// Combined level: ENC_MASTER | ENC_MUSTPAS = 2 | 1 = 0x03.
		/// </summary>
		ENC_MUSTMASTER = 0x03,
		/// <summary>
		/// All three bits: 1 | 2 | 4 = 0x07.
		/// </summary>
		ENC_MUSTANY = 0x07
	}

	/// <summary>
	/// Scanner OptionFlags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0001
	{
		///Immediate transferring, top, left priority.
		RSDST_IMMEDIATE = 0x0001,
		///Prescaned paper transferring.
		RSDST_PAPER = 0x0002,
		///On button press transferring.
		RSDST_BUTTON = 0x0004,
		/// <summary>
		/// ALWAYS and SHOW share bit 0x10 and are aliases. So are NEVER and HIDE, which share 0x20.
		/// </summary>
		RSDST_UI_ALWAYS = 0x0010,
		RSDST_UI_SHOW = 0x0010,
		RSDST_UI_NEVER = 0x0020,
		RSDST_UI_HIDE = 0x0020,
		RSDST_UI_ONCE = 0x0040,
		RSDST_UI_KEEP = 0x0080,
		RSDST_NATIVE = 0x0100,
		RSDST_MEMORY = 0x0200,
		RSDST_FILE = 0x0400,
		/// <summary>
		/// Mask of the transfer-start modes: IMMEDIATE | PAPER | BUTTON = 0x7.
		/// </summary>
		RSDST_CAP = 0x0007,
		/// <summary>
		/// Mask of the four UI bits, 0x10 to 0x80.
		/// </summary>
		RSDST_CAPUI = 0x00f0,
		/// <summary>
		/// Mask of the transfer-target bits: NATIVE | MEMORY | FILE = 0x700.
		/// </summary>
		RSDST_CAPTR = 0x0700
	}

	/// <summary>
	/// Scanner MaskPaperSource.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0002
	{
		/// <summary>
		/// CAMERA and HANDY are both zero, so neither can be detected with AND. Compare against the
		/// whole source field instead.
		/// </summary>
		RSDPS_CAMERA = 0x0000,
		RSDPS_HANDY = 0x0000,
		RSDPS_FLATBED = 0x0001,
		RSDPS_SHEETFEED = 0x0002,
		RSDPS_ADF_AUTO = 0x0004,
		RSDPS_TRANSP_AUTO = 0x0008,
		RSDPS_ADF = 0x0010,
		RSDPS_TRANSP = 0x0020,
		RSDPS_ADF_BUTTON = 0x0040,
		RSDPS_TRANSP_BUTTON = 0x0080,
		RSDPS_ADF_AUTOLOAD = 0x0100, //Automatically load paper to ADF
		RSDPS_ADF_SCANAHEAD = 0x0200, //Scan ahead sheets in ADF
		RSDPS_ADF_REVERSEORDER = 0x0400, //Scan pages in VRS in reverse order
		RSDPS_ADF_JOBSEPARATOR = 0x0800, //Job separator page in separate batches
		RSDPS_ADFSTAT_AFTERSCAN = 0x1000, //ADF status: non-empty if paper present after scan
		RSDPS_ADF_PRELOAD = 0x2000, //Make "preload" in the ADF
		RSDPS_ADF_UNLOAD = 0x4000, //Make "unload" in ADF
		RSDPS_ADF_RELOAD = 0x8000, //Make "reload" in ADF
		/// <summary>
		/// Covers the eight source bits 0x01 to 0x80 and none of the ADF control bits.
		/// </summary>
		RSDPS_CAP = 0x00ff,
		/// <summary>
		/// ADF sources: ADF_AUTO 0x04 | ADF 0x10 | ADF_BUTTON 0x40 = 0x54.
		/// </summary>
		RSDPS_CAPAD = 0x0054,
		/// <summary>
		/// Transparency sources: 0x08 | 0x20 | 0x80 = 0xa8.
		/// </summary>
		RSDPS_CAPTR = 0x00a8,
		/// <summary>
		/// Load options: AUTOLOAD 0x100 | SCANAHEAD 0x200 = 0x300.
		/// </summary>
		RSDPS_CAPLD = 0x0300,
		/// <summary>
		/// Action bits: PRELOAD | UNLOAD | RELOAD = 0xe000.
		/// </summary>
		RSDPS_ACT = 0xe000
	}

	/// <summary>
	/// Scanner MaskDuplex.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0003
	{
		/// <summary>
		/// SINGLE and SIMPLEX are aliases for bit 0x1.
		/// </summary>
		RSDDX_SINGLE = 0x0001,
		RSDDX_SIMPLEX = 0x0001,
		RSDDX_DUPLEX_PAGE = 0x0002,
		RSDDX_DUPLEX_BOOK = 0x0004,
		RSDDX_BATCH = 0x0100, //Batch mode support
		RSDDX_SWITCH = 0x8000, //Support of switch simplex/duplex
		/// <summary>
		/// CAP = 0x1 | 0x2 | 0x4 | SWITCH 0x8000. BATCH 0x100 is outside the mask.
		/// </summary>
		RSDDX_CAP = 0x8007
	}

	/// <summary>
	/// Scanner MaskResolution.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0004
	{
		/// <summary>
		/// Each resolution is its own bit, so a capability value can list several resolutions at
		/// once.
		/// </summary>
		RSDRS_75 = 0x0001,
		RSDRS_100 = 0x0002,
		RSDRS_150 = 0x0004,
		RSDRS_200 = 0x0008,
		RSDRS_240 = 0x0010,
		RSDRS_300 = 0x0020,
		RSDRS_400 = 0x0040,
		RSDRS_500 = 0x0080,
		RSDRS_600 = 0x0100,
		RSDRS_800 = 0x0200,
		RSDRS_1200 = 0x0400,
		RSDRS_1600 = 0x0800,
		RSDRS_2400 = 0x1000,
		RSDRS_3200 = 0x2000,
		RSDRS_4800 = 0x4000,
		RSDRS_SMALLTEXT = 0x00010000, //Small text mode
		RSDRS_SWITCH = 0x00020000, //Support for switching between resolutions
		/// <summary>
		/// CAP = the fifteen resolution bits 0x7fff | SMALLTEXT 0x10000 | SWITCH 0x20000.
		/// </summary>
		RSDRS_CAP = 0x00037fff
	}

	/// <summary>
	/// Scanner MaskOrientation.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0005
	{
		RSDOR_NORMAL = 0x0001,
		RSDOR_MIRROR = 0x0002,
		RSDOR_ROTATE90 = 0x0004,
		RSDOR_ROTATE180 = 0x0008,
		RSDOR_ROTATE270 = 0x0010,
		/// <summary>
		/// All five orientation bits: 0x01 to 0x10 gives 0x1f.
		/// </summary>
		RSDOR_CAP = 0x001f
	}

	/// <summary>
	/// Scanner MaskImageInterp.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0006
	{
		RSDII_BW = 0x0001,
		RSDII_HT = 0x0002,
		RSDII_BESTBINARY = 0x0004,
		RSDII_NORMGRAY = 0x0008,
		RSDII_GRAY4 = 0x0010,
		RSDII_GRAY8 = 0x0020,
		RSDII_COLOR1 = 0x0040,
		RSDII_COLORHT = 0x0080,
		RSDII_COLOR4 = 0x0100,
		RSDII_COLOR8 = 0x0200,
		RSDII_PACKED = 0x0400, //Packed pixel support
		RSDII_BYTES = 0x0800, //Frame buffer image support
		RSDII_LINES = 0x1000, //Line buffer image support
		RSDII_PAGES = 0x2000, //Page buffer image support
		/// <summary>
		/// The ten pixel formats, 0x001 to 0x200, give 0x3ff.
		/// </summary>
		RSDII_CAP = 0x03ff,
		/// <summary>
		/// Buffer-mode bits PACKED to PAGES, 0x400 to 0x2000, give 0x3c00.
		/// </summary>
		RSDII_CAPPIX = 0x3c00
	}

	/// <summary>
	/// Scanner MaskColorInterp.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0007
	{
		RSDCI_BLACK0 = 0x0001, //Black = 0, white = 1
		RSDCI_WHITE0 = 0x0002, //Black = 1 ,white = 0
		RSDCI_MSBFIRST = 0x0004, //MSB of first byte is left pixel
		RSDCI_LSBFIRST = 0x0008, //LSB of first byte is left pixel
		RSDCI_RGB = 0x0010,
		RSDCI_CMY = 0x0020,
		RSDCI_CMYK = 0x0040,
		RSDCI_YUV = 0x0080,
		RSDCI_YUVK = 0x0100,
		RSDCI_CIEXYZ = 0x0200, //CIE XYZ A specific device color
		RSDCI_PALETTE = 0x0400, //Palleted support
		/// <summary>
		/// BLACK0 | WHITE0 = 0x3, the binary polarity pair.
		/// </summary>
		RSDCI_CAPBW = 0x0003,
		/// <summary>
		/// MSBFIRST | LSBFIRST = 0xc, the bit-order pair.
		/// </summary>
		RSDCI_CAPML = 0x000c,
		/// <summary>
		/// Color models RGB to CIEXYZ plus PALETTE, 0x010 to 0x400, give 0x7f0.
		/// </summary>
		RSDCI_CAP = 0x07f0
	}

	/// <summary>
	/// Scanner MaskLampColor.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0008
	{
		RSDLC_WHITE = 0x0001,
		RSDLC_RED = 0x0002,
		RSDLC_GREEN = 0x0004,
		RSDLC_BLUE = 0x0008,
		RSDLC_CYAN = 0x0010,
		RSDLC_MAGENTA = 0x0020,
		RSDLC_YELLOW = 0x0040,
		RSDLC_SWFILTER = 0x0080,
		RSDLC_1PASS = 0x0100, //One pass mode
		RSDLC_3PASS = 0x0200, //Three pass mode
		/// <summary>
		/// The seven lamp colors only. SWFILTER 0x80 and the pass-mode bits are outside the mask.
		/// </summary>
		RSDLC_CAP = 0x007f
	}

	/// <summary>
	/// Scanner MaskHalftone.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0009
	{
		/// <summary>
		/// NONE is zero and means the default halftone, not a bit.
		/// </summary>
		RSDHT_NONE = 0x0000, //Default halftone
		/// <summary>
		/// The low nibble is a size field, not a flag. Read it as a number (0 to 15) masked out
		/// before testing the pattern bits.
		/// </summary>
		RSDHT_SIZE = 0x000f,
		RSDHT_ERRDIFF = 0x0010,
		RSDHT_BAYER = 0x0020,
		RSDHT_SPIRAL = 0x0040,
		RSDHT_FATTING = 0x0080,
		RSDHT_HORIZONTAL = 0x0100,
		RSDHT_VERTICAL = 0x0200,
		RSDHT_DIAGONAL = 0x0400,
		RSDHT_NETSCREEN = 0x0800
	}

	/// <summary>
	/// Scanner MaskCompression.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0010
	{
		/// <summary>
		/// RSDCM_NO is zero. COLOR1 and COLOR4 are also zero, meaning no compression is listed for
		/// those formats.
		/// </summary>
		RSDCM_NO = 0x00000000,
		RSDCM_RAW = 0x00000001,
		RSDCM_PACKBITS = 0x00000002,
		RSDCM_CCITTG31DNE = 0x00000004,
		RSDCM_CCITTG31D = 0x00000008,
		RSDCM_CCITTG32D = 0x00000010,
		RSDCM_CCITTG4 = 0x00000020,
		RSDCM_LZW = 0x00000040,
		RSDCM_JPEG = 0x00000080,
		RSDCM_ZIP = 0x00000100,
		RSDCM_PCX = 0x00000200,
		RSDCM_BMP = 0x00000400,
		RSDCM_RLE4 = 0x00000800,
		RSDCM_RLE8 = 0x00001000,
		RSDCM_BITFIELDS = 0x00002000, //Bitfields
		RSDCM_JBIG = 0x00008000, //JBIG compression
		RSDCM_GIF = 0x00010000, //GIF compression
		RSDCM_PICT = 0x00020000, //PICT (PackBits in fact) compression
		RSDCM_PNG = 0x00200000, //Code PNG
		RSDCM_JPEG2000 = 0x02000000, //Code JPEG 2000
		RSDCM_DECOMP = 0x40000000, //De-compression
		/// <summary>
		/// NOSCAN and FILE share the sign bit. It needs unchecked because 0x80000000 exceeds
		/// int.MaxValue, and as an int it is negative.
		/// </summary>
		RSDCM_NOSCAN = unchecked((int)0x80000000), //No support for SCAN file writing
		RSDCM_FILE = unchecked((int)0x80000000), //No support for file write/read
		RSDCM_CAP = unchecked((int)0xC223FFFF),
		/// <summary>
		/// Per-format masks list which compression bits apply. For example, BW includes the CCITT
		/// bits 0x04 to 0x20, which GRAY8 does not.
		/// </summary>
		RSDCM_BW = 0x0023877F,
		RSDCM_GRAY4 = 0x00238F43,
		RSDCM_GRAY8 = 0x022317C3,
		RSDCM_COLOR1 = 0x00000000,
		RSDCM_COLOR4 = 0x00000000,
		RSDCM_COLOR8 = 0x022327C3
	}

	/// <summary>
	/// Format specific flags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0011
	{
		/// <summary>
		/// NO and the COLOR1/COLOR4 values are zero, so those formats list no file support.
		/// </summary>
		RSDFS_NO = 0x00000000,
		RSDFS_TIFF = 0x00000001, //TIFF support
		RSDFS_TIFF_PACKBITS = 0x00000002,
		RSDFS_TIFF_G31DNE = 0x00000004,
		RSDFS_TIFF_G31D = 0x00000008,
		RSDFS_TIFF_G32D = 0x00000010,
		RSDFS_TIFF_G4 = 0x00000020,
		RSDFS_TIFF_LZW = 0x00000040,
		RSDFS_TIFF_JPEG = 0x00000080,
		RSDFS_TIFF_ZIP = 0x00000100,
		RSDFS_PCX = 0x00000200, //PCX support
		RSDFS_BMP = 0x00000400, //BMP support
		RSDFS_BMP_RLE4 = 0x00000800,
		RSDFS_BMP_RLE8 = 0x00001000,
		RSDFS_JPEG = 0x00002000, //JPEG File Interchange Format
		RSDFS_WMF = 0x00004000, //Windows Metafile
		RSDFS_JBIG = 0x00008000, //JBIG compression
		RSDFS_GIF = 0x00010000, //GIF compression
		RSDFS_PICT = 0x00020000, //PICT (PackBits in fact) compression
		RSDFS_XBM = 0x00040000, //XBM
		RSDFS_JFIF = 0x00080000, //JPEG JFIF File
		RSDFS_FPX = 0x00100000, //FPX
		RSDFS_PNG = 0x00200000, //Codec PNG
		RSDFS_SPIFF = 0x00400000, //Codec SPIFF
		RSDFS_EXIF = 0x00800000, //Codec EXIF
		RSDFS_DCX = 0x01000000,
		RSDFS_JPEG2000 = 0x02000000, //Codec JPEG 2000
		RSDFS_PDF = 0x04000000,
		RSDFS_MULTIPAGE = 0x40000000, //SINGLE/MULTI PAGE
		/// <summary>
		/// The sign bit, set through unchecked. As an int, a value with READ set is negative.
		/// </summary>
		RSDFS_READ = unchecked((int)0x80000000), //Read/Write support
		RSDFS_CAP = unchecked((int)0xC7FFFFFF),
		RSDFS_CAPMULTI = 0x050001FF,
		RSDFS_BW = 0x05E7C77F,
		RSDFS_GRAY4 = 0x05E3CF43,
		RSDFS_GRAY8 = 0x07FB77C3,
		RSDFS_COLOR1 = 0x00000000,
		RSDFS_COLOR4 = 0x00000000,
		RSDFS_COLOR8 = 0x07FB67C3
	}

	/// <summary>
	/// Progressive indication flags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0012
	{
		/// <summary>
		/// NO, MIN_LINE and OPT_LINE are all zero. Each is the default inside its own field.
		/// </summary>
		RSDIN_NO = 0x0000, //No indication at all
		RSDIN_PROGRESS = 0x0001, //Running progress line
		RSDIN_IMAGE = 0x0002, //Showing an arriving image
		RSDIN_RTDISPLAY = 0x0004, //Image Real Time displaying support
		RSDIN_CAP = 0x0007,
		RSDIN_MIN_LINE = 0x0000, //Minimum indication period
		RSDIN_MIN_64K = 0x0100, //One screen minimum
		RSDIN_MIN_IMG = 0x0200, //One image minimum
		/// <summary>
		/// Two-bit field 0x300: LINE 0, 64K 0x100, IMG 0x200. Compare the masked value instead of
		/// testing single bits.
		/// </summary>
		RSDIN_MIN = 0x0300, //Minimum mask bits
		RSDIN_OPT_LINE = 0x0000, //Optimum indication period
		RSDIN_OPT_64K = 0x0400, //One screen optimum
		RSDIN_OPT_IMG = 0x0800, //One image optimum
		/// <summary>
		/// Two-bit field 0xc00 in the same form as RSDIN_MIN.
		/// </summary>
		RSDIN_OPT = 0x0c00, //Optimum mask bits
		RSDIN_TIMEOUT = 0x1000
	}

	/// <summary>
	/// Automation control flags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0013
	{
		/// <summary>
		/// Independent bits. SHOW 0x100 and HIDE 0x200 are separate, so both can be set at once.
		/// </summary>
		RSDAD_RESOLUTION = 0x0001, //Resolution
		RSDAD_MARGINS = 0x0002, //Margins
		RSDAD_PAPERSIZE = 0x0004, //Paper size
		RSDAD_BRIGHTNESS = 0x0008, //Brightness
		RSDAD_AUTOBRIGHTNESS = 0x0010,
		RSDAD_CONTRAST = 0x0020, //Contrast
		RSDAD_AUTOCONTRAST = 0x0040,
		RSDAD_ACCUPAGE = 0x0080, //AccuPage (?)
		RSDAD_UI_SHOW = 0x0100,
		RSDAD_UI_HIDE = 0x0200,
		RSDAD_SCANPARAMFILE = 0x0400
	}

	/// <summary>
	/// User interface flags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0014
	{
		/// <summary>
		/// Several names alias the same bit: MORE1/ADVANCED 0x4, MORE2/EXTENDED 0x8, MORE3/AREA
		/// 0x10.
		/// </summary>
		RSDUI_API = 0x0001, //By app
		RSDUI_BASIC = 0x0002,
		RSDUI_MORE1 = 0x0004,
		RSDUI_ADVANCED = 0x0004,
		RSDUI_MORE2 = 0x0008,
		RSDUI_EXTENDED = 0x0008,
		RSDUI_MORE3 = 0x0010,
		RSDUI_AREA = 0x0010,
		RSDUI_MORE4 = 0x0020,
		RSDUI_CONFIG = 0x0040,
		RSDUI_ABOUT = 0x0080,
		RSDUI_KEEP = 0x0100,
		RSDUI_ONSCREEN = 0x0200,
		RSDUI_PENDING = 0x0400,
		/// <summary>
		/// 0x01 to 0x100. ONSCREEN 0x200 and PENDING 0x400 fall outside it.
		/// </summary>
		RSDUI_CAP = 0x01ff
	}

	/// <summary>
	/// Additional scanner state.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0015
	{
		/// <summary>
		/// The low byte holds one state number from 0 to 0xa, not flags. For example, 0x3 is
		/// JOBSEPARATOR, not EMPTY | READY.
		/// </summary>
		RSDAS_NONE = 0x0000, //None
		RSDAS_ADF_EMPTY = 0x0001, //ADF empty
		RSDAS_ADF_READY = 0x0002, //ADF with paper
		RSDAS_ADF_JOBSEPARATOR = 0x0003,
		RSDAS_BACKSIDE_READY = 0x0004,
		RSDAS_TRANSP_NOTREADY = 0x0005, //TA not ready for transferring
		RSDAS_TRANSP_READY = 0x0006, //TA ready for transferring
		RSDAS_NOTCONNECTED = 0x0007,
		RSDAS_COVEROPEN = 0x0008,
		RSDAS_ADF_PAPERJAM = 0x0009,
		RSDAS_ADF_DOUBLEFEED = 0x000a,
		RSDAS_BUTTON1 = 0x0100, //Button 1
		RSDAS_BUTTON2 = 0x0200,
		RSDAS_BUTTON3 = 0x0400,
		RSDAS_BUTTON4 = 0x0800,
		RSDAS_BUTTON5 = 0x1000,
		RSDAS_BUTTON6 = 0x2000,
		RSDAS_BUTTON7 = 0x4000,
		/// <summary>
		/// Button bits 0x100 to 0x4000 give 0x7f00. AND with this mask before looking at the
		/// buttons.
		/// </summary>
		RSDAS_BUTTON_MASK = 0x7f00 //Mask for scanner buttons
	}

	/// <summary>
	/// Transparency adapter detailed flags.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0016
	{
		RSDDF_NONE = 0x00000, //None
		RSDDF_LENGTH_LOW = 0x10000, //Length low
		RSDDF_LENGTH_NORMAL = 0x20000, //Length normal
		RSDDF_LENGTH_HIGH = 0x40000, //Length high
		RSDDF_LENGTH_VALUE = 0x80000, //Custom value of length
		RSDDF_THICKNESS_LOW = 0x100000, //Thickness low
		RSDDF_THICKNESS_NORMAL = 0x200000, //Thickness normal
		RSDDF_THICKNESS_HIGH = 0x400000, //Thickness high
		RSDDF_THICKNESS_VALUE = 0x800000, //Custom value of thickness
		/// <summary>
		/// The flag bits live above bit 16. LENGTH covers 0x10000 to 0x80000, THICKNESS covers
		/// 0x100000 to 0x800000.
		/// </summary>
		RSDDF_CAP = 0xff0000,
		/// <summary>
		/// The low 16 bits carry the number used by LENGTH_VALUE or THICKNESS_VALUE, from 0 to
		/// 65535.
		/// </summary>
		RSDDF_VAL = 0x00ffff
	}

	/// <summary>
	/// Predefined paper sizes for ActivePRO and Image*Pro.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0017
	{
		/// <summary>
		/// The two special sizes are negative, so index-style code must handle values below zero.
		/// </summary>
		RSDPP_CUSTOM = -2, //Custom
		RSDPP_SCNMAX = -1, //Size of scanner
		/// <summary>
		/// From here on the values are contiguous indices from 0 to 59 and can serve as table
		/// positions.
		/// </summary>
		RSDPP_A0 = 0, //A0
		RSDPP_A1 = 1, //A1
		RSDPP_A2 = 2, //A2
		RSDPP_A3 = 3, //A3
		RSDPP_A4 = 4, //A4
		RSDPP_A5 = 5, //A5
		RSDPP_A6 = 6, //A6
		RSDPP_A7 = 7, //A7
		RSDPP_A8 = 8, //A8
		RSDPP_B0 = 9, //B0
		RSDPP_B1 = 10, //B1
		RSDPP_B2 = 11, //B2
		RSDPP_B3 = 12, //B3
		RSDPP_B4 = 13, //B4
		RSDPP_B5 = 14, //B5
		RSDPP_B6 = 15, //B6
		RSDPP_B7 = 16, //B7
		RSDPP_B8 = 17, //B8
		RSDPP_C0 = 18, //C0
		RSDPP_C1 = 19, //C1
		RSDPP_C2 = 20, //C2
		RSDPP_C3 = 21, //C3
		RSDPP_C4 = 22, //C4
		RSDPP_C5 = 23, //C5
		RSDPP_C6 = 24, //C6
		RSDPP_C7 = 25, //C7
		RSDPP_C8 = 26, //C8
		RSDPP_B0JIS = 27, //B0JIS
		RSDPP_B1JIS = 28, //B1JIS
		RSDPP_B2JIS = 29, //B2JIS
		RSDPP_B3JIS = 30, //B3JIS
		RSDPP_B4JIS = 31, //B4JIS
		RSDPP_B5JIS = 32, //B5JIS
		RSDPP_B6JIS = 33, //B6JIS
		RSDPP_B7JIS = 34, //B7JIS
		RSDPP_B8JIS = 35, //B8JIS
		RSDPP_A = 36, //A
		RSDPP_B = 37, //B
		RSDPP_C = 38, //C
		RSDPP_D = 39, //D
		RSDPP_E = 40, //E
		RSDPP_INVOICE = 41, //Statement/Invoice
		RSDPP_EXECUTIVE = 42, //Executive
		RSDPP_LETTER = 43, //Letter
		RSDPP_FOLIO = 44, //Folio
		RSDPP_LEGAL = 45, //Legal
		RSDPP_LEDGER = 46, //Ledger
		RSDPP_DLETTER = 47, //D Letter
		RSDPP_PERSONAL = 48, //Personal
		RSDPP_MONARCH = 49, //Monarch
		RSDPP_DL = 50, //Envelope DL
		RSDPP_COM9 = 51, //Envelope #9
		RSDPP_COM10 = 52, //Envelope #10
		RSDPP_COM11 = 53, //Envelope #11
		RSDPP_COM12 = 54, //Envelope #12
		RSDPP_COM14 = 55, //Envelope #14
		RSDPP_COUPON = 56, //Coupon
		RSDPP_BCARD = 57, //Bank Card
		RSDPP_PCHECK = 58, //Personal Check
		RSDPP_BCHECK = 59 //Banking Check
	}

	/// <summary>
	/// Predefined paper orientation for ActivePRO and Image*Pro.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0018
	{
		/// <summary>
		/// Starts at 1. Zero is not a valid orientation.
		/// </summary>
		RSDPO_PORTRAIT = 1, //Portrait
		RSDPO_LANDSCAPE = 2 //Landscape
	}

	/// <summary>
	/// Error code returned from RSD_ErrorID() ActivePROs function.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0019
	{
		/// <summary>
		/// Codes start at 0x100, and success is 0x101, not zero.
		/// </summary>
		RERR_INTERNAL = 0x100, //Internal capability error
		RERR_OK = 0x101, //No errors occurred
		RERR_FAIL = 0x102, //Unknown adapter error
		RERR_NA = 0x103, //Not available
		RERR_ACCESS = 0x104, //Access denied
		RERR_CORRUPTED = 0x105, //Adapter corrupted
		RERR_NOMEMORY = 0x106, //Not enough memory
		RERR_MEMORYFAIL = 0x107, //Generic Memory manager error
		RERR_NODOSMEMORY = 0x108, //Not enough of DOS memory
		RERR_DOSMEMORYFRAGM = 0x109, //DOS memory too much fragmented
		RERR_NOEMM = 0x10a, //No EMM driver or XMS services
		RERR_EMMFAIL = 0x10b, //EMS/XMS memory manager error
		RERR_DMAFIRST = 0x10c,
		RERR_DMANOTCONT = 0x10d,
		RERR_DMABOUNDARY = 0x10e,
		RERR_DMALOCKFAIL = 0x10f,
		RERR_DMANOBUF = 0x110,
		RERR_DMALARGE = 0x111,
		RERR_DMABUFINUSE = 0x112,
		RERR_DMAREGION = 0x113,
		RERR_DMANOTLOCKED = 0x114,
		RERR_DMATOOMANY = 0x115,
		RERR_DMABUFID = 0x116,
		RERR_DMACOPYOUT = 0x117,
		RERR_DMACH = 0x118,
		RERR_DMADISOVER = 0x119,
		RERR_DMADISUNDER = 0x11a,
		RERR_DMANOTSUPP = 0x11b,
		RERR_DMARESERVED = 0x11c,
		RERR_NOADAPTERMEMORY = 0x11d,
		RERR_NOFILE = 0x11e, //File not found
		RERR_CREATEFAIL = 0x11f, //Fail to create file
		RERR_READONLY = 0x120, //File is read-only, can't rewrite
		RERR_READFAIL = 0x121, //Fail to read file
		RERR_WRITEFAIL = 0x122, //Fail to write file
		RERR_CLOSEFAIL = 0x123, //Fail to close file
		RERR_FILECORRUPTED = 0x124, //File corrupted
		RERR_NOMSGFILE = 0x125, //Message file not found
		RERR_NOMESSAGE = 0x126, //Message ID not found in message file
		RERR_DLL_NOFILE = 0x127, //DLL file not found
		RERR_DLL_NOMEMORY = 0x128, //Not enough memory to load DLL
		RERR_DLL_FORMAT = 0x129, //Invalid format of loaded file
		RERR_DLL_UNKNOWN = 0x12a, //Unknown error occurs while loading DLL
		RERR_DLL_WINVER = 0x12b, //Invalid Windows version for loaded DLL
		RERR_DLL_NOTLOADED = 0x12c, //DLL was not loaded
		RERR_DLL_GETPROC = 0x12d, //Can't read procedure address
		RERR_NOMULTITASK = 0x12e, //Adapter only supports one task
		RERR_NOTOPENED = 0x12f, //Attempt to close unopened system
		RERR_NOTLOADED = 0x130, //Attempt to unload unloaded driver
		RERR_NODRIVER = 0x131, //No path or driver name found
		RERR_BADVERSION = 0x132, //Unsupported driver version
		RERR_DRIVERFAIL = 0x133, //Generic driver error
		RERR_NOCARD = 0x134, //No card was found
		RERR_BADHANDLE = 0x135,
		RERR_PARAMID = 0x136,
		RERR_PARAMVALUE = 0x137,
		RERR_BADADFCOMMAND = 0x138,
		RERR_BADSTARTMODE = 0x139,
		RERR_BADPAPERSOURCE = 0x13a,
		RERR_BADRESOLUTION = 0x13b,
		RERR_BADMARGIN = 0x13c,
		RERR_BADPAPERSIZE = 0x13d,
		RERR_BADORIENTATION = 0x13e,
		RERR_BADDUPLEX = 0x13f,
		RERR_BADBRIGHTNESS = 0x140,
		RERR_BADCONTRAST = 0x141,
		RERR_BADIMAGEINTERP = 0x142,
		RERR_BADCOLORINTERP = 0x143,
		RERR_BADLAMPCOLOR = 0x144,
		RERR_BADHALFTONE = 0x145,
		RERR_BADCOMPRESSION = 0x146,
		RERR_BADFILETYPE = 0x147,
		RERR_BADINDICATION = 0x148,
		RERR_CONFIGURATIONID = 0x149,
		RERR_BADTRANSFER = 0x14a,
		RERR_MEMORYADDRESS = 0x14b,
		RERR_PORTADDRESS = 0x14c,
		RERR_DMACHANNEL = 0x14d,
		RERR_HWIRQLEVEL = 0x14e,
		RERR_SWIRQLEVEL = 0x14f,
		RERR_SCSIID = 0x150,
		RERR_BADPARAMCOMBO = 0x151,
		RERR_LINE_TOO_WIDE = 0x152,
		RERR_NOIMAGE = 0x153,
		RERR_BADIMAGEWIDTH = 0x154,
		RERR_BADIMAGELENGTH = 0x155,
		RERR_TRUNCATED = 0x156,
		RERR_NOTCAPABLE = 0x157,
		RERR_NOTCONNECTED = 0x158,
		RERR_NOTREADY = 0x159,
		RERR_NOPAPER = 0x15a,
		RERR_PAPERJAM = 0x15b,
		RERR_DOUBLEFEED = 0x15c,
		RERR_COVEROPEN = 0x15d,
		RERR_RESERVED = 0x15e,
		RERR_NOTRESERVED = 0x15f,
		RERR_SCANNERBUSY = 0x160,
		RERR_SCANNERSTOP = 0x161,
		RERR_SCANNERFAIL = 0x162,
		RERR_NOSLAVE = 0x163,
		RERR_DUPLEX_NOBACK = 0x164,
		/// <summary>
		/// TIMEOUT, USER_CANCELLED and ABORTED are the last codes before the sentinel.
		/// </summary>
		RERR_TIMEOUT = 0x165,
		RERR_USER_CANCELLED = 0x166,
		RERR_ABORTED = 0x167,
		/// <summary>
		/// End sentinel, one past ABORTED. Treat it as a bound, not as a real error.
		/// </summary>
		RERR_LAST = 0x168
	}

	/// <summary>
	/// Function return codes.
	/// </summary>
	public enum __MIDL___MIDL_itf_RendaVan_0000_0020
	{
		/// <summary>
		/// Zero means success. RET_UNKNOWN is -1, so these values are not all non-negative.
		/// </summary>
		RET_OK = 0,
		RET_WARNING = 1,
		RET_MEMORY_ERROR = 2,
		RET_FILE_ERROR = 3,
		RET_SCANNER_ERROR = 4,
		RET_IMAGE_ERROR = 5,
		RET_OCR_ERROR = 6,
		RET_TEXT_ERROR = 7,
		RET_OTHER_ERROR = 8,
		RET_UNKNOWN = -1
	}

	/// <summary>
	/// Border index.
	/// </summary>
	public enum tagBORDERINDEX
	{
		/// <summary>
		/// Starts at 1, so an index-based array needs an offset of one.
		/// </summary>
		LEFT_BORDER = 1,
		TOP_BORDER = 2,
		RIGHT_BORDER = 3,
		BOTTOM_BORDER = 4
	}

	/// <summary>
	///  Character strings filters.
	/// </summary>
	public enum tagCHR_FILTER
	{
		/// <summary>
		///  Default filter.
		/// </summary>
		FILTER_DEFAULT = 0,

		/// <summary>
		///  Digit: 0123456789
		/// </summary>
		FILTER_DIGIT = 0x01,

		/// <summary>
		///  Uppercase symbols: ABCDEFGHIJKLMNOPQRSTUVWXYZ
		/// </summary>
		FILTER_UPPERCASE = 0x02,

		/// <summary>
		///  Lowercase symbols: abcdefghijklmnopqrstuvwxyz
		/// </summary>
		FILTER_LOWERCASE = 0x04,

		/// <summary>
		///  Punctuation marks: .,?!;:-'()
		/// </summary>
		FILTER_PUNCTUATION = 0x08,

		/// <summary>
		///  Various symbols: @$#%*/&amp;\"+|_^
		/// </summary>
		FILTER_MISCELLANEOUS = 0x10,

		/// <summary>
		///  Delimiters: +\&gt;&lt;|=
		/// </summary>
		FILTER_PLUS = 0x20,

		/// <summary>
		///  Dictionary: any line from dictionary
		/// </summary>
		FILTER_USER_DICT = 0x40,

		/// <summary>
		///  All symbols: digits, letters, punctuation and various symbols
		/// </summary>
		FILTER_ALL = FILTER_DIGIT | FILTER_ALPHA | FILTER_PUNCTUATION | FILTER_MISCELLANEOUS,

		/// <summary>
		///  FILTER_UPPERCASE | FILTER_LOWERCASE
		/// </summary>
		FILTER_ALPHA = FILTER_UPPERCASE | FILTER_LOWERCASE,

		/// <summary>
		///  FILTER_DIGIT | FILTER_PLUS
		/// </summary>
		FILTER_NUMBERS = FILTER_DIGIT | FILTER_PLUS,

		/// <summary>
		/// The next free bit after USER_DICT 0x40. Derived values: ALL = 0x01 | 0x06 | 0x08 | 0x10
		/// = 0x1f, and NUMBERS = 0x01 | 0x20 = 0x21.
		/// </summary>
		FILTER_SIZE = 0x80
	}

	/// <summary>
	///  Barcodes types.
	/// </summary>
	public enum tagBAR_TYPE
	{
		/// <summary>
		///  EAN.
		/// </summary>
		BAR_EAN,

		/// <summary>
		///  EAN SUPPL.
		/// </summary>
		BAR_EAN_SUPPL,

		/// <summary>
		///  UPC_A.
		/// </summary>
		BAR_UPC_A,

		/// <summary>
		///  UPC_E.
		/// </summary>
		BAR_UPC_E,

		/// <summary>
		///  ITF.
		/// </summary>
		BAR_ITF,

		/// <summary>
		///  ITF with CDT.
		/// </summary>
		BAR_ITF_CDT,

		/// <summary>
		///  C39.
		/// </summary>
		BAR_C39,

		/// <summary>
		///  C39 with CDT.
		/// </summary>
		BAR_C39_CDT,

		/// <summary>
		///  C39 SST.
		/// </summary>
		BAR_C39_SST,

		/// <summary>
		///  C39 FA.
		/// </summary>
		BAR_C39_FA,

		/// <summary>
		///  C128.
		/// </summary>
		BAR_C128,

		/// <summary>
		///  C128 with CDT.
		/// </summary>
		BAR_C128_CDT,

		/// <summary>
		///  CB.
		/// </summary>
		BAR_CB,

		/// <summary>
		///  CB SST.
		/// </summary>
		BAR_CB_SST,

		/// <summary>
		///  POSTNET.
		/// </summary>
		BAR_POSTNET,

		/// <summary>
		///  A 2of5.
		/// </summary>
		BAR_A2of5,

		/// <summary>
		///  UCC128.
		/// </summary>
		BAR_UCC128,

		/// <summary>
		///  2of5.
		/// </summary>
		BAR_2of5,

		/// <summary>
		///  93.
		/// </summary>
		BAR_93,

		/// <summary>
		///  PATCH.
		/// </summary>
		BAR_PATCH,

		/// <summary>
		///  PDF417.
		/// </summary>
		BAR_PDF417,

		/// <summary>
		///  PLANET.
		/// </summary>
		BAR_PLANET,

		/// <summary>
		///  C32.
		/// </summary>
		BAR_C32,

		/// <summary>
		///  DATAMATRIX.
		/// </summary>
		BAR_DMATRIX,

		/// <summary>
		/// Implicitly 24, one more than BAR_DMATRIX 23, so it equals the number of types. Add new
		/// types above it.
		/// </summary>
		BAR_SIZE
	}

	/// <summary>
	///  Checking word result enumeration.
	/// </summary>
	public enum tagCHECKWORDRETURNCODE
	{
		/// <summary>
		/// Ordered by confidence: values below CW_POSSIBLE (3) are rejections.
		/// </summary>
		CW_IMPOSSIBLE = 0, // Rejected
		CW_UNLIKELY = 1,   // Rejected
		CW_UNRESOLVED = 2, // Rejected
		CW_POSSIBLE = 3,   // Unknown
		CW_SURE = 4        // Successful
	}

	/// <summary>
	///  Language charset.
	/// </summary>
	public enum tagBASIC_LANGUAGE_CHARSET
	{
		/// <summary>
		/// B_OTH is zero, so it is the absence of all charset bits, not a testable flag.
		/// </summary>
		B_OTH = 0x00000000,
		B_BAS = 0x00000001, // Base
		B_LAT = 0x00000002, // Latin
		B_GRE = 0x00000004, // Greek
		B_CYR = 0x00000008  // Cyrillic
	}

	/// <summary>
	/// BAR_ENA.
	/// </summary>
	public enum tagBAR_ENA
	{
		/// <summary>
		/// Disabled.
		/// </summary>
		BAR_DISABLED,

		/// <summary>
		/// Enabled.
		/// </summary>
		BAR_ENABLED
	}
}
