/*
 * Binds a creatable COM memory bitmap that hands out its pixel data, image information and
 * palette, and accepts them back.
 */
namespace RendaVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("53582698-7E7A-4890-9986-E6A5E07DC6BD"), ClassInterface(ClassInterfaceType.None)]
    public class MemoryBitmapClass : IMemoryBitmap, MemoryBitmap
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void GetBitmap([MarshalAs(UnmanagedType.Struct)] out object Bitmap, [MarshalAs(UnmanagedType.Interface)] out ImageInfo ImgInfo, [MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] out object Palette);
        /// <summary>
        /// The palette is optional; a C# caller that omits it passes Type.Missing, which COM
        /// interop sends as a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void PutBitmap([In, MarshalAs(UnmanagedType.Interface)] ImageInfo ImgInfo, [MarshalAs(UnmanagedType.Struct), In] object Bitmap, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Palette);
    }
}
