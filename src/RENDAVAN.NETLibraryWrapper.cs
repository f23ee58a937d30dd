/*
 * Declares managed COM interop views of a native object model: two enums whose numbers come only
 * from member order, and seven imported dual interfaces whose methods have no managed bodies. The
 * runtime routes every interface call to the underlying COM object: early-bound calls go through
 * vtable slots in declaration order, and late-bound calls go through IDispatch using each DispId.
 * Five interfaces expose their items to foreach through DispId -4 and
 * EnumeratorToEnumVariantMarshaler. IConverters and IConverter pass the Converter and
 * ConverterProperty types, load and save settings files by name, and hand Index and Item arguments
 * across as VARIANTs.
 */
namespace RendaVan {

	/// <summary>
	/// No member has an explicit value, so values run from 0 in declaration order:
	/// HT_WFA_NEXTSTEPDLG is 0, HT_WFW_PDFPASSWORDDLG is 13, HT_TEC_VIEW is 16 and
	/// HT_CMC_LAUNCHWITHDLG is 63, for 64 members. Inserting, removing or reordering a member
	/// shifts every later number, so a value stored or passed as an int would then name a different
	/// topic.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("7FCDFDCD-F1F7-46C0-A718-1261161B87C4")]
	/// <summary>
	///   <para>HELPTOPIC</para>
	/// </summary>
	/// <unmanaged>enum HELPTOPIC</unmanaged>
	public enum HELPTOPIC {

		/// <summary>
		///   <para>HT_WFA_NEXTSTEPDLG</para>
		/// </summary>
		HT_WFA_NEXTSTEPDLG,

		/// <summary>
		///   <para>HT_WFA_LOADIMGDLG</para>
		/// </summary>
		HT_WFA_LOADIMGDLG,

		/// <summary>
		///   <para>HT_WFA_SCANIMGDLG</para>
		/// </summary>
		HT_WFA_SCANIMGDLG,

		/// <summary>
		///   <para>HT_WFA_OPENOPDDLG</para>
		/// </summary>
		HT_WFA_OPENOPDDLG,

		/// <summary>
		///   <para>HT_WFA_ENHANCEIMGDLG</para>
		/// </summary>
		HT_WFA_ENHANCEIMGDLG,

		/// <summary>
		///   <para>HT_WFA_ZONEIMGDLG</para>
		/// </summary>
		HT_WFA_ZONEIMGDLG,

		/// <summary>
		///   <para>HT_WFA_RECOGNIZEDLG</para>
		/// </summary>
		HT_WFA_RECOGNIZEDLG,

		/// <summary>
		///   <para>HT_WFA_PROOFDLG</para>
		/// </summary>
		HT_WFA_PROOFDLG,

		/// <summary>
		///   <para>HT_WFA_SAVEDLG</para>
		/// </summary>
		HT_WFA_SAVEDLG,

		/// <summary>
		///   <para>HT_WFA_SENDMAILDLG</para>
		/// </summary>
		HT_WFA_SENDMAILDLG,

		/// <summary>
		///   <para>HT_WFA_SAVEOPDDLG</para>
		/// </summary>
		HT_WFA_SAVEOPDDLG,

		/// <summary>
		///   <para>HT_WFA_FONTMATCHINGDLG</para>
		/// </summary>
		HT_WFA_FONTMATCHINGDLG,

		/// <summary>
		///   <para>HT_WFA_BROWSEFOLDERDLG</para>
		/// </summary>
		HT_WFA_BROWSEFOLDERDLG,

		/// <summary>
		///   <para>HT_WFW_PDFPASSWORDDLG</para>
		/// </summary>
		HT_WFW_PDFPASSWORDDLG,

		/// <summary>
		///   <para>HT_WFW_SCANDOUBLESIDEDDLG</para>
		/// </summary>
		HT_WFW_SCANDOUBLESIDEDDLG,

