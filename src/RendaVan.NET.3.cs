#pragma warning disable 1591

namespace RendaVan
{
	/// <summary>
	/// Casting a COM object to IScanners issues QueryInterface for this GUID, so the GUID must
	/// match the type library exactly or the cast throws InvalidCastException. FDual with
	/// FDispatchable records that the object answers both vtable calls and IDispatch calls.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("0B2CB6B5-C777-4D86-987D-6ECF250D2C86")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IScanners : System.Collections.IEnumerable
	{
		/// <summary>
		/// In a ComImport interface the member order is the vtable layout after the IUnknown and
		/// IDispatch slots, so inserting, removing or reordering members sends calls to the wrong
		/// native function. DispId -4 is DISPID_NEWENUM, and the custom marshaler turns the
		/// returned IEnumVARIANT into an IEnumerator; the new modifier replaces
		/// IEnumerable.GetEnumerator so foreach reaches this slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Both parameters are optional, so a caller that omits them sends the declared default
		/// string and 0 for hWnd. ComAliasName only records the type library's name for the type,
		/// while marshaling follows the declared int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(50)]
		void ScannerWizard([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(@"RendaVan v15.0"), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ApplicationName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RendaVan.LONG_PTR"), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)0)] int hWnd);
		/// <summary>
		/// The file name crosses as a BSTR, and a null string arrives as a null BSTR. The COM
		/// object alone judges the path, and a failing HRESULT surfaces as an exception on the
		/// managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(51)]
		void LoadSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Mirrors LoadSettings with the same BSTR marshaling. A failed save reaches the caller as
		/// an exception converted from the returned HRESULT, not as a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(52)]
		void SaveSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// The paper format goes in by value as its aliased RSDPP type, and the COM object assigns
		/// both out integers. Callers therefore need no initial values for Width and Height.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(53)]
		void GetPaperSize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RendaVan.RSDPP")] RSDPP PaperFormat, [System.Runtime.InteropServices.Out()] out int Width, [System.Runtime.InteropServices.Out()] out int Height);
	}

	/// <summary>
	/// Nodes form a tree: get_Item and the three Add methods each hand back another SettingNode
	/// wrapper, and enumeration walks a node's contents through the same IEnumVARIANT path used
	/// elsewhere.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("8D30B71B-BA18-421F-8C22-9095F6502ECE")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ISettingNode : System.Collections.IEnumerable
	{
		/// <summary>
		/// set_Value and get_Value share DispId 7 and carry SpecialName, so together they form the
		/// put and get accessors of one indexed property Value. C# cannot declare that property, so
		/// callers invoke the two methods directly. When Index is omitted, -1 is sent, and the COM
		/// object decides what that selects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(7)]
		void set_Value([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The result arrives as a VARIANT and becomes a managed object by variant type, for
		/// example a VT_I4 becomes an int and a VT_BSTR a string. Callers must therefore cast
		/// according to the setting's stored type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(7)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object get_Value([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Index);
		/// <summary>
		/// Same DISPID_NEWENUM enumerator as on the other collections, hidden and restricted so
		/// that it stays out of browsing tools.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is DISPID_VALUE, so late-bound callers reach this child lookup when they index
		/// a node without naming a member. The key crosses as a VARIANT, so which key types are
		/// accepted is decided by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		SettingNode get_Item([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
		/// <summary>
		/// Writes this node through the COM object to the named file, with the name marshaled as a
		/// BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(50)]
		void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Recursive is false when omitted, so a plain call passes false and leaves it to the COM
		/// object whether child nodes are touched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(51)]
		void SetToDefault([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool Recursive);
		/// <summary>
		/// Unlike SetToDefault, the index here is required, because the parameter carries no
		/// Optional or default value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(52)]
		void SetToDefaultAt([System.Runtime.InteropServices.In()] int Index);
		/// <summary>
		/// The new node comes back as an interface pointer wrapped for managed use. When CanSave
		/// and Crypted are omitted, they are sent as true and false; the other two Add methods
		/// share this trailing pair and its defaults.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(53)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		SettingNode AddBasicSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValue, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool CanSave, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool Crypted);
		/// <summary>
		/// DefaultValues crosses as a VARIANT, so a managed object[] is marshaled as a SAFEARRAY of
		/// VARIANTs inside it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(54)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		SettingNode AddArraySetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DefaultValues, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool CanSave, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool Crypted);
		/// <summary>
		/// DefaultValue is a plain int, while EnumValues and EnumNames travel as VARIANTs.
		/// GetEnumInfo reads the same pair back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(55)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		SettingNode AddEnumSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int DefaultValue, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumValues, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EnumNames, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool CanSave, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool Crypted);
		/// <summary>
		/// Name selects the child to delete, and Recursive is false unless the caller passes true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(56)]
		void DeleteSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool Recursive);
		/// <summary>
		/// Both parameters are In and Out VARIANTs: the current values go to the COM object and
		/// whatever it writes back replaces the caller's variables. A null object crosses as
		/// VT_EMPTY, and an omitted EnumNames sends the declared default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(57)]
		void GetEnumInfo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EnumValues, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(""), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EnumNames);
	}

	/// <summary>
	/// Only enumeration is declared, so callers reach the languages through foreach and the
	/// DISPID_NEWENUM slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("E9A33A7A-CF4A-468D-88A1-3EA886B9765F")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ISpellLanguages : System.Collections.IEnumerable
	{
		/// <summary>
		/// Attribute order makes no difference here; this is the same restricted, hidden enumerator
		/// as on the other collections.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.InteropServices.DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The values cross the COM boundary as plain integers, so each must keep the number the type
	/// library gives it. IUDItems.Add and Remove take it to select how they treat an item string.
	/// </summary>
	public enum ITEMATTRIBUTE
	{
		/// <summary>
		/// Zero, and the value Remove sends when its Attribute argument is omitted.
		/// </summary>
		waLiteral = 0,
		/// <summary>
		/// One, the only other value the enum defines.
		/// </summary>
		waRegExp = 1,
	}

	/// <summary>
	/// Cell geometry is addressed by column and row numbers, with -1 sent for omitted optional
	/// positions. How -1 is interpreted is decided by the COM object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("DF4C9B28-525F-408F-9128-8406B5E0EE9C")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ITableCells : System.Collections.IEnumerable
	{
		/// <summary>
		/// Standard DISPID_NEWENUM enumerator, letting foreach walk the cells through the custom
		/// marshaler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Takes no arguments and returns nothing, so any effect shows only through the object's
		/// later state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(103)]
		void LocateCells();
		/// <summary>
		/// Columns comes before Rows, which is the reverse of the usual row-then-column order, so
		/// swapped arguments still compile but send the wrong counts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(104)]
		void SetGrid([System.Runtime.InteropServices.In()] int Columns, [System.Runtime.InteropServices.In()] int Rows);
		/// <summary>
		/// get_ColumnWidth and set_ColumnWidth share DispId 105 and form one indexed property.
		/// Because C# cannot declare it, the accessors appear as separate methods and keep their
		/// vtable order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(105)]
		int get_ColumnWidth([System.Runtime.InteropServices.In()] int Column);
		/// <summary>
		/// Setter half of ColumnWidth: Column selects the entry and Width is the new value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(105)]
		void set_ColumnWidth([System.Runtime.InteropServices.In()] int Column, [System.Runtime.InteropServices.In()] int Width);
		/// <summary>
		/// get_RowHeight and set_RowHeight share DispId 106 and form a second indexed property,
		/// laid out like ColumnWidth.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(106)]
		int get_RowHeight([System.Runtime.InteropServices.In()] int Row);
		/// <summary>
		/// Setter half of RowHeight, taking the row first and then the height.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(106)]
		void set_RowHeight([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] int Height);
		/// <summary>
		/// Start and End bound the columns to merge. Row is optional and sent as -1 when omitted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(107)]
		void MergeColumns([System.Runtime.InteropServices.In()] int Start, [System.Runtime.InteropServices.In()] int End, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Row);
		/// <summary>
		/// Mirrors MergeColumns with rows and columns swapped: Column is optional and -1 by
		/// default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(108)]
		void MergeRows([System.Runtime.InteropServices.In()] int Start, [System.Runtime.InteropServices.In()] int End, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Column);
		/// <summary>
		/// Only Column is required. Position and Row each travel as -1 when left out, so a bare
		/// SplitColumn(2) sends 2, -1, -1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(109)]
		void SplitColumn([System.Runtime.InteropServices.In()] int Column, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Position, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Row);
		/// <summary>
		/// Row-wise counterpart of SplitColumn, with Position and Column defaulting to -1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(110)]
		void SplitRow([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Position, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue((int)-1)] int Column);
	}

	/// <summary>
	/// Items are added with an ITEMATTRIBUTE flag and removed by a VARIANT key, and the list can be
	/// walked with foreach.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B51BA67B-7CA9-4EC2-BC7C-9D2D1383404F")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IUDItems : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only FRestricted is set here, while the other enumerators in this namespace also carry
		/// FHidden.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Flag is required here, unlike Remove, and the added item comes back wrapped as UDItem.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		UDItem Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Item, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RendaVan.ITEMATTRIBUTE")] ITEMATTRIBUTE Flag);
		/// <summary>
		/// Item crosses as a VARIANT, so the COM object decides whether it takes a string, an index
		/// or another form. Attribute falls back to waLiteral.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RendaVan.ITEMATTRIBUTE"), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(ITEMATTRIBUTE.waLiteral)] ITEMATTRIBUTE Attribute);
		/// <summary>
		/// Clears the list in a single call on the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		void RemoveAll();
	}

	/// <summary>
	/// DefaultMemberAttribute names UDSections as the default member for reflection-based late
	/// binding, such as InvokeMember with an empty name. This interface does not derive from
	/// IEnumerable, so foreach does not apply to it.
	/// </summary>
	[System.Reflection.DefaultMemberAttribute("UDSections")]
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("4086F2CD-66FE-45A2-A7CC-008995242143")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IUDManager
	{
		/// <summary>
		/// Takes no file name, unlike SaveAs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(50)]
		void Save();
		/// <summary>
		/// Doc uses a C# default of null, which sends a null interface pointer when it is omitted.
		/// UDName crosses as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(51)]
		void SaveAs([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc = null);
		/// <summary>
		/// Takes no arguments, and any failure surfaces only as an exception from its HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(52)]
		void Close();
		/// <summary>
		/// Takes no arguments and returns nothing, so the result shows only in the manager's later
		/// state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(53)]
		void Create();
		/// <summary>
		/// Same parameter shape as SaveAs: the name as a BSTR and an optional Document that
		/// defaults to null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(54)]
		void Open([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc = null);
	}

	/// <summary>
	/// Like ISpellLanguages, declares nothing but enumeration.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("8F5671E1-8B39-4485-87A2-4F3FE4F4F984")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IUILanguages : System.Collections.IEnumerable
	{
		/// <summary>
		/// Standard restricted, hidden DISPID_NEWENUM slot, converted to IEnumerator by the custom
		/// marshaler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}

#pragma warning restore 1591
