/*
 * Declares the default interfaces of four coclasses (MatchingFormTemplate, MatchingFormTemplates,
 * SettingManager and UDSections), a memberless IModuleInfo, and memberless interfaces for types
 * that signatures pass. Every member is an InternalCall method tagged with a DispId, so a call
 * goes through the interface's slot to the COM object, and a late-bound caller reaches it by that
 * id. Slots follow declaration order, so moving, adding or removing a member shifts every slot
 * after it. The enumerable interfaces put GetEnumerator at DispId -4, marshalled from a COM
 * enumerator, so foreach works over them.
 */
namespace RendaVan
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Default interfaces that only their coclass shows. Their members are the coclass's own, in its order, so
    // that each extern member of the coclass has an interface slot to call through. No file gives the
    // engine's interface ids for them: the ids here are this library's own.

    [ComImport, Guid("352F0E52-AF60-4270-A9FF-BF44BF1EF2DC")]
    public interface IMatchingFormTemplate
    {
        /// <summary>
        /// Apply takes the coclass interface Page, so the argument is marshalled as a pointer to
        /// Page's interface id rather than IPage's.
        /// </summary>
        [DispIdAttribute(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Apply([In, MarshalAs(UnmanagedType.Interface)] Page Page);
    }

    [ComImport, Guid("6BEBC676-2867-4158-9975-D770951F7D1D")]
    public interface IMatchingFormTemplates : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id COM gives a collection's enumerator; new hides
        /// IEnumerable.GetEnumerator so that foreach reaches this slot.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The ComAliasName records the type library's name for the parameter; the value is
        /// marshalled as the declared int.
        /// </summary>
        [DispIdAttribute(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MatchingFormTemplate ItemByUniqueID([In, ComAliasName("RendaVan.LONG_PTR")] int ID);
    }

    [ComImport, Guid("C64FBB6A-4513-4E38-9C3F-089697B7EC41")]
    public interface ISettingManager : IEnumerable
    {
        /// <summary>
        /// The same enumerator slot as in IMatchingFormTemplates, here naming the marshaler by
        /// MarshalTypeRef as well as by string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// set_ and get_ share DispId 2 and form one indexed property. The value comes last, as a
        /// COM property put needs, so Index cannot take a C# default and gets DefaultParameterValue
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        void set_SettingValue([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In, Optional, DefaultParameterValue(-1)] int Index, [In, MarshalAs(UnmanagedType.Struct)] object SettingValue);
        /// <summary>
        /// Index defaults to -1 here too, matching the setter, so calls that omit it pass the same
        /// Index to get and set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SettingValue([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In] int Index = -1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void SetDefaults();
        /// <summary>
        /// Each of the Add*Setting methods returns a SettingNode; CanSave defaults to true and
        /// Crypted to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingNode AddBasicSetting([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In, MarshalAs(UnmanagedType.Struct)] object DefaultValue, [In] bool CanSave = true, [In] bool Crypted = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingNode AddArraySetting([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In, MarshalAs(UnmanagedType.Struct)] object DefaultValues, [In] bool CanSave = true, [In] bool Crypted = false);
        /// <summary>
        /// EnumValues and EnumNames go as two separate VARIANTs, while the default is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingNode AddEnumSetting([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In] int DefaultValue, [In, MarshalAs(UnmanagedType.Struct)] object EnumValues, [In, MarshalAs(UnmanagedType.Struct)] object EnumNames, [In] bool CanSave = true, [In] bool Crypted = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        void DeleteSetting([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In] bool Recursive = false);
        /// <summary>
        /// FHidden keeps AttachSession, DetachSession and CopySession out of type-library browsers;
        /// it does not stop calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AttachSession([In] int SessionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DetachSession();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(59)]
        void CopySession([In] int SessionID);
    }

    [ComImport, Guid("A32F057B-2EFD-4BA1-AEC0-C9465BD4DA8C")]
    public interface IUDSections : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add returns the memberless UDSection, so nothing can be called on the result through
        /// that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDSection Add([In, MarshalAs(UnmanagedType.BStr)] string NewSection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RemoveAll();
    }

    /// <summary>
    /// IModuleInfo has an id but no members; a cast to it only checks that the object answers that
    /// id.
    /// </summary>
    [ComImport, Guid("F4F9D0B5-22EA-47AA-AB34-08E4B5D77177")]
    public interface IModuleInfo { }

    // Types that signatures pass as interfaces and that no file declares: declared as plain COM
    // interfaces, with ids of this library's own, and no members, since no file calls one.

    [ComImport, Guid("22BB6AD7-5333-41F3-B5D9-099BA088C648")]
    public interface ImageBuffer { }

    [ComImport, Guid("76B18403-C2C3-44D3-9C7D-6B5C47849FBB")]
    public interface ImageInfo { }

    [ComImport, Guid("6D6852F3-802A-40BF-8463-8A2A8E6F2FC9")]
    public interface UDItem { }

    [ComImport, Guid("41D7E58B-6227-4463-916C-9A84E0729A77")]
    public interface UDSection { }

    [ComImport, Guid("9C6BD2DD-C9BC-4BA2-BF38-9566DAA17DE5")]
    public interface WordBoxes { }

    [ComImport, Guid("75CCDCA8-66A3-48FB-B754-C7827E0B9A5A")]
    public interface IMAdvise { }
}
