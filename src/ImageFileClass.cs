/*
 * Binds a creatable COM class for a multi-page image file. Its members read per-page information
 * and palettes, save all or part of the file, move pages to and from memory bitmaps and other
 * image files, and apply page-level edits such as rotation, geometric transforms, deskewing,
 * despeckling, clearing and line removal. Most methods take a page number, but its default is 0 on
 * some members and -1 on others, so leaving it out does not send the same value everywhere.
 */
namespace RendaVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch IDs run from 5 to 7 for the properties and from 50 to 0x4b for the methods. The
    /// decimal 60 and 70 below are 0x3c and 0x46 in that same sequence, and every value must match
    /// the component's type library.
    /// </summary>
    [ComImport, Guid("0F267760-4D23-467F-AAC8-37EA5A22F460"), ClassInterface(ClassInterfaceType.None)]
    public class ImageFileClass : IImageFile, ImageFile
    {
        /// <summary>
        /// Info, Paletted and Palette are parameterised properties keyed by page; the Optional
        /// attribute with default 0 lets callers leave out the page.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ImageInfo get_Info([In, Optional, DefaultParameterValue(0)] int Page);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Paletted([Optional, In, DefaultParameterValue(0)] int Page);
        /// <summary>
        /// The getter and setter share DispId 7 and so form one Palette property. The setter takes
        /// the page first and the value last, as a COM property put requires, and the palette
        /// travels as a VARIANT.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Palette([In, Optional, DefaultParameterValue(0)] int Page);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Palette([In, Optional, DefaultParameterValue(0)] int Page, [MarshalAs(UnmanagedType.Struct), In] object Palette);
        /// <summary>
        /// SaveAs and SaveArea send the file name as a BSTR; SaveArea has no default page, so
        /// callers must name one.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] int Page=-1);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveArea([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] int Page, [In] ref IPRORECT Rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MemoryBitmap CreateMemoryBitmap([In] int Page=0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MemoryBitmap CreateMemoryBitmapArea([In] int Page, [In] ref IPRORECT Rect);
        /// <summary>
        /// The three page-building methods default the destination format to FF_SIZE. CreatePage
        /// and CreatePageFromBitmap default Page to -1, while UpdatePageFromBitmap defaults it to
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern void CreatePage([In, MarshalAs(UnmanagedType.Interface)] ImageInfo Info, [In] int Page=-1, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreatePageFromBitmap([In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap, [In] int Page=-1, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        public virtual extern void UpdatePageFromBitmap([In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap, [In] int Page=0, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        /// <summary>
        /// AppendPage and InsertPage copy from another ImageFile passed as a COM interface pointer;
        /// UpdatePage requires SrcPage explicitly, where those two default it to -1.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AppendPage([In, MarshalAs(UnmanagedType.Interface)] ImageFile SrcImage, [In] int SrcPage=-1, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertPage([In] int Page, [MarshalAs(UnmanagedType.Interface), In] ImageFile SrcImage, [In] int SrcPage=-1, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        public virtual extern void UpdatePage([In] int Page, [MarshalAs(UnmanagedType.Interface), In] ImageFile SrcImage, [In] int SrcPage, [In] tagIMF_FORMAT DstFormat=tagIMF_FORMAT.FF_SIZE);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePage([In] int Page);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Pack();
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsBlank([In] int Page=0);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear([In] ref IPRORECT Rect, [In] int Page=-1);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invert([In] ref IPRORECT Rect, [In] int Page=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern void Rotate([In] tagIMG_ROTATE Rotation, [In] int Page=-1);
        /// <summary>
        /// Transform, TransformPalette and the two methods after them take the target size by
        /// reference. TransformByPoints receives its point sets as VARIANTs, so the managed side
        /// does not check their layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern void Transform([In] int BitsPerPixel, [In] ref IPROSIZE Size, [In] int Page=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        public virtual extern void TransformPalette([In] ref IPROSIZE Size, [In] int Page=-1);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformByPoints([In, MarshalAs(UnmanagedType.Struct)] object Original, [MarshalAs(UnmanagedType.Struct), In] object Transformed, [In] ref IPROSIZE Size, [In] int Page=0);
        /// <summary>
        /// TransformByMatrix takes eight coefficients, M00 to M21, with no M22 argument; its Page
        /// defaults to 0, unlike Transform's -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
        public virtual extern void TransformByMatrix([In] double M00, [In] double M01, [In] double M02, [In] double M10, [In] double M11, [In] double M12, [In] double M20, [In] double M21, [In] ref IPROSIZE Size, [In] int Page=0);
        /// <summary>
        /// Uses the same defaults as the single-image Convert2BW, with Page -1 appended last so
        /// callers can leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern void Convert2BW([In] tagIMG_CONVERSION Conversion, [In] int Brightness=50, [In] int Threshold=0x7f, [In] tagIMG_RESENH ResolEnh=tagIMG_RESENH.RE_NO, [In] int Page=-1);
        /// <summary>
        /// DetectSkew and Deskew default Page to 0, while Deskew3D defaults it to -1.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern tagIMG_ROTATE DetectSkew(out int Slope, [In] int Page=0);
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deskew([In] int Slope, [In] int Page=0);
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deskew3D([In] int Page=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        public virtual extern void Despeckle([In] int Page=0);
        /// <summary>
        /// Returns a RemovedLines interface pointer that the component builds for the given
        /// rectangle and page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RemovedLines RemoveLines([In] ref IPRORECT Rect, [In] int Page=0);
    }
}
