/*
 * Drives EngineStandIn through the Engine interface of an activated EngineClass. Settings are
 * saved, reset with SetDefaults, reloaded and saved again to temp files whose lines are compared.
 * Both licence calls must be refused with API_LICENSE_ERR, and GetErrorInfo must name that code
 * and mention the licence file.
 */
namespace RendaVan.Tests
{
    using System.IO;
    using System.Runtime.InteropServices;
    using RendaVan.Stubs;
    using Xunit;

    public class EngineTests
    {
        [Fact]
        public void CallsThroughEngineClassReachTheEngineAndTheLicenceIsRefused()
        {
            var server = new EngineStandIn();
            Engine engine = ComRuntime.Activate<EngineClass>(server);
            Assert.True(Marshal.IsComObject(engine));
            string saved = Path.GetTempFileName(), defaults = Path.GetTempFileName(), reloaded = Path.GetTempFileName();

            engine.Init("Acme", "Reader");
            engine.SaveSettings(saved);
            engine.SetDefaults();
            engine.SaveSettings(defaults);
            // Loading saved after SetDefaults must bring back the Init values, so reloaded matches
            // saved line for line.
            engine.LoadSettings(saved);
            engine.SaveSettings(reloaded);

            Assert.Contains("CompanyName=Acme", File.ReadAllLines(saved));
            // After SetDefaults the company name is written with an empty value, unlike the Acme
            // in saved.
            Assert.Contains("CompanyName=", File.ReadAllLines(defaults));
            Assert.Equal(File.ReadAllLines(saved), File.ReadAllLines(reloaded));
            Assert.False(engine.IsMultiPageFormat(tagIMF_FORMAT.FF_SIZE));

            var refusal = Assert.Throws<COMException>(() => engine.LoadLicenseFile("oem.lic", 7, 8));
            Assert.Equal((int)tagRECERR.API_LICENSE_ERR, refusal.ErrorCode);
            Assert.Contains("oem.lic", engine.GetErrorInfo(refusal.ErrorCode, out string name));
            Assert.Equal("API_LICENSE_ERR", name);
            refusal = Assert.Throws<COMException>(() => engine.Init("Acme", "Reader", "other.lic", 7, 8));
            Assert.Equal((int)tagRECERR.API_LICENSE_ERR, refusal.ErrorCode);
            foreach (string file in new[] { saved, defaults, reloaded })
                File.Delete(file);
        }
    }
}
