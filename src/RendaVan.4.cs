using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RendaVan
{
    public enum BAR_ENA
    {
        BAR_DISABLED = 0,
        BAR_ENABLED = 1
    }

    public enum BORDERINDEX
    {
        LEFT_BORDER = 1,
        TOP_BORDER = 2,
        RIGHT_BORDER = 3,
        BOTTOM_BORDER = 4
    }

    public enum ENCRYPT_LEVEL
    {
        /// <summary>
        /// ENC_MUSTMASTER (3) is MUSTPAS|MASTER, ENC_MUSTUSER (5) is MUSTPAS|USER, and ENC_MUSTANY
        /// (7) sets all three bits. ENC_NOACCESS (8) is a separate bit.
        /// </summary>
        ENC_NOPAS = 0,
        ENC_MUSTPAS = 1,
        ENC_MASTER = 2,
        ENC_USER = 4,
        ENC_MUSTUSER = 5,
        ENC_MUSTMASTER = 3,
        ENC_MUSTANY = 7,
        ENC_NOACCESS = 8
    }

    public enum E_VENUM
    {
        VENUM1 = 2,
        VENUM2 = 4
    }

    public enum HPAGESaveFlags
    {
        HPSF_Default = 0,
        /// <summary>
        /// 65535 sets all 16 low bits.
        /// </summary>
        HPSF_SaveAll = 65535
    }

    public enum IMG_PADDING
    {
        /// <summary>
        /// Each value equals the boundary size in bytes: 1, 2 and 4.
        /// </summary>
        PAD_BYTEBOUNDARY = 1,
        PAD_WORDBOUNDARY = 2,
        PAD_DWORDBOUNDARY = 4
    }

    [Guid("AED231AF-7C51-4129-A338-3AB100C9B666")]
    public enum IPROCONSTANTS
    {
        ITYPE_BW = 1,
        ITYPE_GRAY4 = 4,
        ITYPE_8BIT = 8,
        /// <summary>
        /// 0x18 is 24.
        /// </summary>
        ITYPE_TRUECOLOR = 0x18
    }

    /// <summary>
    /// Slot order must stay RemoteRead, then RemoteWrite, matching the interface id in the Guid.
    /// </summary>
    [ComImport, InterfaceType((short) 1), Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    public interface ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so calls go through vtable slots, not IDispatch.
    /// RemoteRead and RemoteWrite are declared again because a .NET COM interface does not inherit
    /// its base interface's slots, and IStream needs them first in its own layout.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType((short) 1)]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, uint cb, out uint pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// The clone comes back as a new COM reference that the caller owns and must release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    public enum LANGUAGE_CODE
    {
        LANGCODE_ALL = 0,
        LANGCODE_ENGLISH = 1,
        LANGCODE_INT_3 = 2,
        LANGCODE_639_1 = 3,
        LANGCODE_639_2B = 4,
        LANGCODE_639_3 = 5,
        LANGCODE_WIN_3 = 6
    }

    public enum LANG_ENA
    {
        LANG_DISABLED = 0,
        LANG_ENABLED = 1
    }

    public enum LETTERSTRENGTH
    {
        LTS_FINAL = 0,
        LTS_STRONG = 1,
        LTS_MEDIUM = 2,
        LTS_WEAK = 3,
        LTS_SIZE = 4
    }

    public enum MANAGE_LANG
    {
        SET_LANG = 0,
        ADD_LANG = 1,
        REMOVE_LANG = 2,
        INVERT_LANG = 3,
        IS_LANG_ENABLED = 4
    }

    public enum MODULEID
    {
        /// <summary>
        /// BEFORE_FIRST and AFTER_LAST bound the real ids exclusively (0xC0–0xDE). Decimal entries
        /// such as 200, 210 and 220 fit in the same run.
        /// </summary>
        MODULEID_BEFORE_FIRST = 0xbf,
        MODULEID_GARSAVIK = 0xc0,
        MODULEID_FILE = 0xc1,
        MODULEID_MEM = 0xc2,
        MODULEID_CHR = 0xc3,
        MODULEID_API = 0xc4,
        MODULEID_RSD = 0xc5,
        MODULEID_IMF = 0xc6,
        MODULEID_IMG = 0xc7,
        MODULEID_PAGE = 200,
        MODULEID_MGR = 0xc9,
        MODULEID_MOR = 0xca,
        MODULEID_BAR = 0xcb,
        MODULEID_DOT = 0xcc,
        MODULEID_OMR = 0xcd,
        MODULEID_HNR = 0xce,
        MODULEID_RER = 0xcf,
        MODULEID_SPL = 0xd0,
        MODULEID_APIP = 0xd1,
        MODULEID_BRA = 210,
        MODULEID_MAT = 0xd3,
        MODULEID_BAR_AMP = 0xd4,
        MODULEID_MTX = 0xd5,
        MODULEID_FRX = 0xd6,
        MODULEID_ASN = 0xd7,
        MODULEID_MNG = 0xd8,
        MODULEID_STSMN = 0xd9,
        MODULEID_RCD = 0xda,
        MODULEID_RCDF = 0xdb,
        MODULEID_DOCMGR = 220,
        MODULEID_WORKFLOW = 0xdd,
        MODULEID_LINK = 0xde,
        MODULEID_AFTER_LAST = 0xdf
    }

    [Guid("31D6B5DD-3424-471E-80A9-74B18CBE42F8")]
    public enum NEWPAGEFLAG
    {
        NPINPLACE = 0,
        NPNEWPAGE = 1,
        NPNEWPAGELOCK = 2
    }

    public enum OUTCODEPAGETYPE
    {
        CODEP_UNKNOWN = 0,
        SPECIFIC = 1,
        ASCII_BASED = 2,
        ANSI_BASED = 3,
        MAC_BASED = 4,
        INTERNAL_CP = 5,
        ASIAN_CODEPAGE = 6
    }

    public enum OUTPUTLEVEL
    {
        OL_AUTO = 0,
        OL_NOFORMAT = 1,
        OL_RFP = 2,
        OL_TRUEPAGE = 3,
        OL_FLOWINGPAGE = 4,
        OL_SPREADSHEET = 5
    }

    public enum ProcessID
    {
        PID_IMGINPUT = 0,
        PID_IMGSAVE = 1,
        PID_IMGPREPROCESS = 2,
        PID_DECOMPOSITION = 3,
        PID_RECOGNITION1 = 4,
        PID_RECOGNITION2 = 5,
        PID_RECOGNITION3 = 6,
        PID_SPELLING = 7,
        PID_FORMATTING = 8,
        PID_WRITEFOUTDOC = 9,
        PID_CONVERTIMG = 10,
        PID_SCANNER_WARMUP = 11
    }

    public enum RECAPIPLUSCONSTANTS
    {
        /// <summary>
        /// This enum holds unrelated groups that share values: DOC_NORMAL and FT_FIRST are both 0,
        /// DOC_FOLDER and FT_WHOLEWORD both 1. Converting a number back to a name is therefore
        /// ambiguous.
        /// </summary>
        RECAPIPLUS_VERSION = 0x708,
        DOC_NORMAL = 0,
        DOC_FOLDER = 1,
        FT_FIRST = 0,
        /// <summary>
        /// FT_LAST is -1, which has every bit set, so it must not be ORed with the FT_ option
        /// flags.
        /// </summary>
        FT_LAST = -1,
        /// <summary>
        /// WHOLEWORD, MATCHCASE, FUZZYMATCH, BACKWARD and TEXTLEN are single bits and combine with
        /// |.
        /// </summary>
        FT_WHOLEWORD = 1,
        FT_MATCHCASE = 2,
        FT_FUZZYMATCH = 4,
        FT_BACKWARD = 8,
        FT_TEXTLEN = 0x100
    }

    public enum RERR
    {
        /// <summary>
        /// Codes start at 0x100 and success is RERR_OK (0x101), not zero. A zero check does not
        /// detect success here.
        /// </summary>
        RERR_INTERNAL = 0x100,
        RERR_OK = 0x101,
        RERR_FAIL = 0x102,
        RERR_NA = 0x103,
        RERR_ACCESS = 260,
        RERR_CORRUPTED = 0x105,
        RERR_NOMEMORY = 0x106,
        RERR_MEMORYFAIL = 0x107,
        RERR_NOFILE = 0x108,
        RERR_CREATEFAIL = 0x109,
        RERR_OPENFAIL = 0x10a,
        RERR_READONLY = 0x10b,
        RERR_READFAIL = 0x10c,
        RERR_WRITEFAIL = 0x10d,
        RERR_CLOSEFAIL = 270,
        RERR_FILECORRUPTED = 0x10f,
        RERR_NOMSGFILE = 0x110,
        RERR_NOMESSAGE = 0x111,
        RERR_DLL_NOFILE = 0x112,
        RERR_DLL_FORMAT = 0x113,
        RERR_DLL_GETPROC = 0x114,
        RERR_NOTOPENED = 0x115,
        RERR_NOTLOADED = 0x116,
        RERR_NODRIVER = 0x117,
        RERR_BADVERSION = 280,
        RERR_DRIVERFAIL = 0x119,
        RERR_NOCARD = 0x11a,
        RERR_BADHANDLE = 0x11b,
        RERR_PARAMID = 0x11c,
        RERR_PARAMVALUE = 0x11d,
        RERR_BADADFCOMMAND = 0x11e,
        RERR_BADSTARTMODE = 0x11f,
        RERR_BADTRANSFER = 0x120,
        RERR_BADPAPERSOURCE = 0x121,
        RERR_BADRESOLUTION = 290,
        RERR_BADMARGIN = 0x123,
        RERR_BADPAPERSIZE = 0x124,
        RERR_BADORIENTATION = 0x125,
        RERR_BADDUPLEX = 0x126,
        RERR_BADIMAGEINTERP = 0x127,
        RERR_BADCOLORINTERP = 0x128,
        RERR_BADHALFTONE = 0x129,
        RERR_BADBRIGHTNESS = 0x12a,
        RERR_BADCONTRAST = 0x12b,
        RERR_BADMIDTONE = 300,
        RERR_BADLAMPCOLOR = 0x12d,
        RERR_BADCOMPRESSION = 0x12e,
        RERR_BADFILETYPE = 0x12f,
        RERR_BADINDICATION = 0x130,
        RERR_CONFIGURATIONID = 0x131,
        RERR_HOSTID = 0x132,
        RERR_SCSIID = 0x133,
        RERR_BADPARAMCOMBO = 0x134,
        RERR_LINE_TOO_WIDE = 0x135,
        RERR_NOIMAGE = 310,
        RERR_BADIMAGEWIDTH = 0x137,
        RERR_BADIMAGELENGTH = 0x138,
        RERR_NOAUTOROTATE = 0x139,
        RERR_TRUNCATED = 0x13a,
        RERR_NOTCAPABLE = 0x13b,
        RERR_NOTCONNECTED = 0x13c,
        RERR_NOTREADY = 0x13d,
        RERR_NOPAPER = 0x13e,
        RERR_PAPERJAM = 0x13f,
        RERR_DOUBLEFEED = 320,
        RERR_COVEROPEN = 0x141,
        RERR_BOTHFEEDERSLOADED = 0x142,
        RERR_RESERVED = 0x143,
        RERR_NOTRESERVED = 0x144,
        RERR_SCANNERBUSY = 0x145,
        RERR_SCANNERSTOP = 0x146,
        RERR_SCANNERFAIL = 0x147,
        RERR_TIMEOUT = 0x148,
        RERR_USER_CANCELLED = 0x149,
        RERR_ABORTED = 330,
        RERR_NOTPOSSIBLE = 0x14b,
        RERR_IMPRINTER_OFFPAPER = 0x14c,
        RERR_IMPRINTER_LOWINK = 0x14d,
        RERR_IMPRINTER_NOINK = 0x14e,
        RERR_PAPERPICK = 0x14f
    }

    public enum RETCODEINFO
    {
        /// <summary>
        /// Unlike RERR, success here is 0, and RET_UNKNOWN is -1.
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

    public enum RLTYPES
    {
        LT_UNDEFINED = 0,
        LT_RULE = 1,
        LT_UNDERLINE = 2,
        LT_LEADER = 3,
        LT_SPLITTER = 4,
        LT_FRAME = 5,
        LT_JUNK = 6
    }

    public enum RSDAD
    {
        /// <summary>
        /// These are single-bit flags and combine with |.
        /// </summary>
        RSDAD_RESOLUTION = 1,
        RSDAD_PAPERSIZE = 2,
        RSDAD_AUTOPAPERSIZE = 4,
        RSDAD_MARGINS = 8,
        RSDAD_BRIGHTNESS = 0x10,
        RSDAD_AUTOBRIGHTNESS = 0x20,
        RSDAD_CONTRAST = 0x40,
        RSDAD_AUTOCONTRAST = 0x80,
        RSDAD_MIDTONE = 0x100,
        RSDAD_SHARPNESS = 0x200,
        RSDAD_LAMPCOLOR = 0x400,
        RSDAD_SCAN2FILEONLY = 0x800,
        RSDAD_UI_SHOW = 0x1000,
        RSDAD_UI_HIDE = 0x2000,
        RSDAD_SCANPARAMFILE = 0x4000,
        RSDAD_IMPRINTER = 0x8000
    }

    public enum RSDCI
    {
        RSDCI_BLACK0 = 1,
        RSDCI_WHITE0 = 2,
        RSDCI_MSBFIRST = 4,
        RSDCI_LSBFIRST = 8,
        RSDCI_RGB = 0x10,
        RSDCI_CMY = 0x20,
        RSDCI_CMYK = 0x40,
        RSDCI_YUV = 0x80,
        RSDCI_YUVK = 0x100,
        RSDCI_CIEXYZ = 0x200,
        RSDCI_PALETTE = 0x400,
        /// <summary>
        /// CAPBW is 3, which is BLACK0|WHITE0. CAPML is 12, which is MSBFIRST|LSBFIRST. CAP is
        /// 0x7F0, covering RGB (0x10) through PALETTE (0x400).
        /// </summary>
        RSDCI_CAPBW = 3,
        RSDCI_CAPML = 12,
        RSDCI_CAP = 0x7f0
    }

    public enum RSDCM
    {
        RSDCM_NO = 0,
        RSDCM_RAW = 1,
        RSDCM_PACKBITS = 2,
        RSDCM_CCITTG31DNE = 4,
        RSDCM_CCITTG31D = 8,
        RSDCM_CCITTG32D = 0x10,
        RSDCM_CCITTG4 = 0x20,
        RSDCM_LZW = 0x40,
        RSDCM_JPEG = 0x80,
        RSDCM_ZIP = 0x100,
        RSDCM_PCX = 0x200,
        RSDCM_BMP = 0x400,
        RSDCM_RLE4 = 0x800,
        RSDCM_RLE8 = 0x1000,
        RSDCM_BITFIELDS = 0x2000,
        RSDCM_JBIG = 0x8000,
        RSDCM_GIF = 0x10000,
        RSDCM_PICT = 0x20000,
        RSDCM_PNG = 0x200000,
        RSDCM_JPEG2000 = 0x2000000,
        RSDCM_DECOMP = 0x40000000,
        /// <summary>
        /// NOSCAN and FILE share bit 31 (int.MinValue), so a value carrying that bit matches both
        /// names. Enum.ToString may return either one.
        /// </summary>
        RSDCM_NOSCAN = -2147483648,
        RSDCM_FILE = -2147483648,
        /// <summary>
        /// Written as a negative int because the mask 0xC223FFFF has bit 31 set. It is a capability
        /// mask, not a single method.
        /// </summary>
        RSDCM_CAP = -1037828097,
        /// <summary>
        /// BW, GRAY4, GRAY8 and COLOR8 are precomputed ORs of the single-bit methods above.
        /// Recompute them if a bit is added or moved.
        /// </summary>
        RSDCM_BW = 0x23877f,
        RSDCM_GRAY4 = 0x238f43,
        RSDCM_GRAY8 = 0x22317c3,
        /// <summary>
        /// COLOR1 and COLOR4 are zero, so testing them with &amp; is always false. Compare for
        /// equality instead.
        /// </summary>
        RSDCM_COLOR1 = 0,
        RSDCM_COLOR4 = 0,
        RSDCM_COLOR8 = 0x22327c3
    }

    public enum RSDDF
    {
        RSDDF_NONE = 0,
        RSDDF_LENGTH_LOW = 0x10000,
        RSDDF_LENGTH_NORMAL = 0x20000,
        RSDDF_LENGTH_HIGH = 0x40000,
        RSDDF_LENGTH_VALUE = 0x80000,
        RSDDF_THICKNESS_LOW = 0x100000,
        RSDDF_THICKNESS_NORMAL = 0x200000,
        RSDDF_THICKNESS_HIGH = 0x400000,
        RSDDF_THICKNESS_VALUE = 0x800000,
        /// <summary>
        /// The low 16 bits (VAL, 0xFFFF) hold a number, and bits 16–23 (CAP) hold the flags. Mask
        /// with VAL before reading the number, e.g. 0x80000|120 gives LENGTH_VALUE with 120.
        /// </summary>
        RSDDF_CAP = 0xff0000,
        RSDDF_VAL = 0xffff
    }

    public enum RSDFS
    {
        RSDFS_NO = 0,
        RSDFS_TIFF = 1,
        RSDFS_TIFF_PACKBITS = 2,
        RSDFS_TIFF_G31DNE = 4,
        RSDFS_TIFF_G31D = 8,
        RSDFS_TIFF_G32D = 0x10,
        RSDFS_TIFF_G4 = 0x20,
        RSDFS_TIFF_LZW = 0x40,
        RSDFS_TIFF_JPEG = 0x80,
        RSDFS_TIFF_ZIP = 0x100,
        RSDFS_PCX = 0x200,
        RSDFS_BMP = 0x400,
        RSDFS_BMP_RLE4 = 0x800,
        RSDFS_BMP_RLE8 = 0x1000,
        RSDFS_JPEG = 0x2000,
        RSDFS_WMF = 0x4000,
        RSDFS_JBIG = 0x8000,
        RSDFS_GIF = 0x10000,
        RSDFS_PICT = 0x20000,
        RSDFS_XBM = 0x40000,
        RSDFS_JFIF = 0x80000,
        RSDFS_FPX = 0x100000,
        RSDFS_PNG = 0x200000,
        RSDFS_SPIFF = 0x400000,
        RSDFS_EXIF = 0x800000,
        RSDFS_DCX = 0x1000000,
        RSDFS_JPEG2000 = 0x2000000,
        RSDFS_PDF = 0x4000000,
        RSDFS_EMF = 0x8000000,
        RSDFS_MULTIPAGE = 0x40000000,
        /// <summary>
        /// READ is bit 31 (int.MinValue). CAP is 0xCFFFFFFF and so includes READ and MULTIPAGE.
        /// </summary>
        RSDFS_READ = -2147483648,
        RSDFS_CAP = -805306369,
        /// <summary>
        /// CAPMULTI is 0x50001FF: PDF (0x4000000) plus DCX (0x1000000) plus the TIFF bits from TIFF
        /// to TIFF_ZIP (0x1FF).
        /// </summary>
        RSDFS_CAPMULTI = 0x50001ff,
        RSDFS_BW = 0x4de7c77f,
        RSDFS_GRAY4 = 0x4de3cf43,
        RSDFS_GRAY8 = 0x4ffb77c3,
        /// <summary>
        /// COLOR1 and COLOR4 are zero, as in RSDCM, so &amp; tests against them never match.
        /// </summary>
        RSDFS_COLOR1 = 0,
        RSDFS_COLOR4 = 0,
        RSDFS_COLOR8 = 0x4ffb67c3
    }

    public enum RSDHT
    {
        RSDHT_NONE = 0,
        /// <summary>
        /// SIZE masks the low 4 bits (0–15) as a number. Pattern flags start at 0x10, so the two
        /// parts can be ORed without collision.
        /// </summary>
        RSDHT_SIZE = 15,
        RSDHT_ERRDIFF = 0x10,
        RSDHT_BAYER = 0x20,
        RSDHT_SPIRAL = 0x40,
        RSDHT_FATTING = 0x80,
        RSDHT_HORIZONTAL = 0x100,
        RSDHT_VERTICAL = 0x200,
        RSDHT_DIAGONAL = 0x400,
        RSDHT_NETSCREEN = 0x800
    }

    public enum RSDIN
    {
        RSDIN_NO = 0,
        RSDIN_PROGRESS = 1,
        RSDIN_IMAGE = 2,
        /// <summary>
        /// CAP is 3, which is PROGRESS|IMAGE. MIN (0x300) and OPT (0xC00) are two-bit fields;
        /// MIN_LINE and OPT_LINE are 0, so they mean an empty field, not a set bit.
        /// </summary>
        RSDIN_CAP = 3,
        RSDIN_MIN = 0x300,
        RSDIN_MIN_64K = 0x100,
        RSDIN_MIN_IMG = 0x200,
        RSDIN_MIN_LINE = 0,
        RSDIN_OPT = 0xc00,
        RSDIN_OPT_64K = 0x400,
        RSDIN_OPT_IMG = 0x800,
        RSDIN_OPT_LINE = 0,
        RSDIN_TIMEOUT = 0x1000
    }

    public enum RSDUI
    {
        RSDUI_API = 1,
        RSDUI_BASIC = 2,
        RSDUI_ADVANCED = 4,
        RSDUI_EXTENDED = 8,
        RSDUI_AREA = 0x10,
        RSDUI_CONFIG = 0x40,
        RSDUI_ABOUT = 0x80,
        RSDUI_KEEP = 0x100,
        RSDUI_ONSCREEN = 0x200,
        RSDUI_PENDING = 0x400,
        /// <summary>
        /// CAP is 0x1FF and covers API through KEEP. ONSCREEN and PENDING lie outside it.
        /// </summary>
        RSDUI_CAP = 0x1ff
    }

    public enum SCNAPICONSTANTS
    {
        SCINI_APPDATA = 0,
        SCINI_COMMAPPDATA = 1,
        SCINI_INSTALL = 2,
        SCINI_CURRENT = 3,
        /// <summary>
        /// This is int.MaxValue, a value apart from the SCINI_ location codes in the same enum.
        /// </summary>
        AUTOBRIGHTNESS = 0x7fffffff
    }

    /// <summary>
    /// Pack=4 with two uints keeps the low and high 32-bit halves of one 64-bit value in that
    /// order, eight bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Method order in these COM interfaces fixes the vtable slots, so members must not be
    /// reordered, inserted or removed without matching the native definition.
    /// </summary>
    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x310), Guid("D07EA629-6A6B-4DFD-A653-3103D852F116")]
    public interface _IPrivateConverter
    {
        /// <summary>
        /// These private interfaces hand back raw IUnknown references. The caller gets a COM
        /// reference and must release it.
        /// </summary>
        [DispId(0x60010000)]
        object CONVPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        int SessionID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            get;
        }
    }

    [ComImport, Guid("2EF15918-DED7-4934-9173-8766DAA0E2A0"), TypeLibType((short) 0x310), InterfaceType((short) 1)]
    public interface _IPrivateConverters
    {
        [DispId(0x60010000)]
        object CONVMGRPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        LANGUAGES UILang
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("FE6615F5-3D00-4FC4-A2CE-3959F59592BC"), InterfaceType((short) 1), TypeLibType((short) 0x310)]
    public interface _IPrivateDocument
    {
        [DispId(0x60010000)]
        object MEPtr
        {
            [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        object DOCPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010002)]
        int SessionID
        {
            [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns a cookie. That same cookie must be passed to MUnadvise to end the advise.
        /// </summary>
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        int MAdvise([In, MarshalAs(UnmanagedType.Struct)] object Events, [In, MarshalAs(UnmanagedType.Interface)] IMAdvise Advise);
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void MUnadvise([In] int Cookie);
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void SendDocChangeEvent([In] int Type);
    }

    /// <summary>
    /// DefaultMember names TimeOut, which is DispId 0. A default-member access on this interface
    /// therefore sets TimeOut.
    /// </summary>
    [ComImport, Guid("3CE858A2-E692-4924-BE06-C881D0AC1D2C"), InterfaceType((short) 1), DefaultMember("TimeOut"), TypeLibType((short) 0x310)]
    public interface _IPrivateDocuments
    {
        [DispId(0)]
        int TimeOut
        {
            [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(1)]
        LANGUAGES UILang
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
        void WaitForUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        /// <summary>
        /// Stop is passed in and out by reference, so the callee can change it and the caller sees
        /// the change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
        void EnterUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [Out, In] ref bool Stop);
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void LeaveUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentActivated([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x441)]
        void DocumentTitleChanged([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [In, MarshalAs(UnmanagedType.BStr)] string Title);
        /// <summary>
        /// Both the old and new working-file paths are passed as BSTRs.
        /// </summary>
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentChanged([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [In, MarshalAs(UnmanagedType.BStr)] string OldWorkingFile, [In, MarshalAs(UnmanagedType.BStr)] string NewWorkingFile);
        [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentClosed([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [DispId(9)]
        object DOCMGRPtr
        {
            [TypeLibFunc((short) 0x441), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }
}
