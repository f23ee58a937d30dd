/*
 * Binds a creatable COM collection of image files. Callers enumerate it, open files into it by
 * name, remove one entry or all of them, and create new files either from a memory bitmap or from
 * a page of an existing ImageFile.
 */
namespace RendaVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("12BD4BBC-13C4-433A-8D0F-07E47D862CE4"), ClassInterface(ClassInterfaceType.None)]
    public class ImageFilesClass : IImageFiles, ImageFiles, IEnumerable
    {
        /// <summary>
        /// DispId -4 together with the enumerator marshaler turns the component's IEnumVARIANT into
        /// an IEnumerator, so foreach over this class walks the collection's items.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ImageFile Add([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Item is marshalled as a VARIANT, so any managed object is accepted here, and how it is
        /// interpreted is left to the component.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ImageFile CreateImageFromBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In, MarshalAs(UnmanagedType.Interface)] MemoryBitmap Bitmap);
        /// <summary>
        /// Page is optional with a default of 0, so a caller that omits it sends page 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ImageFile CreateImageFromPage([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In, MarshalAs(UnmanagedType.Interface)] ImageFile Image, [Optional, In, DefaultParameterValue(0)] int Page);
    }
}
