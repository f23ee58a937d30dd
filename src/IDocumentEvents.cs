/*
 * Declares a callback interface whose methods receive progress, continuation, word check, page
 * change and workflow error notifications. Each notification is tagged with the Document and an
 * EventID. Several callbacks take a value by reference, so whatever the implementer assigns is
 * written back to the caller after the method returns.
 */
namespace RendaVan
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based and has no DispIds, so calls reach it only through the
    /// vtable. The method order below must therefore match the native definition exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("Progress"), GuidAttribute("ACABB997-ECF3-4A28-8BF9-74C2A49C81A6")]
    public interface IDocumentEvents
    {
        /// <summary>
        /// Continue is passed in and out, and the value the implementer leaves in it is what the
        /// caller reads on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress([MarshalAs(UnmanagedType.Interface), In] Document Document, [In] int EventID, [In] int Percent, [In, Out] ref bool Continue);
        /// <summary>
        /// ProgressEx adds step count, step index, step type, step id and step percent; pContinue
        /// is in and out as in Progress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProgressEx([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int StepCount, [In] int StepIndex, [In, ComAliasName("RendaVan.WFSTEP_TYPE")] WFSTEP_TYPE StepType, [In, MarshalAs(UnmanagedType.BStr)] string StepID, [In] int StepPercent, [In, Out] ref bool pContinue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CanContinue([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In, Out] ref bool pContinue);
        /// <summary>
        /// pOpinion is also in and out, so the implementer can replace the value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Check([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int Page, [In] int Zone, [MarshalAs(UnmanagedType.BStr), In] string Word, [In, Out] ref tagCHECKWORDRETURNCODE pOpinion);
        /// <summary>
        /// BeforePageChange and AfterPageChange share one signature, carrying the old and new page
        /// numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforePageChange([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int OldPage, [In] int NewPage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterPageChange([MarshalAs(UnmanagedType.Interface), In] Document Document, [In] int EventID, [In] int OldPage, [In] int NewPage);
        /// <summary>
        /// Severity travels as the integer value of WFSEVERITY, and the three strings arrive as
        /// BSTRs converted to managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WorkflowError([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In, ComAliasName("RendaVan.WFSEVERITY")] WFSEVERITY Severity, [In, MarshalAs(UnmanagedType.BStr)] string Step, [In, MarshalAs(UnmanagedType.BStr)] string Object, [In, MarshalAs(UnmanagedType.BStr)] string Description);
    }
}
