/*
 * Declares the managed view of a COM imaging and OCR component so that .NET code can call it
 * through runtime-generated interop stubs. The interfaces cover image files and their pages,
 * collections of image files, memory bitmaps, module infos and OCR zones, plus a hidden scanner
 * callback. The sequential structs give the native layouts for points, sizes, rectangles, frames
 * and recognized characters, which those calls take by value or by reference. No member has a
 * managed body: the runtime routes each call to the native object, sending strings as BSTRs,
 * object parameters as VARIANTs and interface parameters as COM pointers. Member order and field
 * order mirror the native definitions, so both must stay exactly as they are.
 */
namespace RendaVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType is given, so the runtime treats this interface as dual. Early-bound calls
    /// go through the vtable in declaration order, and the DispIds serve late-bound callers.
    /// Inserting or reordering members shifts every later slot.
    /// </summary>
    [ComImport, Guid("51CE6B4F-1C20-4CAD-AB46-536A79CDABB9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImageFile
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the CLR supplies the body as a COM call
        /// stub, so there is no managed code to step into. Page defaults to 0 through Optional and
        /// DefaultParameterValue, which callers see the same as a C# default.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ImageInfo get_Info([In, Optional, DefaultParameterValue(0)] int Page);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_Paletted([In, Optional, DefaultParameterValue(0)] int Page);
        /// <summary>
        /// get_Palette and set_Palette share DispId 7, so they form the get and put halves of one
        /// property for late-bound callers. The palette travels as a VARIANT, so the native side
        /// decides its concrete type and the caller must cast it.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object get_Palette([In, Optional, DefaultParameterValue(0)] int Page);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Palette([In, Optional, DefaultParameterValue(0)] int Page, [In, MarshalAs(UnmanagedType.Struct)] object Palette);
        /// <summary>
        /// The Page default of -1 is passed to the native call as it is, like every other default
        /// in this interface.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] int Page = -1);
        /// <summary>
        /// Rect is passed by reference, so the native method receives a pointer to an IPRORECT laid
        /// out as top, left, Width, Height.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveArea([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] int Page, [In] ref IPRORECT Rect);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        MemoryBitmap CreateMemoryBitmap([In] int Page = 0);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        MemoryBitmap CreateMemoryBitmapArea([In] int Page, [In] ref IPRORECT Rect);
        /// <summary>
        /// DstFormat defaults to tagIMF_FORMAT.FF_SIZE for this method and for the page-building
        /// methods that follow.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreatePage([In, MarshalAs(UnmanagedType.Interface)] ImageInfo Info, [In] int Page = -1, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreatePageFromBitmap([In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap, [In] int Page = -1, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdatePageFromBitmap([In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap, [In] int Page = 0, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        /// <summary>
        /// AppendPage and InsertPage take another ImageFile as the page source with SrcPage
        /// defaulting to -1, whereas UpdatePage below requires SrcPage explicitly.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendPage([In, MarshalAs(UnmanagedType.Interface)] ImageFile SrcImage, [In] int SrcPage = -1, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertPage([In] int Page, [In, MarshalAs(UnmanagedType.Interface)] ImageFile SrcImage, [In] int SrcPage = -1, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdatePage([In] int Page, [In, MarshalAs(UnmanagedType.Interface)] ImageFile SrcImage, [In] int SrcPage, [In] tagIMF_FORMAT DstFormat = tagIMF_FORMAT.FF_SIZE);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeletePage([In] int Page);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pack();
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsBlank([In] int Page = 0);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear([In] ref IPRORECT Rect, [In] int Page = -1);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Invert([In] ref IPRORECT Rect, [In] int Page = -1);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In] tagIMG_ROTATE Rotation, [In] int Page = -1);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Transform([In] int BitsPerPixel, [In] ref IPROSIZE Size, [In] int Page = -1);
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformPalette([In] ref IPROSIZE Size, [In] int Page = -1);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformByPoints([In, MarshalAs(UnmanagedType.Struct)] object Original, [In, MarshalAs(UnmanagedType.Struct)] object Transformed, [In] ref IPROSIZE Size, [In] int Page = 0);
        /// <summary>
        /// The matrix is passed as eight separate doubles named by row and column, M00 through M21,
        /// followed by the output Size by reference.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformByMatrix([In] double M00, [In] double M01, [In] double M02, [In] double M10, [In] double M11, [In] double M12, [In] double M20, [In] double M21, [In] ref IPROSIZE Size, [In] int Page = 0);
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Convert2BW([In] tagIMG_CONVERSION Conversion, [In] int Brightness = 50, [In] int Threshold = 0x7f, [In] tagIMG_RESENH ResolEnh = tagIMG_RESENH.RE_NO, [In] int Page = -1);
        /// <summary>
        /// The skew comes back two ways: as a tagIMG_ROTATE return value and as an int Slope
        /// written through the out parameter. Deskew below takes an int Slope of the same type.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        tagIMG_ROTATE DetectSkew(out int Slope, [In] int Page = 0);
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deskew([In] int Slope, [In] int Page = 0);
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deskew3D([In] int Page = -1);
        [DispId(0x4a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Despeckle([In] int Page = 0);
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        RemovedLines RemoveLines([In] ref IPRORECT Rect, [In] int Page = 0);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CE37403A-E411-4177-B11A-E5B349D186DC")]
    public interface IImageFiles : IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so foreach uses this COM member
        /// instead. DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the
        /// returned IEnumVARIANT in a managed IEnumerator. The hidden and restricted flags keep
        /// this member out of late-bound member lists.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ImageFile Add([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Item is marshaled as a VARIANT, so the parameter type places no limit on what is passed,
        /// and the native side decides which values it accepts.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        void RemoveAll();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ImageFile CreateImageFromBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap);
        /// <summary>
        /// Page is optional with a default of 0; it selects the page of Image that the new file is
        /// built from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)][return: MarshalAs(UnmanagedType.Interface)]
        ImageFile CreateImageFromPage([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In, MarshalAs(UnmanagedType.Interface)] ImageFile Image, [Optional, DefaultParameterValue(0), In] int Page);
    }

    /// <summary>
    /// InterfaceIsIUnknown makes this interface vtable-only: it has no dispatch IDs and cannot be
    /// reached late-bound, and its type-library flags hide and restrict it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), Guid("C2037CE5-B953-4566-B197-2CEB951ED49D"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalScanner
    {
        /// <summary>
        /// The three ints go in by value, and Param2 comes back through an out pointer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LaunchMarshalledEvents([In] int Event, [In] int EventID, [In] int Param1, out int Param2);
    }

    [ComImport, Guid("2DED8A24-110A-4161-8102-7A094CBA0CCE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMemoryBitmap
    {
        /// <summary>
        /// All three results are out parameters: the bitmap and the palette come back as VARIANTs,
        /// and the info comes back as an ImageInfo interface.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBitmap([MarshalAs(UnmanagedType.Struct)] out object Bitmap, [MarshalAs(UnmanagedType.Interface)] out ImageInfo ImgInfo, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] out object Palette);
        /// <summary>
        /// PutBitmap takes the same three pieces as inputs. Palette is optional, and when a caller
        /// omits it the interop layer passes a missing-argument VARIANT.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutBitmap([In, MarshalAs(UnmanagedType.Interface)] ImageInfo ImgInfo, [In, MarshalAs(UnmanagedType.Struct)] object Bitmap, [Optional, MarshalAs(UnmanagedType.Struct), In] object Palette);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FE04C8F0-9354-468A-BA45-EA677A9FD569")]
    public interface IMemoryBitmaps : IEnumerable
    {
        /// <summary>
        /// Count is marshaled as an unsigned 4-byte value and surfaced as int.
        /// </summary>
        [DispId(49)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.U4)] get; }
        /// <summary>
        /// DispId 0 makes this indexer the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        IMemoryBitmap this[int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes the same inputs as IMemoryBitmap.PutBitmap and returns the new MemoryBitmap.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        MemoryBitmap Add([In, MarshalAs(UnmanagedType.Interface)] ImageInfo ImgInfo, [MarshalAs(UnmanagedType.Struct), In] object Bitmap, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Palette);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B3EC1C32-AFD1-49EA-ADCF-D4408122C4F8")]
    public interface IModuleInfos : IEnumerable
    {
        [DispId(49)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.U4)] get; }
        /// <summary>
        /// The indexer returns the IModuleInfo interface rather than a coclass wrapper.
        /// </summary>
        [DispId(0)]
        IModuleInfo this[int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }

    [Guid("BD6AC01D-4A0C-4A71-A7D1-54A954CB446F"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOCRZone
    {
        /// <summary>
        /// Value is read-only and comes back as a BSTR, which is converted to a managed string.
        /// </summary>
        [DispId(0x65)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ConfidenceArray comes back as a VARIANT-marshaled object, so callers must cast it to
        /// whatever array type the native side supplies.
        /// </summary>
        [DispId(0x66)]
        object ConfidenceArray { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Points are read one at a time by Index through a method rather than through an indexer.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPROPOINT get_Point([In] int Index);
        [DispId(0x68)]
        IPROPOINT Rect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x6a)]
        WordBoxes WordBoxes { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6b)]
        tagZONEASSIGNMENT Assignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Type and ZType have separate DispIds, 0x6c and 0x6d, so they are distinct native members
        /// even though both return tagZONETYPE.
        /// </summary>
        [DispId(0x6c)]
        tagZONETYPE Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x6d)]
        tagZONETYPE ZType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("967F7477-7466-4317-81FC-1B4A89665C96"), ComImport]
    public interface IOCRZones : IEnumerable
    {
        /// <summary>
        /// Count uses DispId 53 here but 49 in the other collections, because dispatch IDs are
        /// assigned per interface.
        /// </summary>
        [DispId(53)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.U4)] get; }
        [DispId(0)]
        IOCRZone this[int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Sequential layout with Pack=4 keeps the fields in declaration order, aligned to at most 4
    /// bytes. For example, twelve ints take 48 bytes, ForeColor and BackColor bring the total to
    /// 56, CertainWord sits at offset 56, and the size is padded to 60. The Guid ties the struct to
    /// its type-library record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("884C1F93-F77D-459E-8089-70EA8F7BDF17")]
    public struct IPROCHARACTER
    {
        /// <summary>
        /// Here left comes before top, while IPRORECT and IPROFRAME put top first, so copying
        /// between them must map the fields by name.
        /// </summary>
        public int left;
        public int top;
        public int Width;
        public int Height;
        public int Code;
        public int BaseLine;
        public int Confidence;
        public int FontSize;
        public int Font;
        public int Data;
        public int Language;
        public int Language2;
        /// <summary>
        /// ComAliasName records that this uint stands for the type library's OLE_COLOR alias. The
        /// managed value is a plain 32-bit unsigned integer.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        public uint ForeColor;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint BackColor;
        /// <summary>
        /// sbyte matches a signed one-byte native field, and it is the only field that is not 4
        /// bytes wide, which is why the struct needs tail padding.
        /// </summary>
        public sbyte CertainWord;
    }

    /// <summary>
    /// Each member has an explicit value, so reordering them changes nothing; 0x18 is 24 in
    /// decimal.
    /// </summary>
    public enum IPROCONSTANTS
    {
        ITYPE_8BIT = 8,
        ITYPE_BW = 1,
        ITYPE_GRAY4 = 4,
        ITYPE_TRUECOLOR = 0x18
    }

    /// <summary>
    /// Four ints take 16 bytes and five OLE_COLOR uints take 20, reaching offset 36. Eight single
    /// bytes then fill offsets 36 to 43, giving a 44-byte struct with no tail padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("D87D2DF1-7C9F-48EA-9CC0-24DC576115D9")]
    public struct IPROFRAME
    {
        public int top;
        public int left;
        public int Width;
        public int Height;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint BackColor;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint leftcolor;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint topcolor;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint rightcolor;
        [ComAliasName("stdole.OLE_COLOR")]
        public uint bottomcolor;
        /// <summary>
        /// The bytes are grouped by kind, all four styles and then all four widths, and that
        /// grouping must be kept to match the native order.
        /// </summary>
        public byte leftstyle;
        public byte topstyle;
        public byte rightstyle;
        public byte bottomstyle;
        public byte leftwidth;
        public byte topwidth;
        public byte rightwidth;
        public byte bottomwidth;
    }

    /// <summary>
    /// IPROPOINT and IPROSIZE are each two ints, 8 bytes in total, and differ only in their field
    /// names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("2C99E708-DFDF-4587-A739-6D260D0C0987")]
    public struct IPROPOINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// This 16-byte struct is passed by reference to the IImageFile area methods, so any change to
    /// its layout changes every one of those calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("75CC67FD-84B7-480E-9C73-D8A353A3DA60")]
    public struct IPRORECT
    {
        public int top;
        public int left;
        public int Width;
        public int Height;
    }

    /// <summary>
    /// This 20-byte struct shares its five leading fields, in the same order, with IPROCHARACTER,
    /// so those offsets match between the two.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("E95523BC-8920-47EE-BFE3-4639D2932E7E")]
    public struct IPROSIMPLE_CHARACTER
    {
        public int left;
        public int top;
        public int Width;
        public int Height;
        public int Code;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("9794BE1B-CDAF-4796-9927-1747C72DC802")]
    public struct IPROSIZE
    {
        public int cx;
        public int cy;
    }
}