		/// <summary>
		///   <para>HT_WFW_SCANFLATBEDDLG</para>
		/// </summary>
		HT_WFW_SCANFLATBEDDLG,

		/// <summary>
		///   <para>HT_TEC_VIEW</para>
		/// </summary>
		HT_TEC_VIEW,

		/// <summary>
		///   <para>HT_TEC_FONTDLG</para>
		/// </summary>
		HT_TEC_FONTDLG,

		/// <summary>
		///   <para>HT_TEC_PARAGRAPHDLG</para>
		/// </summary>
		HT_TEC_PARAGRAPHDLG,

		/// <summary>
		///   <para>HT_TEC_TABSDLG</para>
		/// </summary>
		HT_TEC_TABSDLG,

		/// <summary>
		///   <para>HT_TEC_BORDERSDLG</para>
		/// </summary>
		HT_TEC_BORDERSDLG,

		/// <summary>
		///   <para>HT_TEC_SHADINGDLG</para>
		/// </summary>
		HT_TEC_SHADINGDLG,

		/// <summary>
		///   <para>HT_TEC_SHADOWDLG</para>
		/// </summary>
		HT_TEC_SHADOWDLG,

		/// <summary>
		///   <para>HT_TEC_DROPCAPDLG</para>
		/// </summary>
		HT_TEC_DROPCAPDLG,

		/// <summary>
		///   <para>HT_TEC_STYLEDLG</para>
		/// </summary>
		HT_TEC_STYLEDLG,

		/// <summary>
		///   <para>HT_TEC_NEWSTYLEDLG</para>
		/// </summary>
		HT_TEC_NEWSTYLEDLG,

		/// <summary>
		///   <para>HT_TEC_FINDDLG</para>
		/// </summary>
		HT_TEC_FINDDLG,

		/// <summary>
		///   <para>HT_TEC_REPLACEDLG</para>
		/// </summary>
		HT_TEC_REPLACEDLG,

		/// <summary>
		///   <para>HT_TEC_TTSDLG</para>
		/// </summary>
		HT_TEC_TTSDLG,

		/// <summary>
		///   <para>HT_TEC_HLINKDLG</para>
		/// </summary>
		HT_TEC_HLINKDLG,

		/// <summary>
		///   <para>HT_TEC_LINKFILEDLG</para>
		/// </summary>
		HT_TEC_LINKFILEDLG,

		/// <summary>
		///   <para>HT_TEC_LANGUAGEDLG</para>
		/// </summary>
		HT_TEC_LANGUAGEDLG,

		/// <summary>
		///   <para>HT_TEC_FORMATLINEDLG</para>
		/// </summary>
		HT_TEC_FORMATLINEDLG,

		/// <summary>
		///   <para>HT_TEC_BULLETSDLG</para>
		/// </summary>
		HT_TEC_BULLETSDLG,

		/// <summary>
		///   <para>HT_TEC_NUMBERINGDLG</para>
		/// </summary>
		HT_TEC_NUMBERINGDLG,

		/// <summary>
		///   <para>HT_TEC_CUSTOMBULDLG</para>
		/// </summary>
		HT_TEC_CUSTOMBULDLG,

		/// <summary>
		///   <para>HT_TEC_CUSTOMNUMDLG</para>
		/// </summary>
		HT_TEC_CUSTOMNUMDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_SIZEPOSDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_SIZEPOSDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_FILLTEXTDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_FILLTEXTDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_COMBDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_COMBDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_COMBELDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_COMBELDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_CHECKBOXDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_CHECKBOXDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_CIRCLETEXTDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_CIRCLETEXTDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_TABLECOLDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_TABLECOLDLG,

		/// <summary>
		///   <para>HT_TEC_FORMPROPS_TABLEROWDLG</para>
		/// </summary>
		HT_TEC_FORMPROPS_TABLEROWDLG,

		/// <summary>
		///   <para>HT_TEC_EDITPICTUREWITHDLG</para>
		/// </summary>
		HT_TEC_EDITPICTUREWITHDLG,

