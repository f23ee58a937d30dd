/*
 * Declares managed views of native COM interfaces so the runtime can marshal calls into a
 * document, engine and image library. None of the methods has a body: ComImport plus InternalCall
 * hands every call to the COM object behind the interface. The dual, dispatchable interfaces carry
 * DispId values for late-bound callers, while the IUnknown-based ones are reached only through
 * their vtable. Strings cross as BSTRs, rectangles and points by reference, and loose values as
 * VARIANTs. The two delegates mirror the event interface's methods so handlers can be written as
 * ordinary managed delegates.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace RendaVan
{

	#region Type library RendaVan

	/// <summary>
	/// Dual interface, so it can be called through its vtable or through IDispatch with the DispId
	/// values; members must stay in the native order for vtable calls to reach the right method.
	/// </summary>
	[ComImport()]
	[Guid("0A786D98-93C4-4BF0-BB3D-D46389C94A60")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDocuments : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach can walk the collection; new hides the
		/// inherited IEnumerable member with this marshalled one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Add();
	
		/// <summary>
		/// The item is marshalled as a VARIANT, so the callee receives whatever value the caller
		/// passes rather than a typed reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)]object Item);
	}

	[ComImport()]
	[Guid("E6FE7E09-46A0-4EC5-A216-2F19EC4D0F78")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IEngine
	{		
		/// <summary>
		/// Every parameter has a default, so Init() with no arguments sends empty BSTRs and zero
		/// ids; the compiler fills in the omitted values at the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		void Init([In, MarshalAs(UnmanagedType.BStr)]string CompanyName = "", [In, MarshalAs(UnmanagedType.BStr)]string ProductName = "", [In, MarshalAs(UnmanagedType.BStr)]string OEMLicenseFileName = "", [In]int OEMID = 0, [In]int OEMPW = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		void SetDefaults();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		void SaveSettings([In, MarshalAs(UnmanagedType.BStr)]string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		void LoadSettings([In, MarshalAs(UnmanagedType.BStr)]string FileName);

		/// <summary>
		/// Takes the same file name and two integer ids that Init accepts as its trailing
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		void LoadLicenseFile([In, MarshalAs(UnmanagedType.BStr)]string FileName, [In]int OEMID, [In]int OEMPW);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		bool IsMultiPageFormat([In]tagIMF_FORMAT ImgFileFormat);

		/// <summary>
		/// The error text comes back as the return value, and Name is a second, optional out string
		/// marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorInfo([In]int Error, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")]out string Name);
	}

	/// <summary>
	/// Derived from IUnknown rather than IDispatch, so an implementer receives calls strictly by
	/// declared method order, with no DispIds involved.
	/// </summary>
	[ComImport()]
	[Guid("200E1AD6-4E54-4DB4-B750-47406759A25A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEngineEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ModuleStateChange([MarshalAs(UnmanagedType.BStr)]string Path, [MarshalAs(UnmanagedType.BStr)]string Module, [ComAliasName("RendaVan.MODULESTATUS")]MODULESTATUS Status);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Help(HELPCALLER HELPCALLER, [ComAliasName("RendaVan.LONG_PTR")]int HandleCaller, HELPTYPE HELPTYPE, int HelpItem);
	}

	/// <summary>
	/// Each delegate copies the parameter list and marshalling of the matching IEngineEvents
	/// method; ComVisible(false) keeps the delegate types out of anything exported to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEngineEvents_HelpEventHandler(HELPCALLER HELPCALLER, [ComAliasName("RendaVan.LONG_PTR")]int HandleCaller, HELPTYPE HELPTYPE, int HelpItem);
	[ComVisible(false)]
	public delegate void IEngineEvents_ModuleStateChangeEventHandler([MarshalAs(UnmanagedType.BStr)]string Path, [MarshalAs(UnmanagedType.BStr)]string Module, [ComAliasName("RendaVan.MODULESTATUS")]MODULESTATUS Status);

	/// <summary>
	/// Restricted and hidden, so scripting clients and type-library browsers cannot reach it;
	/// access is by querying for its Guid directly.
	/// </summary>
	[ComImport()]
	[Guid("DB8AC6E6-2C29-40F5-9D4B-FA4607CA4464")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FHidden)]
	public interface IHConverters
	{
		/// <summary>
		/// The ref object is marshalled as an IUnknown pointer in both directions, so the callee
		/// can replace the object the caller passed in.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMEConverters([MarshalAs(UnmanagedType.IUnknown)]ref object pUnk);
	}

	[ComImport()]
	[Guid("AC07CA6D-0437-431E-968B-B7C621125D71")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FHidden)]
	public interface IHConverter
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMEConverter([MarshalAs(UnmanagedType.IUnknown)]ref object pUnk);
	}

	/// <summary>
	/// DefaultMember names GetMEPtr as the member late-bound callers get when none is named;
	/// pointers come back as plain objects and must be cast or queried to a concrete interface
	/// before use.
	/// </summary>
	[ComImport()]
	[Guid("384CA6E7-BB15-4157-9457-A794F4FB02C3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[DefaultMember("GetMEPtr")]
	public interface IHDocument
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetMEPtr();
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetWFD();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetWFPState();
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFActive();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFValid();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFUserDef();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsDocPageBusy([In]int PageIndex);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFStepBusy([In]int StepIndex);
	
		/// <summary>
		/// Both Guids are passed by reference, meaning a pointer to each 16-byte value, and In
		/// tells the marshaler not to copy them back.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFStepBusyByIID([In]ref Guid clsid, [In]ref Guid iid);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsWFActBusy([In]ref Guid clsid, [In]ref Guid iid);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsPageInWF([In]int PageIndex);
	
		/// <summary>
		/// The two out Guids have the same clsid and iid shape that IsWFStepBusyByIID and
		/// IsWFActBusy take as input.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDocPageStepType([In]int PageIndex, out Guid clsid, out Guid iid);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCrUserActHost();
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExecProcOnPage([In]int ProcType, [In]int PageIndex);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExecProcOnPages([In]int ProcType, [In]int PageFlagSet, [In]int PageFlagNotSet);
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnterOnJanitor();
	
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnterOnDualJanitor();
	}
	
	/// <summary>
	/// Carries no TypeLibType flags, unlike IHDocument, but it is still IUnknown-based, so method
	/// order is the contract.
	/// </summary>
	[ComImport()]
	[Guid("04D6F488-5B9C-467C-B25D-5DCD7C8CA2C1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[DefaultMember("GetMEPtr")]
	public interface IHEngine
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetMEPtr();
	
		/// <summary>
		/// WrongLine is out-only, so any value the caller held is discarded; Strict as a bool
		/// parameter is marshalled by default as a 4-byte Win32 BOOL.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadThresholdFile([In, MarshalAs(UnmanagedType.BStr)]string FileName, [In]bool Strict, [Out, MarshalAs(UnmanagedType.BStr)]out string WrongLine);
	
		/// <summary>
		/// Optional with a default of 0, so calling it with no argument passes a null window handle
		/// to the native side.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowThresholdDialog([In, Optional, DefaultParameterValue(0), ComAliasName("RendaVan.LONG_PTR")]int hWnd);
	}

	[ComImport()]
	[Guid("7A5E725A-08AA-4444-9DA7-46C929BC56B8")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IImage
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
		bool MatchFileFormat([In]tagIMF_FORMAT ImgFileFormat);
	
		/// <summary>
		/// Rect goes by reference but is marked In, so the native side reads it without changes
		/// being copied back; the bitmap comes back as a MemoryBitmap interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MemoryBitmap GetToMemory([In]tagIMAGEINDEX Image, [In]ref IPRORECT Rect);
	
		/// <summary>
		/// The source point travels by reference like the rectangles, while the transformed point
		/// is returned by value as a new IPROPOINT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
		IPROPOINT TransformCoordinates([In]tagIMAGEINDEX SrcImage, [In]ref IPROPOINT Point, [In]tagIMAGEINDEX DstImage);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
		bool IsBlank();
	
		/// <summary>
		/// Returns a tagIMG_ROTATE value and also hands back an integer slope through the out
		/// parameter; Deskew takes an int of the same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
		tagIMG_ROTATE DetectSkew(out int Slope);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
		void Deskew([In]int Slope);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
		void Despeckle();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
		void Invert([In]ref IPRORECT Rect);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
		void Rotate([In]tagIMG_ROTATE Rotation);
	
		/// <summary>
		/// Omitted arguments are filled in at the call site from the declared defaults:
		/// Convert2BW(c) sends Brightness 50, Threshold 127 and ResolEnh RE_NO.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
		void Convert2BW([In]tagIMG_CONVERSION Conversion, [In, Optional, DefaultParameterValue(50)]int Brightness, [In, Optional, DefaultParameterValue(127)]int Threshold, [In]tagIMG_RESENH ResolEnh = tagIMG_RESENH.RE_NO);
	}
    #endregion Type library RendaVan
}
