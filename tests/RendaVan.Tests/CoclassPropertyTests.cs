namespace RendaVan.Tests
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using RendaVan.Stubs;
    using Xunit;

    public class CoclassPropertyTests
    {
        public class ModuleInfoServer : IModuleInfo
        {
        }

        public class ModuleInfosServer : IModuleInfos
        {
            public readonly IModuleInfo[] Modules = { new ModuleInfoServer(), new ModuleInfoServer() };
            public int Count => Modules.Length;
            public IModuleInfo this[int Index] => Modules[Index];
            public IEnumerator GetEnumerator() => Modules.GetEnumerator();
        }

        public class OCRZoneServer : IOCRZone
        {
            public string Value => "Total 42";
            public object ConfidenceArray => null;
            public IPROPOINT get_Point(int Index) => new IPROPOINT { x = Index * 10, y = Index * 20 };
            public IPROPOINT Rect => new IPROPOINT();
            public WordBoxes WordBoxes => null;
            public tagZONEASSIGNMENT Assignment => default(tagZONEASSIGNMENT);
            public tagZONETYPE Type => tagZONETYPE.WT_TABLE;
            public tagZONETYPE ZType => tagZONETYPE.WT_GRAPHIC;
        }

        [Fact]
        public void CoclassPropertiesReachTheServerThroughTheirInterface()
        {
            var modules = new ModuleInfosServer();
            ModuleInfosClass moduleInfos = ComRuntime.Activate<ModuleInfosClass>(modules);
            OCRZoneClass zone = ComRuntime.Activate<OCRZoneClass>(new OCRZoneServer());
            Assert.True(Marshal.IsComObject(moduleInfos) && Marshal.IsComObject(zone));

            Assert.Equal(2, moduleInfos.Count);
            Assert.Same(modules.Modules[1], moduleInfos[1]);
            Assert.Equal("Total 42", zone.Value);
            Assert.Equal(30, zone.get_Point(3).x);
            Assert.Equal(60, zone.get_Point(3).y);
            Assert.Equal(tagZONETYPE.WT_TABLE, zone.Type);
            Assert.Equal(tagZONETYPE.WT_GRAPHIC, zone.ZType);
        }
    }
}
