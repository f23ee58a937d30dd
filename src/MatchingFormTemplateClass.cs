/*
 * Exposes a COM class by its GUID; its one method has no managed body, so the runtime forwards
 * each call to the COM object.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RendaVan
{
    [GuidAttribute("60D64AD7-2159-4EC6-B557-158D341889E0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class MatchingFormTemplateClass : IMatchingFormTemplate, MatchingFormTemplate
    {
        /// <summary>
        /// The Page argument crosses to COM as an interface pointer.
        /// </summary>
        [DispIdAttribute(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In, MarshalAs(UnmanagedType.Interface)] Page Page);
    }
}