		/// <summary>
		///   <para>HT_TEC_OCRPROOFREADERDLG</para>
		/// </summary>
		HT_TEC_OCRPROOFREADERDLG,

		/// <summary>
		///   <para>HT_TEC_TRAINCHARDLG</para>
		/// </summary>
		HT_TEC_TRAINCHARDLG,

		/// <summary>
		///   <para>HT_TEC_CHECKTRAININGDLG</para>
		/// </summary>
		HT_TEC_CHECKTRAININGDLG,

		/// <summary>
		///   <para>HT_TEC_EDITTRAININGDLG</para>
		/// </summary>
		HT_TEC_EDITTRAININGDLG,

		/// <summary>
		///   <para>HT_TEC_APPLYTRAININGDLG</para>
		/// </summary>
		HT_TEC_APPLYTRAININGDLG,

		/// <summary>
		///   <para>HT_TEC_CHARACTERMAPDLG</para>
		/// </summary>
		HT_TEC_CHARACTERMAPDLG,

		/// <summary>
		///   <para>HT_IVC_VIEW</para>
		/// </summary>
		HT_IVC_VIEW,

		/// <summary>
		///   <para>HT_TVC_VIEW</para>
		/// </summary>
		HT_TVC_VIEW,

		/// <summary>
		///   <para>HT_DMC_VIEW</para>
		/// </summary>
		HT_DMC_VIEW,

		/// <summary>
		///   <para>HT_DMC_EDITNOTEDLG</para>
		/// </summary>
		HT_DMC_EDITNOTEDLG,

		/// <summary>
		///   <para>HT_DMC_GOTOPAGEDLG</para>
		/// </summary>
		HT_DMC_GOTOPAGEDLG,

		/// <summary>
		///   <para>HT_SPC_SCANNERPROPSDLG</para>
		/// </summary>
		HT_SPC_SCANNERPROPSDLG,

		/// <summary>
		///   <para>HT_SPC_SCANNERPROPSDLG_GENERAL</para>
		/// </summary>
		HT_SPC_SCANNERPROPSDLG_GENERAL,

		/// <summary>
		///   <para>HT_SPC_SCANNERPROPSDLG_ADVANCED</para>
		/// </summary>
		HT_SPC_SCANNERPROPSDLG_ADVANCED,

		/// <summary>
		///   <para>HT_SPC_SCANNERPROPSDLG_CUSTOMPS</para>
		/// </summary>
		HT_SPC_SCANNERPROPSDLG_CUSTOMPS,

		/// <summary>
		///   <para>HT_CMC_CONVOPTIONSDLG</para>
		/// </summary>
		HT_CMC_CONVOPTIONSDLG,

		/// <summary>
		///   <para>HT_CMC_SAVECONVERTERDLG</para>
		/// </summary>
		HT_CMC_SAVECONVERTERDLG,

		/// <summary>
		///   <para>HT_CMC_LAUNCHWITHDLG</para>
		/// </summary>
		HT_CMC_LAUNCHWITHDLG,
	}

	/// <summary>
	/// The values are also implicit, so HLPT_TOPIC is 0 and HLPT_CONTEXT is 1; swapping the two
	/// lines would swap their meanings for any code that works with the raw numbers.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("34594AC8-A920-4003-8534-7B38A6B96FB0")]
	/// <summary>
	///   <para>HELPTYPE</para>
	/// </summary>
	/// <unmanaged>enum HELPTYPE</unmanaged>
	public enum HELPTYPE {

		/// <summary>
		///   <para>HLPT_TOPIC</para>
		/// </summary>
		HLPT_TOPIC,

		/// <summary>
		///   <para>HLPT_CONTEXT</para>
		/// </summary>
		HLPT_CONTEXT,
	}

