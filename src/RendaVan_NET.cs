/*
 * Declares managed wrappers for COM coclasses so that .NET code can drive a settings tree, several
 * enumerable collections, a table-cell grid, a section and item manager, and a zone built from
 * rectangles. Each class is marked ComImport with a fixed GUID, and each extern InternalCall
 * method has no managed body: the runtime forwards the call to the wrapped COM object. Values of
 * mixed type cross as VARIANTs through object parameters, strings as BSTRs, and returned objects
 * as interface pointers wrapped by the runtime. Where get_ and set_ methods share a DispId, they
 * form the two halves of one indexed property, which late-bound callers see as a single member.
 */
namespace RendaVan {
    /// <summary>
    /// The GUID is the CLSID the runtime activates when this ComImport class is constructed with
    /// new. ClassInterfaceType.None means no extra class interface is generated, so callers reach
    /// the members through ISettingManager and the SettingManager interface the class implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("646B27E0-740B-4035-AC2A-9D129B14A180")]
    public class SettingManagerClass : ISettingManager, RendaVan.SettingManager, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot. The custom marshaler wraps the COM
        /// IEnumVARIANT in a .NET IEnumerator, which is what lets foreach walk the collection.
        /// FRestricted and FHidden keep the member out of scripting callers and object browsers,
        /// and foreach still reaches it through IEnumerable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Together with get_SettingValue under DispId 2, this is the put accessor of an indexed
        /// SettingValue property addressed by a full name plus an optional index. Index comes
        /// before the required value, and C# does not allow an "= -1" default there, so the
        /// Optional and DefaultParameterValue attributes put the -1 into metadata instead. A caller
        /// that omits Index sends -1, and the COM side decides what -1 selects. The value goes
        /// across as a VARIANT, so any type the VARIANT marshaler can convert is accepted here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void set_SettingValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SettingValue);
        /// <summary>
        /// This is the get half of the DispId 2 property. It passes the same full name and index
        /// that set_SettingValue takes, with Index defaulting to -1 in the C# way because it is the
        /// last parameter. The result comes back as a VARIANT unwrapped to object, so callers must
        /// cast it to the type they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_SettingValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In] int Index = -1);
        /// <summary>
        /// The file name goes across as a BSTR. Nothing in the managed declaration checks the path,
        /// so a bad name surfaces as a COMException raised from the HRESULT the COM side returns.
        /// SettingNodeClass.Save shares DispId 50 and the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Load takes its file name as a BSTR. As with every extern here, a failing HRESULT turns
        /// into a managed exception; nothing is returned to report success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect can only be seen through later
        /// reads such as get_SettingValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void SetDefaults();
        /// <summary>
        /// Creates a node under a full name with a VARIANT default and returns it as a SettingNode
        /// interface wrapper. CanSave defaults to true and Crypted to false when omitted. The
        /// returned wrapper holds a COM reference; it is released when the runtime collects it, or
        /// earlier through Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddBasicSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValue, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Same shape as AddBasicSetting, except DefaultValues is passed as one VARIANT, so an
        /// array of defaults crosses as a SAFEARRAY inside it. It also returns the created node and
        /// uses the same CanSave and Crypted defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddArraySetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValues, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Takes an int default plus two VARIANTs, EnumValues and EnumNames, which
        /// SettingNodeClass.GetEnumInfo later hands back as a pair. The managed side does not check
        /// that the two arrays match in length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddEnumSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In] int DefaultValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumValues, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumNames, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Deletes by full name. Recursive is false unless given; whether a node that has children
        /// can then be deleted is decided by the COM side, and any failure comes back as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern void DeleteSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [System.Runtime.InteropServices.In] bool Recursive = false);
        /// <summary>
        /// This member and the two that follow are marked FHidden, so type library browsers do not
        /// list them, though C# callers can still use them. This one takes an int session
        /// identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void AttachSession([System.Runtime.InteropServices.In] int SessionID);
        /// <summary>
        /// Takes no identifier, so it acts on whatever session state the object holds from an
        /// earlier AttachSession call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DetachSession();
        /// <summary>
        /// Takes a session identifier like AttachSession. The attribute order differs from the
        /// neighbouring members, but that has no effect on dispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(59)]
        public virtual extern void CopySession([System.Runtime.InteropServices.In] int SessionID);
    }

    /// <summary>
    /// This is a ComImport wrapper for a single node. It exposes an indexed Value property, child
    /// lookup through the default member, enumeration, and the same Add and Delete DispIds (53 to
    /// 56) as the manager. The node versions take a Name instead of a FullName, which implies the
    /// name is resolved relative to this node.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("328CF9E2-5DA7-4953-81E3-DBF9CDF3D5AE")]
    public class SettingNodeClass : ISettingNode, RendaVan.SettingNode, System.Collections.IEnumerable {
        /// <summary>
        /// This is the put accessor of the indexed Value property (DispId 7). As in
        /// set_SettingValue, the optional Index comes before the required value, so its -1 default
        /// is carried by attributes rather than by C# default syntax.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void set_Value([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// This is the get accessor of Value, with Index defaulting to -1 and the result unwrapped
        /// from a VARIANT. For a node made by AddArraySetting, Index chooses an element; what -1
        /// returns is decided by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.In] int Index = -1);
        /// <summary>
        /// This is the DISPID_NEWENUM enumerator, marshaled from IEnumVARIANT to IEnumerator so
        /// that foreach over a node walks the items it yields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this the default property. Late-bound callers can
        /// write node(key) and reach it. The key crosses as a VARIANT, so its type is left for the
        /// COM side to interpret, and the child comes back as a SettingNode wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode get_Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Uses the same DispId and file-name BSTR as SettingManagerClass.Save, but it is called on
        /// a node rather than on the manager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Recursive defaults to false. The flag is passed straight through, so how deep the reset
        /// goes is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void SetToDefault([System.Runtime.InteropServices.In] bool Recursive = false);
        /// <summary>
        /// Takes one int Index with no default, unlike Value's -1 default, so callers must always
        /// name the position they want reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void SetToDefaultAt([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Node-relative counterpart of SettingManagerClass.AddBasicSetting, with the same DispId
        /// 53, the same VARIANT default, and the same CanSave=true and Crypted=false defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddBasicSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValue, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Node-relative counterpart of AddArraySetting under DispId 54. The defaults array still
        /// crosses as a single VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddArraySetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValues, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Node-relative counterpart of AddEnumSetting under DispId 55. It takes an int default and
        /// VARIANT arrays of values and names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingNode AddEnumSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] int DefaultValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumValues, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumNames, [System.Runtime.InteropServices.In] bool CanSave = true, [System.Runtime.InteropServices.In] bool Crypted = false);
        /// <summary>
        /// Node-relative delete under DispId 56. Recursive is false unless given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern void DeleteSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] bool Recursive = false);
        /// <summary>
        /// Both arguments are In/Out VARIANTs passed by ref, so the caller supplies variables and
        /// reads the filled values after the call. EnumNames is optional with an empty-string
        /// default, and the COM side decides what it writes back when that is the value passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        public virtual extern void GetEnumInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EnumValues, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(""), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EnumNames);
    }

    /// <summary>
    /// This is a ComImport collection wrapper whose only member shown is the enumerator, so callers
    /// use it through foreach or through the SpellLanguages interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E26E23DA-1CFE-420B-90AD-60E93116F16D")]
    public class SpellLanguagesClass : ISpellLanguages, RendaVan.SpellLanguages, System.Collections.IEnumerable {
        /// <summary>
        /// Marshals IEnumVARIANT to IEnumerator under DISPID_NEWENUM, hidden and restricted like
        /// the other enumerators here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Wraps a grid of table cells. Columns and rows are addressed by int, ColumnWidth and
    /// RowHeight are indexed properties, and the merge and split methods use -1 defaults for their
    /// optional row, column and position arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("63498A06-0FA9-43BE-8B2D-1E1A04BE54F0")]
    public class TableCellsClass : ITableCells, RendaVan.TableCells, System.Collections.IEnumerable {
        /// <summary>
        /// This is the DISPID_NEWENUM enumerator, so foreach yields the items the COM side's
        /// IEnumVARIANT returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns nothing, so any change it makes can only be observed
        /// through the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern void LocateCells();
        /// <summary>
        /// Columns comes before Rows in the signature. Callers passing positional arguments must
        /// keep that order, because both are ints and swapping them still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern void SetGrid([System.Runtime.InteropServices.In] int Columns, [System.Runtime.InteropServices.In] int Rows);
        /// <summary>
        /// Together with set_ColumnWidth under DispId 105, this is an indexed ColumnWidth property
        /// keyed by column number, returning an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern int get_ColumnWidth([System.Runtime.InteropServices.In] int Column);
        /// <summary>
        /// This is the put half of ColumnWidth. The column index and the new width are both ints,
        /// so the compiler cannot catch them being swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern void set_ColumnWidth([System.Runtime.InteropServices.In] int Column, [System.Runtime.InteropServices.In] int Width);
        /// <summary>
        /// Together with set_RowHeight under DispId 106, this is an indexed RowHeight property
        /// keyed by row number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern int get_RowHeight([System.Runtime.InteropServices.In] int Row);
        /// <summary>
        /// This is the put half of RowHeight, taking the row index first and the height second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern void set_RowHeight([System.Runtime.InteropServices.In] int Row, [System.Runtime.InteropServices.In] int Height);
        /// <summary>
        /// Start and End are required. Row defaults to -1 when omitted, and that value is sent as
        /// is for the COM side to interpret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(107)]
        public virtual extern void MergeColumns([System.Runtime.InteropServices.In] int Start, [System.Runtime.InteropServices.In] int End, [System.Runtime.InteropServices.In] int Row = -1);
        /// <summary>
        /// This mirrors MergeColumns with the axes swapped: Start and End select rows, and Column
        /// defaults to -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(108)]
        public virtual extern void MergeRows([System.Runtime.InteropServices.In] int Start, [System.Runtime.InteropServices.In] int End, [System.Runtime.InteropServices.In] int Column = -1);
        /// <summary>
        /// Only Column is required. Position and Row both default to -1, so SplitColumn(2) sends
        /// (2, -1, -1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(109)]
        public virtual extern void SplitColumn([System.Runtime.InteropServices.In] int Column, [System.Runtime.InteropServices.In] int Position = -1, [System.Runtime.InteropServices.In] int Row = -1);
        /// <summary>
        /// This mirrors SplitColumn: Row is required, and Position and Column default to -1, so
        /// SplitRow(3) sends (3, -1, -1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(110)]
        public virtual extern void SplitRow([System.Runtime.InteropServices.In] int Row, [System.Runtime.InteropServices.In] int Position = -1, [System.Runtime.InteropServices.In] int Column = -1);
    }

    /// <summary>
    /// This is a ComImport collection wrapper that supports adding items with an ITEMATTRIBUTE
    /// flag, removing a single item or all items, and enumeration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("EAE5CDF7-09AC-4B7D-8860-9BADA6A736B9")]
    public class UDItemsClass : IUDItems, RendaVan.UDItems, System.Collections.IEnumerable {
        /// <summary>
        /// Unlike the other enumerators in this namespace, this one is FRestricted but not FHidden,
        /// so browsers still list it. It is marshaled from IEnumVARIANT to IEnumerator in the same
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Item is a BSTR and Flag is the ITEMATTRIBUTE enum. ComAliasName records the type library
        /// alias of the enum, so the type library name survives into managed metadata. The new item
        /// comes back as a UDItem interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UDItem Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("RendaVan.ITEMATTRIBUTE")] ITEMATTRIBUTE Flag);
        /// <summary>
        /// Item is a VARIANT, so the key's type is left to the COM side. Attribute defaults to
        /// ITEMATTRIBUTE.waLiteral when omitted, and it is named Attribute here although Add calls
        /// the same enum parameter Flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("RendaVan.ITEMATTRIBUTE")] ITEMATTRIBUTE Attribute = ITEMATTRIBUTE.waLiteral);
        /// <summary>
        /// Takes no arguments; it is the bulk counterpart of Remove under the next DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// FCanCreate marks this coclass as creatable in its type library, and the GUID is the CLSID
    /// activated by new. DefaultMember names UDSections, so late-bound access to the default member
    /// resolves to a member by that name. Save, SaveAs, Close, Create and Open use DispIds 50 to
    /// 54.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("UDSections")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A8176A7B-48A5-4D17-8D1D-E206334AEE69")]
    public class UDManagerClass : IUDManager, RendaVan.UDManager {
        /// <summary>
        /// Takes no name, unlike SaveAs, so it writes to whatever target the object already holds
        /// from an earlier Open, Create or SaveAs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void Save();
        /// <summary>
        /// UDName is a BSTR. Doc is an optional Document interface pointer that defaults to null,
        /// which crosses as a null pointer when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void SaveAs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc = null);
        /// <summary>
        /// Takes no arguments and returns nothing, so callers see its effect only through later
        /// calls on this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void Close();
        /// <summary>
        /// Takes no name, so the object must get its target later, for example through SaveAs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern void Create();
        /// <summary>
        /// Has the same shape as SaveAs: a BSTR name and an optional Document that defaults to
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc = null);
    }

    /// <summary>
    /// This is a ComImport collection of sections that supports Add by name, Remove by a VARIANT
    /// key, RemoveAll and enumeration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("437744AC-DCA1-4561-BB18-6B81D4A5A4D7")]
    public class UDSectionsClass : IUDSections, RendaVan.UDSections, System.Collections.IEnumerable {
        /// <summary>
        /// This is the DISPID_NEWENUM enumerator, marshaled so that foreach works over the
        /// sections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes the new section's name as a BSTR and returns it as a UDSection interface wrapper.
        /// Whether a duplicate name is allowed is decided by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UDSection Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewSection);
        /// <summary>
        /// The key crosses as a VARIANT, and no attribute argument is taken, unlike
        /// UDItemsClass.Remove.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Uses DispId 5 here, while the matching member in UDItemsClass uses 6, so late-bound
        /// callers must not assume the DispIds line up across collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// This is a ComImport collection wrapper that exposes only its enumerator, like
    /// SpellLanguagesClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("6BB5F536-85E3-4D4D-B6EC-969A0DE19313")]
    public class UILanguagesClass : IUILanguages, RendaVan.UILanguages, System.Collections.IEnumerable {
        /// <summary>
        /// Marshals IEnumVARIANT to IEnumerator under DISPID_NEWENUM so that foreach works.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }


    /// <summary>
    /// Wraps a zone shaped by IPRORECT and IPROPOINT values. It has a read/write BoundingRect
    /// property, indexed point access, rectangle add and subtract, and shift and scale operations.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("36E91464-6067-4A04-A2FD-737DCD869E6D")]
    public class UserZoneClass : IUserZone, RendaVan.UserZone {
        /// <summary>
        /// Together with set_BoundingRect under DispId 112, this is the BoundingRect property; the
        /// getter returns an IPRORECT by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(112)]
        public virtual extern IPRORECT get_BoundingRect();
        /// <summary>
        /// The setter takes IPRORECT by ref marked In, so the value is sent to the COM side by
        /// reference in one direction only. Callers must pass a variable, not a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(112)]
        public virtual extern void set_BoundingRect([System.Runtime.InteropServices.In] ref IPRORECT BoundingRect);
        /// <summary>
        /// This is a read-only indexed property with no setter declared. It returns the IPROPOINT
        /// at the given int index, and the valid index range is enforced by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern IPROPOINT get_Point([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Rect is passed by ref and marked In, like set_BoundingRect, so the caller needs a
        /// variable holding the rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern void AddRect([System.Runtime.InteropServices.In] ref IPRORECT Rect);
        /// <summary>
        /// This is the subtracting counterpart of AddRect with the same in-only ref IPRORECT
        /// argument, under the next DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern void SubRect([System.Runtime.InteropServices.In] ref IPRORECT Rect);
        /// <summary>
        /// The parameter shares the method's name. It carries an IPROPOINT by in-only ref as the
        /// offset to apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(107)]
        public virtual extern void Shift([System.Runtime.InteropServices.In] ref IPROPOINT Shift);
        /// <summary>
        /// Percent is a float passed by value. What a given number such as 50 or 200 does to the
        /// zone is decided by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(108)]
        public virtual extern void Scale([System.Runtime.InteropServices.In] float Percent);
    }
}
