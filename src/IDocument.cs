/*
 * Declares the managed view of a COM document object. Each member has its body supplied by the
 * runtime, which forwards the call to the underlying COM object. The dual flags let that object be
 * reached either through its vtable or through IDispatch using the listed DispIds. The methods
 * cover opening, saving and settings, loading or scanning images into pages, preprocessing, zone
 * and form templates, named data by CD_TYPE, recognition, result conversion and workflow runs.
 */
namespace RendaVan
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is dual, the member order must match the native vtable, and each
    /// DispId must match the id that late-bound callers use. Reordering members or changing an id
    /// sends calls to the wrong native method.
    /// </summary>
    [ComImport, GuidAttribute("06B4EFD2-D78A-4C4B-BFD6-644EA168E052"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Engine")]
    public interface IDocument
    {
        /// <summary>
        /// Each string marked BStr is passed as a BSTR. The marshaler allocates it for the call and
        /// releases it afterward.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string DocName);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([Optional, MarshalAs(UnmanagedType.Struct), In] object DocName);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDefaults();
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string SettingFile);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string SettingFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        void ClearModified();
        /// <summary>
        /// The defaults, an empty name and -1 for both positions, are compiled into each call site,
        /// so omitting them sends exactly these values. The returned Page arrives as a COM
        /// interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page LoadImage([In, MarshalAs(UnmanagedType.BStr)] string FileName = "", [In] int InsertPos = -1, [In] int ImageIndex = -1);
        /// <summary>
        /// The Scanner is passed as an interface pointer. As in LoadImage, InsertPos falls back to
        /// -1 when omitted.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page ScanImage([In, MarshalAs(UnmanagedType.Interface)] Scanner UsedScanner, [In] int InsertPos = -1);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page LoadBitmap([MarshalAs(UnmanagedType.Interface), In] MemoryBitmap Bitmap, [In] int InsertPos = -1);
        /// <summary>
        /// Only FileName and Format are required. The five VARIANT parameters after them can each
        /// be left out on their own. Any omitted one reaches COM as a missing parameter, not as
        /// null or zero.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImages([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MultiPage, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Range, [Optional, In, MarshalAs(UnmanagedType.Struct)] object NumberingBase, [MarshalAs(UnmanagedType.Struct), Optional, In] object NumberingDigits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ImageIndex);
        /// <summary>
        /// Pages is a VARIANT here and in LocateZones, Recognize and the Apply methods. In all of
        /// them, an omitted Pages reaches COM as a missing parameter.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImagePreprocess([In, MarshalAs(UnmanagedType.Struct), Optional] object Pages);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPreprocessTemplate([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded);
        /// <summary>
        /// This method reads back what SetPreprocessTemplate stores. The out BSTR is converted to a
        /// managed string and the native copy released by the marshaler. The bool is marshaled as
        /// VARIANT_BOOL, the COM interop default.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPreprocessTemplate([MarshalAs(UnmanagedType.BStr)] out string Name, out bool Embedded);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        void ApplyPreprocessTemplate([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Pages);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LocateZones([Optional, In, MarshalAs(UnmanagedType.Struct)] object Pages);
        /// <summary>
        /// The CD methods all take a CD_TYPE selector, and most also take a name. ComAliasName only
        /// records the type library alias; the enum travels as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
        void CDImport([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CDExport([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)]
        void CDRemove([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// CDCount works together with CDName, which takes an index, so callers can list the names
        /// held for one CD_TYPE.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CDCount([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type);
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CDName([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In] int Index);
        /// <summary>
        /// Data goes as a VARIANT, so any value a VARIANT can hold may be stored. CDGetData returns
        /// a VARIANT converted back into a managed object.
        /// </summary>
        [DispId(0x4a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CDSetData([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), In] object Data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CDGetData([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyZoneTemplate([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded, [MarshalAs(UnmanagedType.Struct), In, Optional] object Pages);
        [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyFormTemplate([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded, [MarshalAs(UnmanagedType.Struct), In, Optional] object Pages);
        [DispId(0x4e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTrainingData([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded);
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTrainingData([MarshalAs(UnmanagedType.BStr)] out string Name, out bool Embedded);
        /// <summary>
        /// Unlike the other getters, this one has an optional out VARIANT, SectionName, matching
        /// the optional in parameter of SetUserDictionary.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetUserDictionary([MarshalAs(UnmanagedType.BStr)] out string Name, out bool Embedded, [MarshalAs(UnmanagedType.Struct), Optional] out object SectionName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        void SetUserDictionary([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool Embedded, [MarshalAs(UnmanagedType.Struct), In, Optional] object SectionName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        void Recognize([Optional, In, MarshalAs(UnmanagedType.Struct)] object Pages);
        /// <summary>
        /// DefaultParameterValue makes an omitted FileName an empty string and an omitted Converter
        /// null. Pages has no default, so when omitted it arrives as a missing VARIANT.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertResults([Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string FileName, [DefaultParameterValue(null), Optional, In, MarshalAs(UnmanagedType.Interface)] Converter Converter, [In, MarshalAs(UnmanagedType.Struct), Optional] object Pages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        void ExecuteWorkflow([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        void SetDropoutColorWeights([In] int Red, [In] int Green, [In] int Blue);
        /// <summary>
        /// Returns through out parameters in the same Red, Green, Blue order that
        /// SetDropoutColorWeights takes.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDropoutColorWeights(out int Red, out int Green, out int Blue);
        /// <summary>
        /// The OLE_COLOR alias is carried as a uint. Info goes as an interface pointer.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetThumbnailImgInfo([In, MarshalAs(UnmanagedType.Interface)] ImageInfo Info, [In, ComAliasName("stdole.OLE_COLOR")] uint Color);
        [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetThumbnailImgInfo([MarshalAs(UnmanagedType.Interface)] out ImageInfo Info, [ComAliasName("stdole.OLE_COLOR")] out uint Color);
        /// <summary>
        /// Images is marked Optional without a default, so omitting it sends a missing VARIANT.
        /// OutputFileName and Converter fall back to an empty string and null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        void ProcessPages([Optional, In, MarshalAs(UnmanagedType.Struct)] object Images, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName = "", [MarshalAs(UnmanagedType.Interface), In] Converter Converter = null);
    }
}
