/*
 * Declares managed views of native COM classes, enumerations, an IDispatch event interface and
 * matching event delegates so .NET code can drive the component. Classes marked ComImport have no
 * managed bodies: each extern method flagged InternalCall with the Runtime code type is forwarded
 * by the runtime to the underlying COM object, and the MarshalAs attributes decide how arguments
 * and results cross the boundary. Collection classes declare a DispId -4 GetEnumerator so foreach
 * can walk them. The enums supply the named integer values passed to the component.
 * DDocumentEvents describes callbacks a document raises, and the delegates mirror its signatures
 * for managed handlers.
 */
namespace RendaVan
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID binds this class to its registered COM class, so changing it breaks creation and
    /// casting. ClassInterfaceType.None means no class interface is produced, so callers reach the
    /// COM members through the listed interfaces.
    /// </summary>
    [GuidAttribute("1CFCF398-DDFE-4553-AE76-F8F1E35E1FA7")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class BarcodeTypesClass : IBarcodeTypes, BarcodeTypes, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard ID for a collection enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach iterate the
        /// collection. The restricted and hidden flags keep the member out of type-library
        /// browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Late-bound callers reach EnableAll and DisableAll by DispIds 4 and 5. Renumbering them
        /// would send dispatch calls to the wrong member.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableAll();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisableAll();
    }

    /// <summary>
    /// CD_TYPE starts at zero, so default(CD_TYPE) and an unset field both equal CD_USERDICT.
    /// </summary>
    public enum CD_TYPE
    {
        CD_USERDICT = 0x0,
        
        CD_TRAINING = 0x1,
        
        CD_TEMPLATE = 0x2,
        
        CD_FORMTEMPLATE = 0x3,
        
        CD_PPTEMPLATE = 0x4,
        
        CD_BINDATA = 0x5,
        
        CD_STRDATA = 0x6,
    }

    [GuidAttribute("1CF3050F-2C46-453B-8E5F-A1F4B374576D")]
    public enum CELLBORDERSTYLE
    {
        /// <summary>
        /// Values start at 1, so default(CELLBORDERSTYLE) is 0 and names no member. A field of this
        /// type left unset should be assigned before it is passed to the component.
        /// </summary>
        CB_AUTO = 0x1,
        
        CB_NONE = 0x2,
        
        CB_SINGLE = 0x3,
        
        CB_DOUBLE = 0x4,
    }

    [GuidAttribute("BCB76572-A5B3-464A-AAE8-29796FE0FD04")]
    public enum CELLMAPPING
    {
        /// <summary>
        /// As with CELLBORDERSTYLE, numbering starts at 1, so the zero default is not a named
        /// CELLMAPPING value.
        /// </summary>
        CM_PIXELS = 0x1,
        
        CM_GRIDS = 0x2,
    }

    [GuidAttribute("DA56E49E-73CC-4706-AD41-123A9EF43709")]
    public enum CONV_FILEOPTIONS
    {
        /// <summary>
        /// CONV_FILEOPTIONS_1FILE is 0, so it is what an unset CONV_FILEOPTIONS holds.
        /// </summary>
        CONV_FILEOPTIONS_1FILE = 0x0,
        
        CONV_FILEOPTIONS_1FILEPERPAGE = 0x1,
        
        CONV_FILEOPTIONS_BLANKPAGE = 0x2,
        
        CONV_FILEOPTIONS_1FILEPERIMAGE = 0x3,
    }

    [GuidAttribute("7ADA83B8-3528-4786-83E4-9570BBB54DCE")]
    public enum CONV_FORMATLEVEL
    {
        /// <summary>
        /// Values are not in declaration order: TP (3) is declared after FP (4). Comparisons and
        /// loops must therefore use the numeric values, not member position. Enum.GetValues returns
        /// them sorted by value as NF, RFP, TP, FP, SP.
        /// </summary>
        CONV_FORMATLEVEL_NF = 0x1,
        
        CONV_FORMATLEVEL_RFP = 0x2,
        
        CONV_FORMATLEVEL_FP = 0x4,
        
        CONV_FORMATLEVEL_TP = 0x3,
        
        CONV_FORMATLEVEL_SP = 0x5,
    }

    /// <summary>
    /// DefaultMember names "left", so reflection calls that give no member name resolve to that
    /// member.
    /// </summary>
    [GuidAttribute("93D1595B-DD75-41A5-B2E4-93FCD864F1A2")]
    [ComImport()]
    [DefaultMember("left")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CharacterClass : ICharacter, Character
    {
        
        /// <summary>
        /// GetGuesses and GetSuggestions return a VARIANT (UnmanagedType.Struct on an object
        /// result). The managed type is whatever the runtime maps that VARIANT to, so callers must
        /// test or cast the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(17)]
        public virtual extern object GetGuesses();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(18)]
        public virtual extern object GetSuggestions();
        
        /// <summary>
        /// GetSpaceInfo hands back two integers through out parameters rather than a return value;
        /// both are assigned by the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void GetSpaceInfo(out int Count, out int Type);
    }

    [GuidAttribute("D9FA1406-F9CE-48AD-B068-E167DD80B637")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CharactersClass : ICharacters, Characters, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// FCanCreate flags the class as creatable in the type library. Using new on a ComImport class
    /// activates the COM class by its GUID.
    /// </summary>
    [GuidAttribute("62931D97-3F48-4363-8CBB-C984DC33437D")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConverterClass : IConverter, Converter, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// SetDefaults, LoadSettings and SaveSettings act on the converter's settings. File names
        /// cross as In-only BSTRs, so nothing is written back into the string.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaults();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSettings([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveSettings([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        /// <summary>
        /// SpecialName marks get_Item as an accessor. Index travels as a VARIANT, so which index
        /// types are accepted is decided by the COM side. The result comes back as an interface
        /// pointer typed as ConverterProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ConverterProperty get_Item([MarshalAs(UnmanagedType.Struct), In()] object Index);
    }

    /// <summary>
    /// Only the enumerator is declared on this class itself; it uses the same DispId -4 pattern as
    /// the other collections.
    /// </summary>
    [GuidAttribute("9FD8AB31-0C01-4B02-A818-C0D99247B413")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConverterEnumValuesClass : IConverterEnumValues, ConverterEnumValues, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    [GuidAttribute("6B5301D6-6686-4CA6-8853-C7F87489B2A7")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConverterPropertyClass : IConverterProperty, ConverterProperty, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    [GuidAttribute("6AF5D9B5-BBA3-475D-9529-06A6BA8F430C")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConvertersClass : IConverters, Converters, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// These DispIds (3 to 5) differ from those of the same-named members on ConverterClass (4,
        /// 6, 7). Each class keeps its own numbering, so copying IDs between them would bind
        /// dispatch calls to the wrong member.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaults();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSettings([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveSettings([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        /// <summary>
        /// RemoveClonedConverter takes its item as a VARIANT. CloneConverter takes a source
        /// Converter interface plus a BSTR name and returns another Converter interface.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveClonedConverter([MarshalAs(UnmanagedType.Struct), In()] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        public virtual extern Converter CloneConverter([MarshalAs(UnmanagedType.Interface), In()] Converter Source, [MarshalAs(UnmanagedType.BStr), In()] string Name);
    }

    /// <summary>
    /// Because this is an IDispatch-only interface, the event source invokes a sink by DispIds 0 to
    /// 6, so any implementation must keep those IDs. DefaultMember points at Progress, which also
    /// holds DispId 0.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Progress")]
    [GuidAttribute("3918C895-DE36-4F81-8636-38EEE63E8864")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DDocumentEvents
    {
        
        /// <summary>
        /// Continue is passed in both directions, so a value the handler assigns is returned to the
        /// event source.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int Progress, [In(), Out()] ref bool Continue);
        
        /// <summary>
        /// Besides its own ref Continue, ProgressEx carries the step count, the current step index,
        /// a WFSTEP_TYPE, a BSTR step ID and that step's progress.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProgressEx([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int StepCount, [In()] int StepIndex, [In(), ComAliasName("RendaVan.WFSTEP_TYPE")] WFSTEP_TYPE StepType, [MarshalAs(UnmanagedType.BStr), In()] string StepID, [In()] int StepProgress, [In(), Out()] ref bool Continue);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CanContinue([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In(), Out()] ref bool Continue);
        
        /// <summary>
        /// Opinion is in/out: the handler receives a tagCHECKWORDRETURNCODE value and may replace
        /// it for the caller to read.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Check([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int Page, [In()] int Zone, [MarshalAs(UnmanagedType.BStr), In()] string Word, [In(), Out()] ref tagCHECKWORDRETURNCODE Opinion);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforePageChange([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int OldPage, [In()] int NewPage);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterPageChange([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int OldPage, [In()] int NewPage);
        
        /// <summary>
        /// WorkflowError passes a WFSEVERITY plus three BSTR strings and has no by-reference
        /// parameter, so nothing flows back to the source.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WorkflowError([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In(), ComAliasName("RendaVan.WFSEVERITY")] WFSEVERITY Severity, [MarshalAs(UnmanagedType.BStr), In()] string Step, [MarshalAs(UnmanagedType.BStr), In()] string Object, [MarshalAs(UnmanagedType.BStr), In()] string Description);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates from being exposed to COM. Each copies the parameter
    /// list and marshaling of the DDocumentEvents method it is named after, so the two must be kept
    /// in step.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDocumentEvents_AfterPageChangeEventHandler([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int OldPage, [In()] int NewPage);

    [ComVisible(false)]
    public delegate void DDocumentEvents_BeforePageChangeEventHandler([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int OldPage, [In()] int NewPage);

    /// <summary>
    /// Continue is by reference here too, so a handler's assignment reaches the invoker just as
    /// with the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDocumentEvents_CanContinueEventHandler([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In(), Out()] ref bool Continue);

    /// <summary>
    /// Opinion is passed by reference, matching the Check method of the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDocumentEvents_CheckEventHandler([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int Page, [In()] int Zone, [MarshalAs(UnmanagedType.BStr), In()] string Word, [In(), Out()] ref tagCHECKWORDRETURNCODE Opinion);

    /// <summary>
    /// The Progress handler can change Continue and the new value is seen by whoever invoked the
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDocumentEvents_ProgressEventHandler([MarshalAs(UnmanagedType.Interface), In()] Document Document, [In()] int EventID, [In()] int Progress, [In(), Out()] ref bool Continue);
}
