/*
 * Checks that coclass wrappers made by ComRuntime.Activate pass property reads, indexers and
 * by-ref calls through to plain managed server objects. It also checks that every custom-marshaled
 * return value in the stubs assembly names a marshaler type that can be loaded. Each test builds
 * its own server instance, activates a coclass over it and compares what the wrapper returns with
 * what the server holds. The values the servers return are the values the asserts expect.
 */
namespace RendaVan.Tests
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using RendaVan.Stubs;
    using Xunit;

    public class CoclassPropertyTests
    {
        /// <summary>
        /// Has no members of its own; the tests use its instances only as identities, which
        /// Assert.Same compares by reference.
        /// </summary>
        public class ModuleInfoServer : IModuleInfo
        {
        }

        public class ModuleInfosServer : IModuleInfos
        {
            /// <summary>
            /// Two distinct entries, so index 1 can be told apart from index 0; Count is this
            /// array's length, giving 2.
            /// </summary>
            public readonly IModuleInfo[] Modules = { new ModuleInfoServer(), new ModuleInfoServer() };
            public int Count => Modules.Length;
            public IModuleInfo this[int Index] => Modules[Index];
            public IEnumerator GetEnumerator() => Modules.GetEnumerator();
        }

        public class OCRZoneServer : IOCRZone
        {
            public string Value => "Total 42";
            public object ConfidenceArray => null;
            /// <summary>
            /// Scales the index so the test can see it arrived unchanged: index 3 gives x = 30 and
            /// y = 60.
            /// </summary>
            public IPROPOINT get_Point(int Index) => new IPROPOINT { x = Index * 10, y = Index * 20 };
            public IPROPOINT Rect => new IPROPOINT();
            public WordBoxes WordBoxes => null;
            public tagZONEASSIGNMENT Assignment => default(tagZONEASSIGNMENT);
            /// <summary>
            /// Type and ZType return different members, so a wrapper that routed one property to
            /// the other would fail the asserts.
            /// </summary>
            public tagZONETYPE Type => tagZONETYPE.WT_TABLE;
            public tagZONETYPE ZType => tagZONETYPE.WT_GRAPHIC;
        }

        /// <summary>
        /// Every member except GetEnumInfo has an empty body or returns null; the tests call only
        /// GetEnumInfo.
        /// </summary>
        public class SettingNodeServer : ISettingNode
        {
            public void set_Value(int Index, object Value) { }
            public object get_Value(int Index) => null;
            public IEnumerator GetEnumerator() => null;
            public SettingNode get_Item(object Item) => null;
            public void Save(string FileName) { }
            public void SetToDefault(bool Recursive) { }
            public void SetToDefaultAt(int Index) { }
            public SettingNode AddBasicSetting(string Name, object DefaultValue, bool CanSave, bool Crypted) => null;
            public SettingNode AddArraySetting(string Name, object DefaultValues, bool CanSave, bool Crypted) => null;
            public SettingNode AddEnumSetting(string Name, int DefaultValue, object EnumValues, object EnumNames, bool CanSave, bool Crypted) => null;
            public void DeleteSetting(string Name, bool Recursive) { }

            /// <summary>
            /// Replaces both ref arguments with new arrays, so the caller can see whether values
            /// written here come back through the wrapper.
            /// </summary>
            public void GetEnumInfo(ref object EnumValues, ref object EnumNames)
            {
                EnumValues = new[] { 1, 2 };
                EnumNames = new[] { "Portrait", "Landscape" };
            }
        }

        [Fact]
        public void CoclassPropertiesReachTheServerThroughTheirInterface()
        {
            var modules = new ModuleInfosServer();
            // Activate hands back a COM object over the managed server, as the IsComObject check
            // below confirms.
            ModuleInfosClass moduleInfos = ComRuntime.Activate<ModuleInfosClass>(modules);
            OCRZoneClass zone = ComRuntime.Activate<OCRZoneClass>(new OCRZoneServer());
            Assert.True(Marshal.IsComObject(moduleInfos) && Marshal.IsComObject(zone));

            Assert.Equal(2, moduleInfos.Count);
            // Same, not Equal: the wrapper must return the very server object stored at index 1.
            Assert.Same(modules.Modules[1], moduleInfos[1]);
            Assert.Equal("Total 42", zone.Value);
            Assert.Equal(30, zone.get_Point(3).x);
            Assert.Equal(60, zone.get_Point(3).y);
            Assert.Equal(tagZONETYPE.WT_TABLE, zone.Type);
            Assert.Equal(tagZONETYPE.WT_GRAPHIC, zone.ZType);
        }

        [Fact]
        public void GetEnumInfoHandsTheEnginesValuesAndNamesBackToTheCaller()
        {
            SettingNodeClass node = ComRuntime.Activate<SettingNodeClass>(new SettingNodeServer());
            object values = null;
            // Neither starting value is an array, so the asserts can only pass if the server's
            // arrays were written back into both.
            object names = "";

            node.GetEnumInfo(ref values, ref names);

            Assert.Equal(new[] { 1, 2 }, values);
            Assert.Equal(new[] { "Portrait", "Landscape" }, names);
        }

        [Fact]
        public void EveryEnumeratorNamesACustomMarshalerThatLoads()
        {
            // Walks each public instance method declared on every type in the assembly that holds
            // EngineClass. It reads the MarshalAs attribute on each return value and keeps those
            // that use a custom marshaler whose MarshalType string Type.GetType cannot resolve.
            var unresolved = typeof(EngineClass).Assembly.GetTypes()
                .SelectMany(type => type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                .Select(method => (MarshalAsAttribute)Attribute.GetCustomAttribute(method.ReturnParameter, typeof(MarshalAsAttribute)))
                .Where(marshalAs => marshalAs != null && marshalAs.Value == UnmanagedType.CustomMarshaler && Type.GetType(marshalAs.MarshalType) == null);

            // Asserts on the marshaler names rather than on the attributes, so a failure lists the
            // type names that did not load.
            Assert.Empty(unresolved.Select(marshalAs => marshalAs.MarshalType));
        }
    }
}
