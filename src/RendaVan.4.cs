/*
 * Declares the option values and COM interop contracts that managed code uses to talk to a native
 * component. It holds plain enums for settings and identifiers, a FILETIME-shaped struct, the COM
 * sequential-stream and stream interfaces, and four hidden interfaces that hand out raw IUnknown
 * pointers, session IDs and document lifecycle calls. None of these types runs code of its own.
 * Each interface is ComImport with an IUnknown base, so calls go through the native object's
 * vtable in declaration order. The enums cross that boundary as integers, so their numeric values,
 * not their names, must stay fixed.
 */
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

    /// <summary>
    /// The values behave as bits that combine: ENC_MUSTMASTER 3 is ENC_MUSTPAS 1 | ENC_MASTER 2,
    /// ENC_MUSTUSER 5 is 1 | ENC_USER 4, ENC_MUSTANY 7 is 1 | 2 | 4, and ENC_NOACCESS 8 takes a bit
    /// of its own. The enum has no Flags attribute, so ToString on a combination not listed here
    /// prints a bare number.
    /// </summary>
    public enum ENCRYPT_LEVEL
    {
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
        /// 65535 is 0xFFFF, every one of the low 16 bits set.
        /// </summary>
        HPSF_SaveAll = 65535
    }

    /// <summary>
    /// Each value equals the alignment in bytes: a byte is 1, a word 2 and a dword 4.
    /// </summary>
    public enum IMG_PADDING
    {
        PAD_BYTEBOUNDARY = 1,
        PAD_WORDBOUNDARY = 2,
        PAD_DWORDBOUNDARY = 4
    }

    /// <summary>
    /// Slot order is the COM vtable layout after the three IUnknown methods, so reordering or
    /// inserting members makes calls land on the wrong native function.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    public interface ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// Interop does not carry inherited slots into a derived ComImport interface, so RemoteRead and
    /// RemoteWrite are declared again here, first and in the base order, before the stream-specific
    /// methods.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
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
        /// <summary>
        /// LTS_SIZE is 4, the count of the four strengths before it, so it can size an array
        /// indexed by the others rather than name a strength.
        /// </summary>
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

    /// <summary>
    /// The IDs run unbroken from 0xc0 to 0xde, 31 modules, and the two sentinels sit just outside.
    /// A value strictly between MODULEID_BEFORE_FIRST and MODULEID_AFTER_LAST is therefore a listed
    /// module.
    /// </summary>
    public enum MODULEID
    {
        MODULEID_BEFORE_FIRST = 0xbf,
        MODULEID_GARSAVIK = 0xc0,
        MODULEID_FILE = 0xc1,
        MODULEID_MEM = 0xc2,
        MODULEID_CHR = 0xc3,
        MODULEID_API = 0xc4,
        MODULEID_RSD = 0xc5,
        MODULEID_IMF = 0xc6,
        MODULEID_IMG = 0xc7,
        /// <summary>
        /// 200 is 0xc8 and fits the run. The decimal entries 210 (0xd2) and 220 (0xdc) also fit.
        /// </summary>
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

    /// <summary>
    /// Several unrelated constant groups share one enum, so values repeat: DOC_NORMAL and FT_FIRST
    /// are both 0. Enum.GetName or ToString on such a value may return either name, so compare by
    /// value.
    /// </summary>
    public enum RECAPIPLUSCONSTANTS
    {
        RECAPIPLUS_VERSION = 0x708,
        DOC_NORMAL = 0,
        DOC_FOLDER = 1,
        FT_FIRST = 0,
        /// <summary>
        /// -1 as FT_LAST sits apart from the FT_ bit flags below. It is an int sentinel, not a bit.
        /// </summary>
        FT_LAST = -1,
        /// <summary>
        /// The FT_ search options are separate bits that can be OR-ed. For example, FT_WHOLEWORD |
        /// FT_MATCHCASE | FT_BACKWARD is 1 + 2 + 8 = 11, and FT_TEXTLEN 0x100 is 256.
        /// </summary>
        FT_WHOLEWORD = 1,
        FT_MATCHCASE = 2,
        FT_FUZZYMATCH = 4,
        FT_BACKWARD = 8,
        FT_TEXTLEN = 0x100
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

    public enum SCNAPICONSTANTS
    {
        SCINI_APPDATA = 0,
        SCINI_COMMAPPDATA = 1,
        SCINI_INSTALL = 2,
        SCINI_CURRENT = 3,
        /// <summary>
        /// 0x7fffffff is int.MaxValue, the largest value an int-based enum member can hold.
        /// </summary>
        AUTOBRIGHTNESS = 0x7fffffff
    }

    /// <summary>
    /// This is the Win32 FILETIME layout, a 64-bit count split into two 32-bit halves. Rebuild it
    /// as ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime. Pack=4 keeps it 8 bytes with 4-byte
    /// alignment, so it can sit at 4-byte offsets inside native structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// The TypeLib flags hide and restrict this interface for automation clients. Its getters
    /// return the native IUnknown as object, so callers get an opaque COM reference rather than a
    /// typed wrapper.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), Guid("D07EA629-6A6B-4DFD-A653-3103D852F116")]
    public interface _IPrivateConverter
    {
        [DispId(0x60010000)]
        object CONVPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        int SessionID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
    }

    [ComImport, Guid("2EF15918-DED7-4934-9173-8766DAA0E2A0"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IPrivateConverters
    {
        [DispId(0x60010000)]
        object CONVMGRPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        LANGUAGES UILang
        {
            // UILang has only a setter here, so managed code can assign the interface language but
            // cannot read it back through this interface.
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("FE6615F5-3D00-4FC4-A2CE-3959F59592BC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    public interface _IPrivateDocument
    {
        [DispId(0x60010000)]
        object MEPtr
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010001)]
        object DOCPtr
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        [DispId(0x60010002)]
        int SessionID
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        int MAdvise([In, MarshalAs(UnmanagedType.Struct)] object Events, [In, MarshalAs(UnmanagedType.Interface)] IMAdvise Advise);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void MUnadvise([In] int Cookie);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void SendDocChangeEvent([In] int Type);
    }

    /// <summary>
    /// The default member TimeOut carries DispId 0, the COM value DISPID_VALUE, so automation
    /// clients that use the object's default property reach TimeOut. TimeOut has only a setter.
    /// </summary>
    [ComImport, Guid("3CE858A2-E692-4924-BE06-C881D0AC1D2C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("TimeOut"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    public interface _IPrivateDocuments
    {
        [DispId(0)]
        int TimeOut
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(1)]
        LANGUAGES UILang
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void WaitForUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void EnterUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [Out, In] ref bool Stop);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void LeaveUIMode([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentActivated([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void DocumentTitleChanged([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [In, MarshalAs(UnmanagedType.BStr)] string Title);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentChanged([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID, [In, MarshalAs(UnmanagedType.BStr)] string OldWorkingFile, [In, MarshalAs(UnmanagedType.BStr)] string NewWorkingFile);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        void DocumentClosed([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int UniqueID);
        [DispId(9)]
        object DOCMGRPtr
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }
}
