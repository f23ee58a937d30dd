/*
 * Exposes a COM collection class by its GUID; the runtime forwards its extern methods to the COM
 * object, so callers can walk it with foreach or fetch one entry by ID.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RendaVan
{
    [GuidAttribute("89CD165B-4641-4263-8F18-2CAC95DC529C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class MatchingFormTemplatesClass : IMatchingFormTemplates, MatchingFormTemplates, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot; the custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, and the flags hide the member from object
        /// browsers.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The result comes back as a COM interface, which the runtime wraps for managed callers.
        /// </summary>
        [DispIdAttribute(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MatchingFormTemplate ItemByUniqueID([In, ComAliasName("RendaVan.LONG_PTR")] int ID);
    }
}
