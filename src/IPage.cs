/*
 * Declares the page interface of a COM type library so managed code can call an existing COM page
 * object. ComImport and InternalCall leave every member body to the runtime's COM interop layer.
 * Each DispId gives the member's dispatch ID for late-bound callers through IDispatch, which the
 * FDual flag also exposes. The runtime maps calls to vtable slots by declaration order, so members
 * must keep this order. Inserting, removing or moving one shifts every later slot and breaks those
 * calls.
 */
namespace RendaVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID is the interface ID requested through QueryInterface when a COM object is cast to
    /// IPage, so changing it makes that cast fail.
    /// </summary>
    [ComImport, Guid("F46D1D1E-8520-4D10-AC26-435E654B3E09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPage
    {
        /// <summary>
        /// A read-only property declares only a getter, so it takes a single vtable slot and has no
        /// matching put slot.
        /// </summary>
        [DispId(3)]
        ImageBuffer Buffer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        bool ExtractZoneImages { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        bool Selected { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Strings cross the boundary as BSTRs, which the marshaler converts to and from managed
        /// strings on each call.
        /// </summary>
        [DispId(6)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        short MaterialCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is a method rather than a property because the getter takes arguments; SpecialName
        /// with the get_ prefix marks it as the accessor of an indexed COM property. OCRZoneIndex
        /// and CellNumber are optional VARIANTs that callers may leave out. The VARIANT result is
        /// unpacked into an object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        object get_CharacterArray([In] bool SimpleData, [MarshalAs(UnmanagedType.Struct)] [In, Optional] object OCRZoneIndex, [MarshalAs(UnmanagedType.Struct)] [In, Optional] object CellNumber);
        [DispId(13)]
        OCRZones OCRZones { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ImageIndex and Append have defaults, so a call giving only FileName and Format uses
        /// II_CURRENT and passes Append as false.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImage([MarshalAs(UnmanagedType.BStr)] [In] string FileName, [In] tagIMF_FORMAT Format, [In] tagIMAGEINDEX ImageIndex = tagIMAGEINDEX.II_CURRENT, [In] bool Append = false);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageArea([MarshalAs(UnmanagedType.BStr)] [In] string FileName, [In] tagIMF_FORMAT Format, [In] ref IPRORECT Rect, [In] tagIMAGEINDEX ImageIndex = tagIMAGEINDEX.II_CURRENT, [In] bool Append = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RemovedLines RemoveLines();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void ImagePreprocess();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyPreprocessTemplate([MarshalAs(UnmanagedType.BStr)] [In] string Name, [In] bool Embedded);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        void ApplyZoneTemplate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyFormTemplate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveFormTemplate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);
        /// <summary>
        /// The zone type is the return value and Rect is an out parameter, so one call for the
        /// point (x, y) yields both.
        /// </summary>
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagZONETYPE RecommendUserZone([In] int x, [In] int y, out IPRORECT Rect);
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LocateZones();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        void CreateFormTemplate();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Recognize();
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertResults([In, MarshalAs(UnmanagedType.BStr)] string FileName = "", [In, MarshalAs(UnmanagedType.Interface)] Converter Converter = null);
        /// <summary>
        /// ComAliasName only records the type library alias CD_TYPE in metadata; the parameter is
        /// marshaled as the CD_TYPE enum.
        /// </summary>
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CDRemove([ComAliasName("RendaVan.CD_TYPE")] [In] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CDCount([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type);
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CDName([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In] int Index);
        /// <summary>
        /// Data travels as a VARIANT, so any value the marshaler can turn into one may be passed;
        /// CDGetData hands values back the same way.
        /// </summary>
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CDSetData([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), In] object Data);
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CDGetData([In, ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// PageIndex is an optional VARIANT that callers may omit, as in MovePage.
        /// </summary>
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyPage([MarshalAs(UnmanagedType.Interface)] [In] Document Document, [MarshalAs(UnmanagedType.Struct)] [In, Optional] object PageIndex);
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MovePage([MarshalAs(UnmanagedType.Interface), In] Document Document, [MarshalAs(UnmanagedType.Struct)] [In, Optional] object PageIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        void DetectFillingMethod();
        /// <summary>
        /// The three colour weights come back through out parameters, Rect is read from the caller
        /// by reference, and CSImgIndex defaults to II_CURRENT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        void DetectDropoutColorWeights(out int WRed, out int WGreen, out int WBlue, [In] ref IPRORECT Rect, [In] tagIMAGEINDEX CSImgIndex = tagIMAGEINDEX.II_CURRENT);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        IPROFRAME GetFrameInfo([In] int Index, [In] tagIMAGEINDEX Image = tagIMAGEINDEX.II_CURRENT);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void ConvertToDirectTXT([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagDTXTOUTPUTFORMATS Format);
    }
}
