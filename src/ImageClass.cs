/*
 * Binds a creatable COM class whose members work on an image held by the component: checking its
 * format, copying an area to a memory bitmap, mapping a point between image indexes, and cleanup
 * steps such as skew detection and correction, despeckling, inversion, rotation and
 * black-and-white conversion.
 */
namespace RendaVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and no class interface, constructing this class asks COM to create the object
    /// by this GUID, and each extern method is carried out by the component through the interfaces
    /// listed.
    /// </summary>
    [ComImport, Guid("96898A21-5A9F-41F7-8987-5274425AEAD0"), ClassInterface(ClassInterfaceType.None)]
    public class ImageClass : IImage, Image
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern bool MatchFileFormat([In] tagIMF_FORMAT ImgFileFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MemoryBitmap GetToMemory([In] tagIMAGEINDEX Image, [In] ref IPRORECT Rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        public virtual extern IPROPOINT TransformCoordinates([In] tagIMAGEINDEX SrcImage, [In] ref IPROPOINT Point, [In] tagIMAGEINDEX DstImage);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsBlank();
        /// <summary>
        /// The slope comes back as an out argument alongside the returned rotation, so callers get
        /// both from one COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern tagIMG_ROTATE DetectSkew(out int Slope);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deskew([In] int Slope);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Despeckle();
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invert([In] ref IPRORECT Rect);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In] tagIMG_ROTATE Rotation);
        /// <summary>
        /// The defaults of Brightness 50, Threshold 0x7f (127) and RE_NO are compiled into callers
        /// that omit them; they are not read from the component.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Convert2BW([In] tagIMG_CONVERSION Conversion, [In] int Brightness=50, [In] int Threshold=0x7f, [In] tagIMG_RESENH ResolEnh=tagIMG_RESENH.RE_NO);
    }
}
