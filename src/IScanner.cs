/*
 * Declares the COM scanner interface through which managed code initializes a scanner, loads and
 * saves its settings, and queries device sizes. It also sets the paper size and scan area, handles
 * the automatic document feeder and scans pages to a file. Members bind to vtable slots in
 * declaration order, so the order here must be kept even where DispIds are not ascending, as with
 * SaveSettings and LoadSettings. Indexed properties appear as get_ and set_ method pairs that
 * share one DispId.
 */
namespace RendaVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("AE59EFC8-0300-47DE-90FE-26DE8107BBFA")]
    public interface IScanner
    {
        /// <summary>
        /// Contrast is an indexed COM property whose get_Contrast and set_Contrast share DispId
        /// 0x16, with Percent as the index argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x16)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Contrast([MarshalAs(UnmanagedType.VariantBool), In] bool Percent = false);
        /// <summary>
        /// By the COM property-put convention the new value comes last. Percent therefore uses
        /// Optional with DefaultParameterValue, because a C# default value cannot come before a
        /// required parameter.
        /// </summary>
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Contrast([MarshalAs(UnmanagedType.VariantBool), In, Optional, DefaultParameterValue(false)] bool Percent, [MarshalAs(UnmanagedType.I4), In] int Contrast);
        /// <summary>
        /// get_Capa and the Param pair are hidden in the type library and take an integer selector.
        /// get_Param and set_Param share DispId 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1d), SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Capa([MarshalAs(UnmanagedType.I4), In] int Capa);
        [SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Param([In, MarshalAs(UnmanagedType.I4)] int Param);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(30), SpecialName]
        void set_Param([In] int Param, [In] int Value);
        /// <summary>
        /// VariantBool marshals the flag as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x32)]
        void Init([MarshalAs(UnmanagedType.VariantBool), In] bool StartThread, [In, MarshalAs(UnmanagedType.BStr)] string FileName = "");
        [DispId(0x33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaults();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetScanner();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        void ReserveScanner();
        [DispId(0x38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseScanner();
        /// <summary>
        /// Keep comes back through an out parameter alongside the returned RSDST mode, and
        /// SetUIMode takes the same pair back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        [return: ComAliasName("RendaVan.RSDST")]
        RSDST GetUIMode([Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] out bool Keep);
        [DispId(0x3a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUIMode([ComAliasName("RendaVan.RSDST"), In] RSDST UIMode, [MarshalAs(UnmanagedType.VariantBool), In] bool Keep = false);
        /// <summary>
        /// Each size query returns width and height through out parameters as 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        void GetScannerSize([MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void GetFlatbedSize([MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        void GetADFSize([MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        [DispId(0x3e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransparencySize([MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsPaperSizeSupported([ComAliasName("RendaVan.RSDPP"), In] RSDPP PaperSize, [MarshalAs(UnmanagedType.VariantBool), In] bool Portrait, [ComAliasName("RendaVan.RSDPS"), In] RSDPS PaperSource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)]
        void SetPaperSize([MarshalAs(UnmanagedType.I4), In] int Width, [MarshalAs(UnmanagedType.I4), In] int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)]
        void GetPaperSize([MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        /// <summary>
        /// SetScanArea takes left, top, width and height in that order, and GetScanArea returns
        /// them in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        void SetScanArea([In] int left, [In] int top, [In] int Width, [In] int Height);
        [DispId(0x43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScanArea([MarshalAs(UnmanagedType.I4)] out int left, [MarshalAs(UnmanagedType.I4)] out int top, [MarshalAs(UnmanagedType.I4)] out int Width, [MarshalAs(UnmanagedType.I4)] out int Height);
        [DispId(0x44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreloadADF();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        void UnloadADF();
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadADF();
        /// <summary>
        /// FileName, Format and StartThread are required, while Append defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        void ScanPages([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [MarshalAs(UnmanagedType.VariantBool), In] bool StartThread, [MarshalAs(UnmanagedType.VariantBool), In] bool Append = false);
    }
}