	/// <summary>
	/// ComImport with no InterfaceType attribute makes this a dual interface for the runtime.
	/// Early-bound calls use vtable slots in the order the members are declared, so inserting or
	/// reordering members here misroutes calls, while the DispId values matter only for IDispatch
	/// callers. TypeLibType records the dual and dispatchable flags in any exported type library.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("EE7B04AE-3C90-40B5-BC63-88DDB266E794")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>IBarcodeTypes</para>
	/// </summary>
	/// <unmanaged>dispinterface IBarcodeTypes</unmanaged>
	public interface IBarcodeTypes : global::System.Collections.IEnumerable {

		/// <summary>
		/// DispId -4 is the standard COM new-enum slot, which returns an IEnumVARIANT. The custom
		/// marshaler wraps that in a managed IEnumerator, so foreach over this interface walks the
		/// COM collection, and each item arrives as an object the caller must cast. The `new`
		/// keyword redeclares IEnumerable.GetEnumerator so this attributed form is used, and the
		/// restricted and hidden flags keep it out of type-library browsers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Takes and returns nothing, so its only result is a change inside the COM object. Because
		/// PreserveSig is not set, a failing HRESULT from the native side surfaces as an exception
		/// instead of a return value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		void EnableAll();

		/// <summary>
		/// Shares the shape of EnableAll with DispId 5. It must stay declared after EnableAll,
		/// because its vtable slot follows directly from that position.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		void DisableAll();
	}

	/// <summary>
	/// A dual interface like the others, with three methods in vtable order. The DefaultMember
	/// attribute names "left" as the default member that reflection-based late binding will look up
	/// on this type.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("374E4E90-F047-4040-8AFA-D70CD6388B0F")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Reflection.DefaultMemberAttribute("left")]
	/// <summary>
	///   <para>ICharacter</para>
	/// </summary>
	/// <unmanaged>dispinterface ICharacter</unmanaged>
	public interface ICharacter {

		/// <summary>
		/// MarshalAs Struct means the native return is a VARIANT, which the interop layer converts
		/// to whatever managed type it holds. Callers get a plain object and must check or cast it
		/// at run time, because the declaration fixes no element type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispIdAttribute(17)]
		object GetGuesses();

		/// <summary>
		/// Returns a VARIANT converted to object, like GetGuesses at DispId 17. Its slot comes
		/// directly after GetGuesses, so the two must not be reordered.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispIdAttribute(18)]
		object GetSuggestions();

		/// <summary>
		/// Returns two integers through out parameters and no value. C# requires both variables at
		/// the call site, and they hold whatever the COM object wrote once the call returns without
		/// an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(19)]
		void GetSpaceInfo(out int Count, out int Type);
	}

	/// <summary>
	/// Declares nothing beyond enumeration, so the only way to reach its items through this view is
	/// foreach or the returned IEnumerator.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("B021B59D-39A9-453C-9267-434D4759975A")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>ICharacters</para>
	/// </summary>
	/// <unmanaged>dispinterface ICharacters</unmanaged>
	public interface ICharacters : global::System.Collections.IEnumerable {

		/// <summary>
		/// Uses the same DispId -4 enumeration as IBarcodeTypes, so each foreach step yields an
		/// object unwrapped from a VARIANT, and the caller casts it to the item interface it
		/// expects.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Combines enumeration with settings persistence and indexed access. Its vtable order is
	/// GetEnumerator, SetDefaults, LoadSettings, SaveSettings, get_Item, and that order has to
	/// match the native interface.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("8E5EF31A-3C1C-4AD1-BE59-E068AC72C07B")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>IConverter</para>
	/// </summary>
	/// <unmanaged>dispinterface IConverter</unmanaged>
	public interface IConverter : global::System.Collections.IEnumerable {

		/// <summary>
		/// Supplies foreach support through the DispId -4 new-enum member. The enumerator comes
		/// from a fresh COM call each time GetEnumerator runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 4 is scoped to IConverter; IConverters uses 3 for its own SetDefaults, so DispIds
		/// cannot be copied between these interfaces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		void SetDefaults();

