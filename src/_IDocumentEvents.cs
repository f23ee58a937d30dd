/*
 * Defines one delegate for each IDocumentEvents method, with the same parameters and marshaling
 * attributes as its namesake, so a handler of that type takes the same arguments. All are marked
 * ComVisible(false), which keeps them out of any type library exported from this assembly.
 */
namespace RendaVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IDocumentEvents_AfterPageChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int OldPage, [In] int NewPage);

    [ComVisible(false)]
    public delegate void IDocumentEvents_BeforePageChangeEventHandler([MarshalAs(UnmanagedType.Interface), In] Document Document, [In] int EventID, [In] int OldPage, [In] int NewPage);

    /// <summary>
    /// The ref pContinue keeps the in-and-out shape of the interface method. A change to either
    /// signature has to be made to both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_CanContinueEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In, Out] ref bool pContinue);

    /// <summary>
    /// The ref tagCHECKWORDRETURNCODE lets a handler assign the opinion just as the interface
    /// method can.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_CheckEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int Page, [In] int Zone, [In, MarshalAs(UnmanagedType.BStr)] string Word, [In, Out] ref tagCHECKWORDRETURNCODE pOpinion);

    [ComVisible(false)]
    public delegate void IDocumentEvents_ProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int Percent, [In, Out] ref bool Continue);

    /// <summary>
    /// The parameter order must match ProgressEx exactly, including the WFSTEP_TYPE alias and the
    /// final ref pContinue.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_ProgressExEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In] int StepCount, [In] int StepIndex, [ComAliasName("RendaVan.WFSTEP_TYPE"), In] WFSTEP_TYPE StepType, [In, MarshalAs(UnmanagedType.BStr)] string StepID, [In] int StepPercent, [In, Out] ref bool pContinue);

    [ComVisible(false)]
    public delegate void IDocumentEvents_WorkflowErrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Document, [In] int EventID, [In, ComAliasName("RendaVan.WFSEVERITY")] WFSEVERITY Severity, [In, MarshalAs(UnmanagedType.BStr)] string Step, [In, MarshalAs(UnmanagedType.BStr)] string Object, [In, MarshalAs(UnmanagedType.BStr)] string Description);
}
