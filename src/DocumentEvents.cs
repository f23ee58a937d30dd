using System;
using System.IO;
using System.Linq;

namespace RendaVan
{
#pragma warning disable 0169

    /// <summary>
    /// Event that reports the processing progress of a document.
    /// </summary>
    /// <param name="Document">Reference to the document the event occured for.</param>
    /// <param name="EventID">Distinct number indicating the source of the event.</param>
    /// <param name="StepCount">Number of workflow steps.</param>
    /// <param name="StepIndex">Index of the current workflow step.</param>
    /// <param name="StepType">Type of the current workflow step.</param>
    /// <param name="StepID">Identifier of the current workflow step.</param>
    /// <param name="StepProgress">Progress of the current workflow step.</param>
    /// <param name="Continue">Value indicating whether processing is to continue.</param>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DDocumentEvents_ProgressExEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Document Document, [System.Runtime.InteropServices.In] int EventID, [System.Runtime.InteropServices.In] int StepCount, [System.Runtime.InteropServices.In] int 
                                                                StepIndex, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.WFSTEP_TYPE")] RendaVan.WFSTEP_TYPE StepType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StepID, [System.Runtime.InteropServices.In] int 
                                                                StepProgress, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool Continue);

    /// <summary>
    /// Event that occurs in case of a workflow execution error.
    /// </summary>
    /// <param name="Document">Reference to the document the event occured for.</param>
    /// <param name="EventID">Distinct number indicating the source of the event.</param>
    /// <param name="Severity">Severity of the current error.</param>
    /// <param name="Step">Name of the workflow step that triggered the error.</param>
    /// <param name="Object">Object the error refers to.</param>
    /// <param name="Description">Description of the error.</param>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DDocumentEvents_WorkflowErrorEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Document Document, [System.Runtime.InteropServices.In]int EventID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.WFSEVERITY")] RendaVan.WFSEVERITY Severity, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Step, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Object, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

    /// <summary>
    /// Interface providing all engine-wide events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B88A6B98-10B1-4543-B1FE-13A47302B345")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.ComImport]
    public interface DEngineEvents
    {
        /// <summary>
        /// This event is triggered when the state of a module changes.
        /// </summary>
        /// <param name="Path">The path of the module.</param>
        /// <param name="Module">The name of the module.</param>
        /// <param name="Status">The new state of the module.</param>
        [System.Runtime.InteropServices.DispId(1)]
        void ModuleStateChange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Module, [System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.MODULESTATUS")] RendaVan.MODULESTATUS Status);

        /// <summary>
        /// This event is triggered when help is needed.
        /// </summary>
        /// <param name="HELPCALLER">Calling component.</param>
        /// <param name="HandleCaller">Handle of the window of the calling component.</param>
        /// <param name="HELPTYPE">Specifies how <code>HelpItem</code> should be interpreted.</param>
        /// <param name="HelpItem">Context identifier.</param>
        [System.Runtime.InteropServices.DispId(2)]
        void Help(RendaVan.HELPCALLER HELPCALLER, [System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.LONG_PTR")] int HandleCaller, RendaVan.HELPTYPE HELPTYPE, int HelpItem);
    }

    /// <summary>
    /// Event that occurs when help is needed. Its parameters mirror DEngineEvents.Help (DispId 2)
    /// in order and type, because the event is forwarded from that dispatch member. Changing one
    /// signature without the other breaks the binding. HandleCaller is the window handle of the
    /// calling component, and HELPTYPE says how HelpItem is to be read.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DEngineEvents_HelpEventHandler(RendaVan.HELPCALLER HELPCALLER, [System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.LONG_PTR")] int HandleCaller, RendaVan.HELPTYPE HELPTYPE, int HelpItem);

    /// <summary>
    /// Event that occurs when the state of a module changes.
    /// </summary>
    /// <param name="Path">The path of the module.</param>
    /// <param name="Module">The name of the module.</param>
    /// <param name="Status">The new state of the module.</param>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DEngineEvents_ModuleStateChangeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Module, [System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.MODULESTATUS")] RendaVan.MODULESTATUS Status);
    /// <summary>
    /// Type describing different working directory categories.
    /// </summary>
    public enum DIALOG_FOLDER
    {
        /// <summary><para>Specifies the folder for initially opening document dialogs.</para></summary>
        DIALOG_FOLDER_DOCOPEN = 0,
        /// <summary><para>Specifies the folder for initially saving document dialogs.</para></summary>
        DIALOG_FOLDER_DOCSAVE = 1,
        /// <summary><para>Specifies the folder for initially loading image dialogs.</para></summary>
        DIALOG_FOLDER_LOADIMG = 2,
        /// <summary><para>Specifies the folder for initially loading conversion dialogs.</para></summary>
        DIALOG_FOLDER_CONVERT = 3,
        /// <summary><para>Specifies the folder for initially loading preprocess dialogs.</para></summary>
        DIALOG_FOLDER_PREPROC = 4,
        /// <summary><para>Specifies the folder for initially loading zone template dialogs.</para></summary>
        DIALOG_FOLDER_ZONETMP = 5,
        /// <summary><para>Specifies the folder for initially loading user dictionary dialogs.</para></summary>
        DIALOG_FOLDER_USERDIC = 6,
        /// <summary><para>Specifies the folder for initially loading training data dialogs.</para></summary>
        DIALOG_FOLDER_TRNDATA = 7,
        /// <summary><para>Specifies the folder for initially loading workflow dialogs.</para></summary>
        DIALOG_FOLDER_WORKFLW = 8,
    }

    /// <summary>
    /// Events raised by a scanner.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("206DFDBC-097A-4D5D-8CE1-3229FF8686CC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport]
    public interface DScannerEvents
    {
        /// <summary>
        /// This event is triggered upon asynchronous scanner interface establishment.
        /// </summary>
        /// <param name="Scanner">The scanner interface the event occured for.</param>
        /// <param name="EventID">Distinct number indicating the source of the event.</param>
        /// <param name="ErrorCode">Error code indicating whether creation succeeded.</param>
        [System.Runtime.InteropServices.DispId(1)]
        void ScanInitFinished([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In] int EventID, [System.Runtime.InteropServices.In] int ErrorCode);

        /// <summary>
        /// This event is triggered upon termination of asynchronous image scanning.
        /// </summary>
        /// <param name="Scanner">The scanner interface the event occured for.</param>
        /// <param name="EventID">Distinct number indicating the source of the event.</param>
        /// <param name="ErrorCode">Error code indicating whether scanning succeeded.</param>
        [System.Runtime.InteropServices.DispId(2)]
        void ScanFinished([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In] int EventID, [System.Runtime.InteropServices.In] int ErrorCode);

        /// <summary>
        /// This event is triggered to query whether scanning is to continue.
        /// </summary>
        /// <param name="Scanner">The interface reference the event occured for.</param>
        /// <param name="EventID">Distinct number indicating the source of the event.</param>
        /// <param name="Continue">Value indicating whether the scan procedure is to continue.</param>
        [System.Runtime.InteropServices.DispId(3)]
        void ScanContinue([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In] int EventID, ref bool Continue);

        /// <summary>
        /// This event is triggered when the scan driver scans a new portion of the currently scanned
        /// page.
        /// </summary>
        /// <param name="Scanner">The interface reference the event occured for.</param>
        /// <param name="EventID">Distinct number indicating the source of the event.</param>
        /// <param name="Percent">Value indicating the scanned percentage of the page.</param>
        /// <param name="Continue">Value indicating whether the scan procedure is to continue.</param>
        [System.Runtime.InteropServices.DispId(4)]
        void ScanProgress([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In] int EventID, [System.Runtime.InteropServices.In] int Percent, ref bool Continue);
    }

    /// <summary>
    /// Event that asks whether scanning is to continue. It mirrors DEngineEvents-style dispatch
    /// member DScannerEvents.ScanContinue (DispId 3). Continue is an out parameter, so C# requires
    /// every handler to assign it on every path before returning. The value assigned is what the
    /// scanner receives as its answer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DScannerEvents_ScanContinueEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In]int EventID, out bool Continue);

    /// <summary>
    /// Event that occurs when asynchronous image scanning terminates. It mirrors
    /// DScannerEvents.ScanFinished (DispId 2). ErrorCode tells whether scanning succeeded, so a
    /// handler should check it before using any scanned page. EventID identifies which request the
    /// notification belongs to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DScannerEvents_ScanFinishedEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In]int EventID, [System.Runtime.InteropServices.In]int ErrorCode);

    /// <summary>
    /// Event that occurs when asynchronous establishment of the scanner interface finishes. It
    /// mirrors DScannerEvents.ScanInitFinished (DispId 1). Until this arrives with an ErrorCode
    /// indicating success, the Scanner passed here should not be treated as ready for ScanImage.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DScannerEvents_ScanInitFinishedEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In]int EventID, [System.Runtime.InteropServices.In]int ErrorCode);

    /// <summary>
    /// Event that reports scanning progress of the current page. It mirrors
    /// DScannerEvents.ScanProgress (DispId 4). Percent refers to the page being scanned, not the
    /// whole batch, so it restarts for each page. Continue is an out parameter and must be assigned
    /// by every handler, because its value decides whether the scan procedure goes on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DScannerEvents_ScanProgressEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner Scanner, [System.Runtime.InteropServices.In]int EventID, [System.Runtime.InteropServices.In]int Percent, out bool Continue);

    /// <summary>
    /// Class encapsulating document-specific capabilities.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RendaVan.DDocumentEvents\0RendaVan.IDocumentEvents\0\0")]
    [System.Reflection.DefaultMemberAttribute("Engine")]
    [System.Runtime.InteropServices.GuidAttribute("3E8FBE55-4BD8-4806-A023-E255F937AC16")]
    public partial class DocumentClass : IDocument, Document, DDocumentEvents_Event, IDocumentEvents_Event
    {
        /// <summary>
        /// Opens a document.
        /// </summary>
        /// <param name="DocName">[in] Name of the document.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern void Open([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DocName);

        /// <summary>
        /// Closes a document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern void Close();

        /// <summary>
        /// Saves a document.
        /// </summary>
        /// <param name="DocName">[in] [Optional] Name of the document.</param>
        [System.Runtime.InteropServices.DispId(55)]
        public virtual extern void Save([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DocName);

        /// <summary>
        /// Sets the document options to the default values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern void SetDefaults();

        /// <summary>
        /// Loads the document options.
        /// </summary>
        /// <param name="SettingFile">[in] Path name of the settings file.</param>
        [System.Runtime.InteropServices.DispId(57)]
        public virtual extern void LoadSettings([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SettingFile);

        /// <summary>
        /// Saves the document options.
        /// </summary>
        /// <param name="SettingFile">[in] Path name of the settings file.</param>
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern void SaveSettings([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SettingFile);

        /// <summary>
        /// Sets the document to the unmodified state without saving edits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public virtual extern void ClearModified();

        /// <summary>
        /// Opens an image file into the document.
        /// </summary>
        /// <param name="FileName">[in] Name of the image file.</param>
        /// <param name="InsertPos">[in] Zero-based position in the document at which the file is to
        /// be inserted.</param>
        /// <param name="ImageIndex">[in] Zero-based position of the image in a multiframe file.</param>
        /// <returns>Interface of the newly created image.</returns>
        [System.Runtime.InteropServices.DispId(60)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RendaVan.Page LoadImage([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "", [System.Runtime.InteropServices.In] int InsertPos = -1, [System.Runtime.InteropServices.In] int ImageIndex = -1);

        /// <summary>
        /// Scans an image, inserts it into the document and returns an interface reference.
        /// </summary>
        /// <param name="UsedScanner">[in] The scanner to be used.</param>
        /// <param name="InsertPos">[in] Zero-based position in the document at which the image is to
        /// be inserted.</param>
        /// <returns>An interface reference to the newly created image.</returns>
        [System.Runtime.InteropServices.DispId(61)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RendaVan.Page ScanImage([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Scanner UsedScanner, [System.Runtime.InteropServices.In] int InsertPos = -1);

        /// <summary>
        /// Inserts a bitmap into the document and returns an interface reference.
        /// </summary>
        /// <param name="Bitmap">[in] The bitmap to insert.</param>
        /// <param name="InsertPos">[in] Zero-based position in the document at which the image is to
        /// be inserted.</param>
        /// <returns>Interface of the newly created image.</returns>
        [System.Runtime.InteropServices.DispId(62)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RendaVan.Page LoadBitmap([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.MemoryBitmap Bitmap, [System.Runtime.InteropServices.In] int InsertPos = -1);

        /// <summary>
        /// Exports all image pages or a part of them to the specified output.
        /// </summary>
        /// <param name="FileName">[in] Name of the output.</param>
        /// <param name="Format">[in] Image file format of the output.</param>
        /// <param name="MultiPage">[in] [Optional] Whether to write a single file containing all pages
        /// or separate files for the individual pages.</param>
        /// <param name="Range">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        /// <param name="NumberingBase">[in] [Optional] Numbering system base.</param>
        /// <param name="NumberingDigits">[in] [Optional] Number of digits of the number.</param>
        /// <param name="ImageIndex">[in] [Optional] Zero-based index into the document's images.</param>
        [System.Runtime.InteropServices.DispId(63)]
        public virtual extern void SaveImages([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] RendaVan.tagIMF_FORMAT Format, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object MultiPage, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Range, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NumberingBase, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NumberingDigits, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ImageIndex);

        /// <summary>
        /// Preprocesses the images.
        /// </summary>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(64)]
        public virtual extern void ImagePreprocess([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Sets the current preprocessing template.
        /// </summary>
        /// <param name="Name">[in] Name of the setting file.</param>
        /// <param name="Embedded">[in] Whether to store setting file data internally in the document file.</param>
        [System.Runtime.InteropServices.DispId(65)]
        public virtual extern void SetPreprocessTemplate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded);

        /// <summary>
        /// Returns name and storage type of the current preprocessing template.
        /// </summary>
        /// <param name="Name">[out] Path and name of the currently used preprocessing template.</param>
        /// <param name="Embedded">[out] Whether the template is used as embedded data or refers to an
        /// external file.</param>
        [System.Runtime.InteropServices.DispId(66)]
        public virtual extern void GetPreprocessTemplate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name, out bool Embedded);

        /// <summary>
        /// Applies a preprocessing template to the specified pages.
        /// </summary>
        /// <param name="Name">[in] Name of the setting file.</param>
        /// <param name="Embedded">[in] Whether to store setting file data internally in the document file.</param>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(67)]
        public virtual extern void ApplyPreprocessTemplate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Locates zones.
        /// </summary>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(68)]
        public virtual extern void LocateZones([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Imports a data object from a file into the dictionary.
        /// </summary>
        /// <param name="Type">[in] Type of the object.</param>
        /// <param name="Name">[in] Name of the object.</param>
        /// <param name="FileName">[in] Path and name of the file.</param>
        [System.Runtime.InteropServices.DispId(69)]
        public virtual extern void CDImport([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Exports a data object from the dictionary into a file.
        /// </summary>
        /// <param name="Type">[in] Type of the object.</param>
        /// <param name="Name">[in] Name of the object.</param>
        /// <param name="FileName">[in] Path and name of the file.</param>
        [System.Runtime.InteropServices.DispId(70)]
        public virtual extern void CDExport([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Removes a data object from the dictionary.
        /// </summary>
        /// <param name="Type">[in] Type of the object.</param>
        /// <param name="Name">[in] Name of the object.</param>
        [System.Runtime.InteropServices.DispId(71)]
        public virtual extern void CDRemove([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Retrieves the number of dictionary objects.
        /// </summary>
        /// <param name="Type">[in] Type of the dictionaries to be enumerated.</param>
        /// <returns>Number of dictionaries.</returns>
        [System.Runtime.InteropServices.DispId(72)]
        public virtual extern int CDCount([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type);

        /// <summary>
        /// Retrieves the name of the specified dictionary.
        /// </summary>
        /// <param name="Type">[in] Type of the dictionary.</param>
        /// <param name="Index">[in] Zero-based index into the dictionary array.</param>
        /// <returns>Name of the selected dictionary.</returns>
        [System.Runtime.InteropServices.DispId(73)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CDName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Sets the content of the specified data object.
        /// </summary>
        /// <param name="Type">[in] Type of the dictionary object.</param>
        /// <param name="Name">[in] Name of the object.</param>
        /// <param name="Data">[in] The data.</param>
        [System.Runtime.InteropServices.DispId(74)]
        public virtual extern void CDSetData([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data);

        /// <summary>
        /// Retrieves the content of the specified data object.
        /// </summary>
        /// <param name="Type">[in] Type of the dictionary object.</param>
        /// <param name="Name">[in] Name of the object.</param>
        /// <returns>The data.</returns>
        [System.Runtime.InteropServices.DispId(75)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CDGetData([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("RendaVan.CD_TYPE")] RendaVan.CD_TYPE Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Applies a zone template to the specified pages.
        /// </summary>
        /// <param name="Name">[in] The name of the zone template.</param>
        /// <param name="Embedded">[in] Whether the zone template is stored in the document.</param>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(76)]
        public virtual extern void ApplyZoneTemplate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Applies a form template to the specified pages.
        /// </summary>
        /// <param name="Name">[in] The name of the form template.</param>
        /// <param name="Embedded">[in] Whether the form template is stored in the document.</param>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(77)]
        public virtual extern void ApplyFormTemplate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Sets the currently used training data file name and storage type.
        /// </summary>
        /// <param name="Name">[in] Name of the file.</param>
        /// <param name="Embedded">[in] Whether to store training data internally in the document.</param>
        [System.Runtime.InteropServices.DispId(78)]
        public virtual extern void SetTrainingData([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded);

        /// <summary>
        /// Returns the name and storage type of the current training data.
        /// </summary>
        /// <param name="Name">[out] Currently used training data file name.</param>
        /// <param name="Embedded">[out] Whether the training data is internally stored within the document
        /// instead of being loaded from an external file.</param>
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern void GetTrainingData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name, out bool Embedded);

        /// <summary>
        /// Returns the name and storage type of the current user dictionary.
        /// </summary>
        /// <param name="Name">[out] Name of the user dictionary.</param>
        /// <param name="Embedded">[out] Whether the user dictionary is internally stored within the document
        /// instead of being loaded from an external file.</param>
        /// <param name="SectionName">[out] [Optional] Name of the user dictionary section.</param>
        [System.Runtime.InteropServices.DispId(80)]
        public virtual extern void GetUserDictionary([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name, out bool Embedded, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object SectionName);

        /// <summary>
        /// Sets the name and storage type of the current user dictionary.
        /// </summary>
        /// <param name="Name">[in] Name of the user dictionary.</param>
        /// <param name="Embedded">[in] Whether to store the user dictionary in the document.</param>
        /// <param name="SectionName">[in] [Optional] Name of the user dictionary section.</param>
        [System.Runtime.InteropServices.DispId(81)]
        public virtual extern void SetUserDictionary([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Embedded, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SectionName);

        /// <summary>
        /// Recognizes zones.
        /// </summary>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(82)]
        public virtual extern void Recognize([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Converts recognition results with the specified converter.
        /// </summary>
        /// <param name="FileName">[in] [Optional] Name of the conversion output.</param>
        /// <param name="Converter">[in] [Optional] Converter to be used.</param>
        /// <param name="Pages">[in] [Optional] Page numbers and/or ranges separated with colons and commas.</param>
        [System.Runtime.InteropServices.DispId(83)]
        public virtual extern void ConvertResults([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue("")][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Converter Converter, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Pages);

        /// <summary>
        /// Executes a predefined workflow.
        /// </summary>
        /// <param name="FileName">Name of the workflow definition.</param>
        [System.Runtime.InteropServices.DispId(84)]
        public virtual extern void ExecuteWorkflow([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Sets the values the dropout color is composed of.
        /// </summary>
        /// <param name="Red">[in] Red color weight.</param>
        /// <param name="Green">[in] Green color weight.</param>
        /// <param name="Blue">[in] Blue color weight.</param>
        [System.Runtime.InteropServices.DispId(85)]
        public virtual extern void SetDropoutColorWeights([System.Runtime.InteropServices.In] int Red, [System.Runtime.InteropServices.In] int Green, [System.Runtime.InteropServices.In] int Blue);

        /// <summary>
        /// Returns the values the dropout color is composed of.
        /// </summary>
        /// <param name="Red">[out] Red color weight.</param>
        /// <param name="Green">[out] Green color weight.</param>
        /// <param name="Blue">[out] Blue color weight.</param>
        [System.Runtime.InteropServices.DispId(86)]
        public virtual extern void GetDropoutColorWeights(out int Red, out int Green, out int Blue);

        /// <summary>
        /// Sets descriptional information of the thumbnail image.
        /// </summary>
        /// <param name="Info">[in] Thumbnail image descriptional data.</param>
        /// <param name="Color">[in] Transparent color of the thumbnail.</param>
        [System.Runtime.InteropServices.DispId(87)]
        public virtual extern void SetThumbnailImgInfo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.ImageInfo Info, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);

        /// <summary>
        /// Returns descriptional information of the thumbnail image.
        /// </summary>
        /// <param name="Info">[out] Thumbnail image descriptional data.</param>
        /// <param name="Color">[out] Transparent color of the thumbnail.</param>
        [System.Runtime.InteropServices.DispId(88)]
        public virtual extern void GetThumbnailImgInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out RendaVan.ImageInfo Info, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] out uint Color);

        /// <summary>
        /// Processes the images.
        /// </summary>
        /// <param name="Images">[in] [Optional] Image page numbers and/or ranges separated with colons and
        /// commas.</param>
        /// <param name="OutputFileName">[in] [Optional] Name of the output.</param>
        /// <param name="Converter">[in] [Optional] Converter to be used.</param>
        [System.Runtime.InteropServices.DispId(89)]
        public virtual extern void ProcessPages([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Images, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName = "", [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RendaVan.Converter Converter = null);

        public virtual extern void add_Progress(DDocumentEvents_ProgressEventHandler handler);
        public virtual extern void remove_Progress(DDocumentEvents_ProgressEventHandler handler);
        public virtual extern void add_ProgressEx(DDocumentEvents_ProgressExEventHandler handler);
        public virtual extern void remove_ProgressEx(DDocumentEvents_ProgressExEventHandler handler);
        public virtual extern void add_CanContinue(DDocumentEvents_CanContinueEventHandler handler);
        public virtual extern void remove_CanContinue(DDocumentEvents_CanContinueEventHandler handler);
        public virtual extern void add_Check(DDocumentEvents_CheckEventHandler handler);
        public virtual extern void remove_Check(DDocumentEvents_CheckEventHandler handler);
        public virtual extern void add_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler);
        public virtual extern void remove_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler);
        public virtual extern void add_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler);
        public virtual extern void remove_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler);
        public virtual extern void add_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler);
        public virtual extern void remove_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler);
        public virtual extern void add_Progress(IDocumentEvents_ProgressEventHandler handler);
        public virtual extern void remove_Progress(IDocumentEvents_ProgressEventHandler handler);
        public virtual extern void add_ProgressEx(IDocumentEvents_ProgressExEventHandler handler);
        public virtual extern void remove_ProgressEx(IDocumentEvents_ProgressExEventHandler handler);
        public virtual extern void add_CanContinue(IDocumentEvents_CanContinueEventHandler handler);
        public virtual extern void remove_CanContinue(IDocumentEvents_CanContinueEventHandler handler);
        public virtual extern void add_Check(IDocumentEvents_CheckEventHandler handler);
        public virtual extern void remove_Check(IDocumentEvents_CheckEventHandler handler);
        public virtual extern void add_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler);
        public virtual extern void remove_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler);
        public virtual extern void add_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler);
        public virtual extern void remove_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler);
        public virtual extern void add_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler);
        public virtual extern void remove_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler);
    }
}
