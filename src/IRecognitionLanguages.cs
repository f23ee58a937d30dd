/*
 * Declares a COM collection interface over recognition languages that managed code can walk with
 * foreach and switch all on or all off in one call. Enumeration uses the standard DispId -4, and
 * the custom marshaler turns the COM enumerator into a managed IEnumerator.
 */
namespace RendaVan
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("2461D25A-AEB8-4ABE-998F-4189C4D1E5EF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IRecognitionLanguages : IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void DisableAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void EnableAll();
    }
}
