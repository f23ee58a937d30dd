/*
 * Declares managed classes and an enumeration through which .NET code drives a COM component.
 * Every method is extern with InternalCall and has no managed body; the runtime routes each call
 * to the COM object through the interfaces the class lists. DocumentsClass is an enumerable
 * collection with Add and Remove. EngineClass carries setup, settings, licensing, a format query
 * and error lookup, and it raises COM events that managed handlers join through explicit add and
 * remove pairs. HELPCALLER supplies integer codes that cross the COM boundary unchanged.
 */
namespace RendaVan {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a Guid makes constructing this class create the COM object with that class
    /// id. ClassInterfaceType.None means no class interface is produced, so callers reach members
    /// only through IDocuments, Documents and IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("69F95A45-4CD4-4972-B6A9-EBCD5EA39499")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DocumentsClass : IDocuments, Documents, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator, and the restricted and
        /// hidden flags keep it out of normal member lists. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets a foreach loop walk the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The new document comes back as a COM interface pointer and is wrapped as a Document.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Document Add();
        
        /// <summary>
        /// Item is marshaled as a VARIANT, so its runtime type sets the variant type the COM side
        /// receives. For example, an int arrives as VT_I4 and a string as VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// ComSourceInterfaces lists two event source interfaces in one null-separated string. The
    /// runtime uses them to connect managed handlers to the object's connection points. FCanCreate
    /// marks the class as creatable by clients.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RendaVan.DEngineEvents\0RendaVan.IEngineEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A08E3851-90BD-4DCE-BEAF-25A3BEDC7857")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EngineClass : IEngine, Engine, DEngineEvents_Event, IEngineEvents_Event {
        
        /// <summary>
        /// All five parameters are optional, and C# fills in the defaults at the call site. Init()
        /// therefore sends three empty BSTRs and two zeros, and Init("X") changes only CompanyName.
        /// Changing a default here changes what existing callers send only after they are
        /// recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CompanyName = "", 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProductName = "", 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OEMLicenseFileName = "", 
                    [System.Runtime.InteropServices.InAttribute()] int OEMID = 0, 
                    [System.Runtime.InteropServices.InAttribute()] int OEMPW = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaults();
        
        /// <summary>
        /// The file name goes across as a BSTR; what is written to it is decided on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSettings(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadSettings(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The two integers are passed by value next to the BSTR file name, in the same order that
        /// Init takes them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLicenseFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                    [System.Runtime.InteropServices.InAttribute()] int OEMID, 
                    [System.Runtime.InteropServices.InAttribute()] int OEMPW);
        
        /// <summary>
        /// The argument is the tagIMF_FORMAT enum value, passed as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMultiPageFormat(
                    [System.Runtime.InteropServices.InAttribute()] RendaVan.tagIMF_FORMAT ImgFileFormat);
        
        /// <summary>
        /// The description comes back as a BSTR return value, and Name is filled through an out
        /// BSTR. Optional and DefaultParameterValue only mark the parameter in metadata. C# has no
        /// optional out parameters, so callers must still pass an out variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo(
                    [System.Runtime.InteropServices.InAttribute()] int Error, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("0")] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// The compiler calls this accessor for the Help event of DEngineEvents_Event. Attaching a
        /// handler goes through the runtime's COM event plumbing rather than a managed delegate
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Help(DEngineEvents_HelpEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Help(DEngineEvents_HelpEventHandler handler);
        /// <summary>
        /// The remove accessor must receive the same delegate instance that was added, or the
        /// handler stays connected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler);
        /// <summary>
        /// These pairs repeat Help and ModuleStateChange for IEngineEvents_Event. They take
        /// different delegate types, so each overload connects to its own source interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Help(IEngineEvents_HelpEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Help(IEngineEvents_HelpEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler);
    }
    
    /// <summary>
    /// The numbers cross the COM boundary as plain integers, so each member must keep its value.
    /// The values run consecutively from 0 to 7, and inserting or renumbering a member would shift
    /// what the component receives.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E416C4B4-DA65-41AA-99DF-694A0A947C72")]
    public enum HELPCALLER {
        
        HLPC_WFA = 0,
        
        HLPC_WFW = 1,
        
        HLPC_TEC = 2,
        
        HLPC_IVC = 3,
        
        HLPC_TVC = 4,
        
        HLPC_DMC = 5,
        
        HLPC_SPC = 6,
        
        HLPC_CMC = 7,
    }
}
