/*
 * Declares the COM interop surface of a scanning and recognition component. The classes are marked
 * ComImport and their extern methods have no managed body, so the runtime forwards each call to
 * the COM object registered under the class Guid, matching members by DispId. Three collection
 * classes expose their items through the standard enumeration DispId so foreach can walk them. The
 * scanner class adds settings, size and scan-area queries, feeder control, page scanning and event
 * subscription. The enums beneath supply the integer codes these calls take and return; most are
 * bit flags paired with mask members that gather related bits.
 */
namespace RendaVan {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

/// <summary>Provides access Recognition Languages Collection</summary>
    [ComImport()]
    [Guid("8F8FCC4F-B537-4476-A7A4-3FED9A9E4045")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RecognitionLanguagesClass : IRecognitionLanguages, RecognitionLanguages, IEnumerable {
        /// <summary>
        /// DispId -4 is the COM new-enum slot. The custom marshaler wraps the returned IEnumVARIANT
        /// as a managed IEnumerator, which lets foreach run over this collection. The COM object
        /// produces the enumerator, so the items are whatever objects it yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

/// <summary>Disables all recognition languages</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void DisableAll();

/// <summary>Enables all recognition languages</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void EnableAll();
    }

/// <summary>Provides access Remove Lines Collection</summary>
    [ComImport()]
    [Guid("305BCFD3-F3A6-46A3-97C1-415ABD9BF299")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RemovedLinesClass : IRemovedLines, RemovedLines, IEnumerable {
        /// <summary>
        /// Uses the same enumeration pattern as the recognition languages collection: DispId -4,
        /// converted by the custom marshaler into a managed IEnumerator. This class declares no
        /// other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

/// <summary>Scanner Settings object</summary>
    [ComImport()]
    [ComSourceInterfaces("RendaVan.DScannerEvents\0RendaVan.IScannerEvents\0\0")]
    [Guid("35013267-7C36-45CD-982D-0D068F7C9FF4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ScannerClass : IScanner, Scanner, DScannerEvents_Event, IScannerEvents_Event {
/// <summary>Contrast</summary>
/// <param name="Percent">Indicate whether normalized (%) values are used</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern int get_Contrast([In, Optional, DefaultParameterValue(false)] bool Percent);

/// <summary>Contrast</summary>
/// <param name="Percent">Indicate whether normalized (%) values are used</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern void set_Contrast(
            [In, Optional, DefaultParameterValue(false)] bool Percent, 
            [In] int Contrast);

/// <summary>Gets scanner capabilities</summary>
/// <param name="Capa">scanner capability query selector</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(29)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int get_Capa([In] int Capa);

/// <summary>Indexed access to any scanner settings without use of own Scanner methods</summary>
/// <param name="Param">Settings selector</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(30)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int get_Param([In] int Param);

/// <summary>Indexed access to any scanner settings without use of own Scanner methods</summary>
/// <param name="Param">Settings selector</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(30)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_Param([In] int Param, [In] int Value);

/// <summary>Initialize scanner OCX</summary>
/// <param name="StartThread">Start scanner thread if TRUE</param>
/// <param name="FileName">Optional name of a file holding a saved scanner settings context</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void Init(
            [In] bool StartThread, 
            [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string FileName);

/// <summary>Use device's driver to set default settings</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void SetDefaults();

/// <summary>Loads scanner settings from earlier saved file</summary>
/// <param name="FileName">Name of scanner settings file name</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);

/// <summary>Saves scanner settings to a file</summary>
/// <param name="FileName">Name of scanner settings file name</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);

/// <summary>Reset scanner</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void ResetScanner();

/// <summary>Reserve scanner</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void ReserveScanner();

/// <summary>Release scanner</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void ReleaseScanner();

/// <summary>GetUIMode returns current UI mode and keep flag</summary>
/// <param name="Keep">keep flag to be returned</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: ComAliasName("RendaVan.RSDST")]
        public virtual extern RSDST GetUIMode([Out, Optional, DefaultParameterValue(false)] out bool Keep);

/// <summary>SetUIMode sets UIMode and optional Keep flag</summary>
/// <param name="UIMode">UI mode to be set</param>
/// <param name="Keep">Keep flag</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetUIMode([In, ComAliasName("RendaVan.RSDST")] RSDST UIMode, 
                            [In, Optional, DefaultParameterValue(false)] bool Keep);

/// <summary>Scanner size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void GetScannerSize(out int Width, out int Height);

/// <summary>Flatbed size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void GetFlatbedSize(out int Width, out int Height);

/// <summary>ADF size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void GetADFSize(out int Width, out int Height);

/// <summary>Transparency size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void GetTransparencySize(out int Width, out int Height);

/// <summary>Checks whether paper size is supported</summary>
/// <param name="PaperSize">Valid paper format identifier</param>
/// <param name="Portrait">Portrait param</param>
/// <param name="PaperSource">Valid source identifier</param>
/// <returns>return TRUE if specified paper size/ paper source is supported</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern bool IsPaperSizeSupported(
            [In, ComAliasName("RendaVan.RSDPP")] RSDPP PaperSize, 
            [In] bool Portrait, 
            [In, ComAliasName("RendaVan.RSDPS")] RSDPS PaperSource);

/// <summary>Sets paper size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void SetPaperSize([In] int Width, [In] int Height);

/// <summary>Returns current paper size</summary>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void GetPaperSize(out int Width, out int Height);

/// <summary>Sets scan area</summary>
/// <param name="left">Left position</param>
/// <param name="top">Top position</param>
/// <param name="Width">width wanted</param>
/// <param name="Height">height wanted</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void SetScanArea([In] int left, [In] int top, [In] int Width, [In] int Height);

/// <summary>Returns current scan area</summary>
/// <param name="left">Left position</param>
/// <param name="top">Top position</param>
/// <param name="Width">width wanted</param>
/// <param name="Height">height wanted</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void GetScanArea(out int left, out int top, out int Width, out int Height);

/// <summary>Preloads an existing ADF</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void PreloadADF();

/// <summary>Unload ADF</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void UnloadADF();

/// <summary>Reload ADF</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void ReloadADF();

/// <summary>Scan Pages</summary>
/// <param name="FileName">File name of result file</param>
/// <param name="Format">Format of result file</param>
/// <param name="StartThread">Start scanner thread if TRUE</param>
/// <param name="Append">Append: If TRUE -> append to an existing file</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void ScanPages(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
            [In] tagIMF_FORMAT Format, 
            [In] bool StartThread, 
            [In, Optional, DefaultParameterValue(false)] bool Append);

        /// <summary>
        /// Each add_/remove_ pair attaches or detaches a delegate on one of the two event source
        /// interfaces listed in ComSourceInterfaces. The runtime hooks the handler to the COM
        /// object's connection point for that interface. These first four pairs take the
        /// DScannerEvents delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanContinue(DScannerEvents_ScanContinueEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanContinue(DScannerEvents_ScanContinueEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanProgress(DScannerEvents_ScanProgressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanProgress(DScannerEvents_ScanProgressEventHandler handler);
        /// <summary>
        /// These pairs repeat the same four event names with the IScannerEvents delegate types. The
        /// two delegate types are distinct, so detach a handler through the remove_ overload of the
        /// same type that attached it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanContinue(IScannerEvents_ScanContinueEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanContinue(IScannerEvents_ScanContinueEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ScanProgress(IScannerEvents_ScanProgressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ScanProgress(IScannerEvents_ScanProgressEventHandler handler);
    }

/// <summary>Provides access Scanner Collection</summary>
    [ComImport()]
    [Guid("E8E0C8E2-E5DF-484F-9EE6-A3C1AD7461BA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ScannersClass : IScanners, Scanners, IEnumerable {
        /// <summary>
        /// Scanner entries are enumerated through DispId -4 as in the other collections. The
        /// wizard, settings-file and paper-size methods below are declared on this collection
        /// class, not on ScannerClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

/// <summary>Opens the scanner wizard</summary>
/// <param name="ApplicationName">Name of the calling application</param>
/// <param name="hWnd">Handle of the calling window</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void ScannerWizard(
            [In, Optional, DefaultParameterValue("RendaVan v15.0"), MarshalAs(UnmanagedType.BStr)] string ApplicationName, 
            [In, Optional, DefaultParameterValue(0), ComAliasName("RendaVan.LONG_PTR")] int hWnd);

/// <summary>Loads scanner settings from earlier saved file</summary>
/// <param name="FileName">Name of scanner settings file name</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);

/// <summary>Saves scanner settings to a file</summary>
/// <param name="FileName">Name of scanner settings file name</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);

/// <summary>Returns the size of a paper format</summary>
/// <param name="PaperFormat">Paper format ID</param>
/// <param name="Width">Width</param>
/// <param name="Height">Height</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void GetPaperSize(
            [In, ComAliasName("RendaVan.RSDPP")] RSDPP PaperFormat, 
            out int Width, out int Height);
    }

    /// <summary>
    /// The location codes 0, 1 and 2 are consecutive values, not bits, so OR-ing them yields no
    /// defined member.
    /// </summary>
    public enum SCCFG_LOC {
        SCCFG_APPDATA = 0,
        SCCFG_ALLUSER = 1,
        SCCFG_INSTALL = 2,
    }

    /// <summary>
    /// These are paper-source flags. CAMERA and HANDY both equal 0, so a bitwise AND cannot detect
    /// either one; compare the whole value instead.
    /// </summary>
    public enum RSDPS {
        RSDPS_CAMERA = 0,
        RSDPS_HANDY = 0,
        RSDPS_FLATBED = 1,
        RSDPS_SHEETFEED = 2,
        RSDPS_ADF_AUTO = 4,
        RSDPS_TRANSP_AUTO = 8,
        RSDPS_ADF = 16,
        RSDPS_TRANSP = 32,
        RSDPS_ADF_BUTTON = 64,
        RSDPS_TRANSP_BUTTON = 128,
        RSDPS_ADF_AUTOLOAD = 256,
        RSDPS_ADF_SCANAHEAD = 512,
        RSDPS_ADF_REVERSEORDER = 1024,
        RSDPS_ADF_JOBSEPARATOR = 2048,
        RSDPS_ADFSTAT_AFTERSCAN = 4096,
        RSDPS_ADF_PRELOAD = 8192,
        RSDPS_ADF_UNLOAD = 16384,
        RSDPS_ADF_RELOAD = 32768,
        /// <summary>
        /// 255 is the OR of every source bit from 1 to 128, FLATBED through TRANSP_BUTTON. Masking
        /// with it strips the feeder load and action bits above.
        /// </summary>
        RSDPS_CAP = 255,
        /// <summary>
        /// 84 = 4 + 16 + 64, that is ADF_AUTO, ADF and ADF_BUTTON: the automatic-feeder source
        /// bits.
        /// </summary>
        RSDPS_CAPAD = 84,
        /// <summary>
        /// 168 = 8 + 32 + 128, the transparency counterparts TRANSP_AUTO, TRANSP and TRANSP_BUTTON.
        /// </summary>
        RSDPS_CAPTR = 168,
        /// <summary>
        /// 768 = 256 + 512, AUTOLOAD and SCANAHEAD. REVERSEORDER, JOBSEPARATOR and
        /// ADFSTAT_AFTERSCAN (1024, 2048, 4096) lie outside every mask in this enum.
        /// </summary>
        RSDPS_CAPLD = 768,
        /// <summary>
        /// 57344 = 8192 + 16384 + 32768 gathers the PRELOAD, UNLOAD and RELOAD bits, which share
        /// their names with ScannerClass's PreloadADF, UnloadADF and ReloadADF methods.
        /// </summary>
        RSDPS_ACT = 57344,
    }

    /// <summary>
    /// The page-selection codes 0 to 4 are consecutive values, not flags, so exactly one applies
    /// per value.
    /// </summary>
    public enum RUNPAGE {
        RP_ALL = 0,
        RP_SELECT = 1,
        RP_ACTIVE = 2,
        RP_RECOGNIZED = 3,
        RP_UNRECOGNIZED = 4,
    }

    /// <summary>
    /// These orientation values are single bits, so they can be combined with OR.
    /// </summary>
    public enum RSDOR {
        RSDOR_NORMAL = 1,
        RSDOR_MIRROR = 2,
        RSDOR_ROTATE90 = 4,
        RSDOR_ROTATE180 = 8,
        RSDOR_ROTATE270 = 16,
        /// <summary>
        /// 31 = 1 + 2 + 4 + 8 + 16, the OR of all five orientation bits.
        /// </summary>
        RSDOR_CAP = 31,
    }
    /// <summary>
    /// These are two distinct bits, and this enum defines no mask member.
    /// </summary>
    public enum RSDPO {
        RSDPO_PORTRAIT = 1,
        RSDPO_LANDSCAPE = 2,
    }

    /// <summary>
    /// The value holds three fields. The low bits 1, 2 and 4 fall under RSDIN_CAP = 7. A
    /// minimum-size field uses bits 256 and 512 under RSDIN_MIN = 768. An optimum field uses 1024
    /// and 2048 under RSDIN_OPT = 3072. TIMEOUT at 4096 lies outside all three masks.
    /// </summary>
    public enum RSDIN {
        RSDIN_NO = 0,
        RSDIN_PROGRESS = 1,
        RSDIN_IMAGE = 2,
        RSDIN_RTDISPLAY = 4,
        RSDIN_CAP = 7,
        /// <summary>
        /// MIN_LINE is 0, so a bitwise AND cannot detect it. Read the field as (value &amp;
        /// RSDIN_MIN) and compare it with MIN_LINE, MIN_64K or MIN_IMG. Example: 256 | 2048 = 2304
        /// gives a MIN field of 256 (64K) and an OPT field of 2048 (IMG).
        /// </summary>
        RSDIN_MIN_LINE = 0,
        RSDIN_MIN_64K = 256,
        RSDIN_MIN_IMG = 512,
        RSDIN_MIN = 768,
        /// <summary>
        /// The same zero-value rule holds for OPT_LINE: compare (value &amp; RSDIN_OPT) with it
        /// rather than AND-testing.
        /// </summary>
        RSDIN_OPT_LINE = 0,
        RSDIN_OPT_64K = 1024,
        RSDIN_OPT_IMG = 2048,
        RSDIN_OPT = 3072,
        RSDIN_TIMEOUT = 4096,
    }

    /// <summary>
    /// Several names share one bit: MORE1 and ADVANCED are both 4, MORE2 and EXTENDED 8, and MORE3
    /// and AREA 16. A stored value cannot show which of the two names was used.
    /// </summary>
    public enum RSDUI {
        RSDUI_API = 1,
        RSDUI_BASIC = 2,
        RSDUI_MORE1 = 4,
        RSDUI_ADVANCED = 4,
        RSDUI_MORE2 = 8,
        RSDUI_EXTENDED = 8,
        RSDUI_MORE3 = 16,
        RSDUI_AREA = 16,
        RSDUI_MORE4 = 32,
        RSDUI_CONFIG = 64,
        RSDUI_ABOUT = 128,
        RSDUI_KEEP = 256,
        RSDUI_ONSCREEN = 512,
        RSDUI_PENDING = 1024,
        /// <summary>
        /// 511 covers bits 1 through 256, API through KEEP. ONSCREEN (512) and PENDING (1024) lie
        /// outside this mask.
        /// </summary>
        RSDUI_CAP = 511,
    }

    /// <summary>
    /// GetUIMode returns these start-mode flags and SetUIMode takes them. UI_ALWAYS and UI_SHOW
    /// share 16, and UI_NEVER and UI_HIDE share 32.
    /// </summary>
    public enum RSDST {
        RSDST_IMMEDIATE = 1,
        RSDST_PAPER = 2,
        RSDST_BUTTON = 4,
        RSDST_UI_ALWAYS = 16,
        RSDST_UI_SHOW = 16,
        RSDST_UI_NEVER = 32,
        RSDST_UI_HIDE = 32,
        RSDST_UI_ONCE = 64,
        RSDST_UI_KEEP = 128,
        RSDST_NATIVE = 256,
        RSDST_MEMORY = 512,
        RSDST_FILE = 1024,
        /// <summary>
        /// Three masks split the value. CAP 7 = IMMEDIATE | PAPER | BUTTON. CAPUI 240 = 16 + 32 +
        /// 64 + 128 covers the UI bits. CAPTR 1792 = 256 + 512 + 1024 covers NATIVE, MEMORY and
        /// FILE. Example: 1 | 16 | 512 = 529 masks to 1, 16 and 512 respectively.
        /// </summary>
        RSDST_CAP = 7,
        RSDST_CAPUI = 240,
        RSDST_CAPTR = 1792,
    }

    /// <summary>
    /// SIZE = 15 spans the low four bits, apart from the pattern flags that start at 16. For
    /// example, 16 | 3 = 19 carries the ERRDIFF bit and a size field of 3, read as value &amp; 15.
    /// </summary>
    public enum RSDHT {
        RSDHT_NONE = 0,
        RSDHT_SIZE = 15,
        RSDHT_ERRDIFF = 16,
        RSDHT_BAYER = 32,
        RSDHT_SPIRAL = 64,
        RSDHT_FATTING = 128,
        RSDHT_HORIZONTAL = 256,
        RSDHT_VERTICAL = 512,
        RSDHT_DIAGONAL = 1024,
        RSDHT_NETSCREEN = 2048,
    }

    /// <summary>
    /// These paper format identifiers are taken by IsPaperSizeSupported and
    /// ScannersClass.GetPaperSize. They are sequential codes, not flags, so never OR them. The two
    /// negative members sit below A0 = 0, so a range check from 0 to 59 excludes CUSTOM and SCNMAX.
    /// </summary>
    public enum RSDPP {
        RSDPP_CUSTOM = -2,
        RSDPP_SCNMAX = -1,
        RSDPP_A0 = 0,
        RSDPP_A1 = 1,
        RSDPP_A2 = 2,
        RSDPP_A3 = 3,
        RSDPP_A4 = 4,
        RSDPP_A5 = 5,
        RSDPP_A6 = 6,
        RSDPP_A7 = 7,
        RSDPP_A8 = 8,
        RSDPP_B0 = 9,
        RSDPP_B1 = 10,
        RSDPP_B2 = 11,
        RSDPP_B3 = 12,
        RSDPP_B4 = 13,
        RSDPP_B5 = 14,
        RSDPP_B6 = 15,
        RSDPP_B7 = 16,
        RSDPP_B8 = 17,
        RSDPP_C0 = 18,
        RSDPP_C1 = 19,
        RSDPP_C2 = 20,
        RSDPP_C3 = 21,
        RSDPP_C4 = 22,
        RSDPP_C5 = 23,
        RSDPP_C6 = 24,
        RSDPP_C7 = 25,
        RSDPP_C8 = 26,
        RSDPP_B0JIS = 27,
        RSDPP_B1JIS = 28,
        RSDPP_B2JIS = 29,
        RSDPP_B3JIS = 30,
        RSDPP_B4JIS = 31,
        RSDPP_B5JIS = 32,
        RSDPP_B6JIS = 33,
        RSDPP_B7JIS = 34,
        RSDPP_B8JIS = 35,
        RSDPP_A = 36,
        RSDPP_B = 37,
        RSDPP_C = 38,
        RSDPP_D = 39,
        RSDPP_E = 40,
        RSDPP_INVOICE = 41,
        RSDPP_EXECUTIVE = 42,
        RSDPP_LETTER = 43,
        RSDPP_FOLIO = 44,
        RSDPP_LEGAL = 45,
        RSDPP_LEDGER = 46,
        RSDPP_DLETTER = 47,
        RSDPP_PERSONAL = 48,
        RSDPP_MONARCH = 49,
        RSDPP_DL = 50,
        RSDPP_COM9 = 51,
        RSDPP_COM10 = 52,
        RSDPP_COM11 = 53,
        RSDPP_COM12 = 54,
        RSDPP_COM14 = 55,
        RSDPP_COUPON = 56,
        RSDPP_BCARD = 57,
        RSDPP_PCHECK = 58,
        RSDPP_BCHECK = 59,
    }

    /// <summary>
    /// Each resolution has its own bit, from 75 at 1 up to 4800 at 16384, so a set of resolutions
    /// fits in one value.
    /// </summary>
    public enum RSDRS {
        RSDRS_75 = 1,
        RSDRS_100 = 2,
        RSDRS_150 = 4,
        RSDRS_200 = 8,
        RSDRS_240 = 16,
        RSDRS_300 = 32,
        RSDRS_400 = 64,
        RSDRS_500 = 128,
        RSDRS_600 = 256,
        RSDRS_800 = 512,
        RSDRS_1200 = 1024,
        RSDRS_1600 = 2048,
        RSDRS_2400 = 4096,
        RSDRS_3200 = 8192,
        RSDRS_4800 = 16384,
        RSDRS_SMALLTEXT = 65536,
        RSDRS_SWITCH = 131072,
        /// <summary>
        /// 229375 = 32767 + 65536 + 131072: every resolution bit from 1 to 16384 plus SMALLTEXT and
        /// SWITCH.
        /// </summary>
        RSDRS_CAP = 229375,
    }

    /// <summary>
    /// These image-type flags form two groups, with a separate mask for each.
    /// </summary>
    public enum RSDII {
        RSDII_BW = 1,
        RSDII_HT = 2,
        RSDII_BESTBINARY = 4,
        RSDII_NORMGRAY = 8,
        RSDII_GRAY4 = 16,
        RSDII_GRAY8 = 32,
        RSDII_COLOR1 = 64,
        RSDII_COLORHT = 128,
        RSDII_COLOR4 = 256,
        RSDII_COLOR8 = 512,
        RSDII_PACKED = 1024,
        RSDII_BYTES = 2048,
        RSDII_LINES = 4096,
        RSDII_PAGES = 8192,
        /// <summary>
        /// 1023 covers bits 1 through 512, BW through COLOR8. CAPPIX 15360 = 1024 + 2048 + 4096 +
        /// 8192 gathers PACKED, BYTES, LINES and PAGES.
        /// </summary>
        RSDII_CAP = 1023,
        RSDII_CAPPIX = 15360,
    }

    /// <summary>
    /// These colour flags are single bits, so they can be combined with OR.
    /// </summary>
    public enum RSDLC {
        RSDLC_WHITE = 1,
        RSDLC_RED = 2,
        RSDLC_GREEN = 4,
        RSDLC_BLUE = 8,
        RSDLC_CYAN = 16,
        RSDLC_MAGENTA = 32,
        RSDLC_YELLOW = 64,
        RSDLC_SWFILTER = 128,
        RSDLC_1PASS = 256,
        RSDLC_3PASS = 512,
        /// <summary>
        /// 127 covers WHITE through YELLOW (1 to 64). SWFILTER, 1PASS and 3PASS at 128, 256 and 512
        /// lie outside it.
        /// </summary>
        RSDLC_CAP = 127,
    }

    /// <summary>
    /// SINGLE and SIMPLEX are the same value, 1.
    /// </summary>
    public enum RSDDX {
        RSDDX_SINGLE = 1,
        RSDDX_SIMPLEX = 1,
        RSDDX_DUPLEX_PAGE = 2,
        RSDDX_DUPLEX_BOOK = 4,
        RSDDX_BATCH = 256,
        RSDDX_SWITCH = 32768,
        /// <summary>
        /// 32775 = 32768 + 1 + 2 + 4: SWITCH plus the three page modes. BATCH (256) is not in this
        /// mask.
        /// </summary>
        RSDDX_CAP = 32775,
    }

    /// <summary>
    /// These are file-format flags backed by int. READ takes the sign bit, which is why it shows as
    /// -2147483648.
    /// </summary>
    public enum RSDFS {
        RSDFS_NO = 0,
        RSDFS_TIFF = 1,
        RSDFS_TIFF_PACKBITS = 2,
        RSDFS_TIFF_G31DNE = 4,
        RSDFS_TIFF_G31D = 8,
        RSDFS_TIFF_G32D = 16,
        RSDFS_TIFF_G4 = 32,
        RSDFS_TIFF_LZW = 64,
        RSDFS_TIFF_JPEG = 128,
        RSDFS_TIFF_ZIP = 256,
        RSDFS_PCX = 512,
        RSDFS_BMP = 1024,
        RSDFS_BMP_RLE4 = 2048,
        RSDFS_BMP_RLE8 = 4096,
        RSDFS_JPEG = 8192,
        RSDFS_WMF = 16384,
        RSDFS_JBIG = 32768,
        RSDFS_GIF = 65536,
        RSDFS_PICT = 131072,
        RSDFS_XBM = 262144,
        RSDFS_JFIF = 524288,
        RSDFS_FPX = 1048576,
        RSDFS_PNG = 2097152,
        RSDFS_SPIFF = 4194304,
        RSDFS_EXIF = 8388608,
        RSDFS_DCX = 16777216,
        RSDFS_JPEG2000 = 33554432,
        RSDFS_PDF = 67108864,
        RSDFS_MULTIPAGE = 1073741824,
        RSDFS_READ = -2147483648,
        /// <summary>
        /// Read as an unsigned 32-bit pattern, -939524097 is 0xC7FFFFFF. It covers every bit from 1
        /// (TIFF) to 67108864 (PDF) plus MULTIPAGE and READ, with the three bits between PDF and
        /// MULTIPAGE left clear.
        /// </summary>
        RSDFS_CAP = -939524097,
        /// <summary>
        /// 83886591 = 511 + 16777216 + 67108864: the TIFF variants from TIFF to TIFF_ZIP together
        /// with DCX and PDF.
        /// </summary>
        RSDFS_CAPMULTI = 83886591,
        /// <summary>
        /// 99075967 is TIFF through TIFF_LZW (127) plus TIFF_ZIP, PCX, BMP, WMF, JBIG, GIF, PICT,
        /// XBM, PNG, SPIFF, EXIF, DCX and PDF. It leaves out TIFF_JPEG, both BMP RLE variants,
        /// JPEG, JFIF and FPX.
        /// </summary>
        RSDFS_BW = 99075967,
        RSDFS_GRAY4 = 98815811,
        RSDFS_GRAY8 = 133920707,
        /// <summary>
        /// COLOR1 and COLOR4 are 0, so (mask &amp; RSDFS_COLOR1) is 0 for every mask, and both
        /// compare equal to RSDFS_NO.
        /// </summary>
        RSDFS_COLOR1 = 0,
        RSDFS_COLOR4 = 0,
        RSDFS_COLOR8 = 133916611,
    }
}