		/// <summary>
		/// The file name is marshaled In-only as a BSTR, so the native side receives a copy and
		/// cannot hand a changed string back. A null string reaches it as a null BSTR, and the file
		/// itself is handled entirely by the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		void LoadSettings([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Uses the same BSTR, In-only marshaling as LoadSettings, with DispId 7. DispId 5 is
		/// skipped between them, but that has no effect on vtable binding, which follows
		/// declaration order.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		void SaveSettings([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// SpecialName with the get_ prefix marks this as a property getter at the COM level. C#
		/// callers invoke get_Item directly because no indexer is declared. Index is passed as a
		/// VARIANT, so any value the marshaler can convert, such as an int or a string, is
		/// accepted, and the result comes back as an interface pointer wrapped as
		/// ConverterProperty.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName()]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispIdAttribute(13)]
		global::RendaVan.ConverterProperty get_Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
	}

	/// <summary>
	/// Another enumeration-only interface. Its items arrive as objects through the new-enum member,
	/// and nothing else is declared to read or change them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("D2CE729F-5D58-442C-9A7C-0D1894BAA28F")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>IConverterEnumValues</para>
	/// </summary>
	/// <unmanaged>dispinterface IConverterEnumValues</unmanaged>
	public interface IConverterEnumValues : global::System.Collections.IEnumerable {

		/// <summary>
		/// Converts the COM IEnumVARIANT into IEnumerator through EnumeratorToEnumVariantMarshaler,
		/// so foreach works over the values in this collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Declares enumeration only. A ConverterProperty obtained from IConverter.get_Item is the kind
	/// of object a maintainer would walk with foreach through this shape, and any cast on the items
	/// has to be checked at run time.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("C9CF0A40-F688-406F-BCC5-5614E59F2E8B")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>IConverterProperty</para>
	/// </summary>
	/// <unmanaged>dispinterface IConverterProperty</unmanaged>
	public interface IConverterProperty : global::System.Collections.IEnumerable {

		/// <summary>
		/// Uses DispId -4 with the restricted and hidden flags, exactly as in the other collection
		/// interfaces, so tools that honor those flags will not list it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The collection-level interface for converters. Its vtable order is GetEnumerator,
	/// SetDefaults, LoadSettings, SaveSettings, RemoveClonedConverter, CloneConverter. Appending a
	/// new member after CloneConverter keeps the existing slots, while inserting one earlier shifts
	/// them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.GuidAttribute("E087453F-CC89-4BEC-8720-8CD2794B6FCE")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	/// <summary>
	///   <para>IConverters</para>
	/// </summary>
	/// <unmanaged>dispinterface IConverters</unmanaged>
	public interface IConverters : global::System.Collections.IEnumerable {

		/// <summary>
		/// Yields the collection's items as objects through the custom marshaler. Callers cast each
		/// one to the interface they need.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Same shape as IConverter.SetDefaults but under DispId 3, so late-bound callers must use
		/// this interface's numbers and not IConverter's.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		void SetDefaults();

		/// <summary>
		/// The file name crosses as an In-only BSTR at DispId 4, and the settings file is read by
		/// the COM object, not by managed code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		void LoadSettings([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Mirrors LoadSettings with DispId 5 and the same BSTR, In-only marshaling of FileName.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		void SaveSettings([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Item is declared as object and marshaled as a VARIANT. Whatever is passed, such as a
		/// number, a string or an interface, reaches the native side as a VARIANT, and any
		/// rejection comes back as an exception from the failed HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		void RemoveClonedConverter([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

		/// <summary>
		/// Source is passed as an interface pointer and Name as a BSTR, and the result comes back
		/// as an interface wrapped as Converter. As the last member, its vtable slot depends on
		/// every declaration above it staying in place.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		global::RendaVan.Converter CloneConverter([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::RendaVan.Converter Source, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
	}
}
