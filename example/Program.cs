// Drives the engine's stand-in through EngineClass: listens for ModuleStateChange, starts the
// engine, saves its settings, tries to load a licence, and prints what came back.
namespace RendaVan.Example
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using RendaVan.Stubs;

    public static class Program
    {
        public static void Main()
        {
            // The same EngineStandIn object serves as the COM server behind engine and as the
            // connection-point container that the event provider advises on.
            var server = new EngineStandIn();
            EngineClass engine = ComRuntime.Activate<EngineClass>(server);
            var events = ComRuntime.EventProvider<DEngineEvents_Event>(server);
            // The handler is added before Init, which raises ModuleStateChange with MODULE_START
            // inside the call; added afterwards, it would miss that event.
            events.add_ModuleStateChange((path, module, status) => Console.WriteLine($"ModuleStateChange: {module} in {path}: {status}"));

            engine.Init("Example Company", "Example Reader");
            string settings = Path.Combine(Path.GetTempPath(), "RendaVan.Example.settings");
            engine.SaveSettings(settings);
            Console.WriteLine($"SaveSettings wrote {settings}: {string.Join(", ", File.ReadAllLines(settings))}");
            try
            {
                // EngineStandIn.LoadLicenseFile throws a COMException for every file name, so the
                // catch branch runs.
                engine.LoadLicenseFile("licence.lic", 1, 2);
                Console.WriteLine("LoadLicenseFile: accepted");
            }
            catch (COMException refusal)
            {
                // GetErrorInfo returns the text that the refusing call stored under this HRESULT;
                // Name is empty for codes that tagRECERR lacks.
                string text = engine.GetErrorInfo(refusal.ErrorCode, out string name);
                Console.WriteLine($"LoadLicenseFile refused: {name} (0x{refusal.ErrorCode:X8}): {text}");
            }
            ((IDisposable)events).Dispose();
        }
    }
}
