// Stand-in for the OCR engine, a Windows COM server that these machines lack. It keeps the settings
// that Init and LoadSettings give it, writes them with SaveSettings, raises the engine events on
// its connection points, and always refuses the engine's licence.
namespace RendaVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class EngineStandIn : ConnectionPointContainer, IEngine
    {
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private readonly Dictionary<int, string> errors = new Dictionary<int, string>();

        public EngineStandIn() : base(typeof(DEngineEvents), typeof(IEngineEvents))
        {
            SetDefaults();
        }

        /// <summary>Starts the engine; an OEM licence file is refused, as by LoadLicenseFile.</summary>
        public void Init(string CompanyName = "", string ProductName = "", string OEMLicenseFileName = "", int OEMID = 0, int OEMPW = 0)
        {
            if (!string.IsNullOrEmpty(OEMLicenseFileName))
                LoadLicenseFile(OEMLicenseFileName, OEMID, OEMPW);
            settings["CompanyName"] = CompanyName;
            settings["ProductName"] = ProductName;
            string module = typeof(EngineStandIn).Assembly.Location;
            RaiseModuleStateChange(Path.GetDirectoryName(module), Path.GetFileName(module), MODULESTATUS.MODULE_START);
        }

        public void SetDefaults()
        {
            settings["CompanyName"] = "";
            settings["ProductName"] = "";
        }

        public void SaveSettings(string FileName)
        {
            File.WriteAllLines(FileName, settings.Select(setting => setting.Key + "=" + setting.Value));
        }

        public void LoadSettings(string FileName)
        {
            if (!File.Exists(FileName))
                throw Error(tagRECERR.FILE_NOTFOUND_ERR, "Settings file not found: " + FileName);
            foreach (string line in File.ReadAllLines(FileName))
            {
                string[] setting = line.Split(new[] { '=' }, 2);
                settings[setting[0]] = setting[1];
            }
        }

        /// <summary>The engine's own licence check: the stand-in has no licence, and refuses every file.</summary>
        public void LoadLicenseFile(string FileName, int OEMID, int OEMPW)
        {
            throw Error(tagRECERR.API_LICENSE_ERR, "Licence refused: " + FileName);
        }

        /// <summary>FF_SIZE names no file format, and the stand-in reads no multi-page format.</summary>
        public bool IsMultiPageFormat(tagIMF_FORMAT ImgFileFormat)
        {
            if (!Enum.IsDefined(typeof(tagIMF_FORMAT), ImgFileFormat))
                throw Error(tagRECERR.API_FILEFORMAT_ERR, "Unknown image file format: " + (int)ImgFileFormat);
            return false;
        }

        /// <summary>The name of the error code and the text of the last error raised with it.</summary>
        public string GetErrorInfo(int Error, out string Name)
        {
            Name = Enum.GetName(typeof(tagRECERR), Error) ?? "";
            return errors.TryGetValue(Error, out string text) ? text : "";
        }

        /// <summary>Raises Help on both event interfaces, as the engine's dialogs do.</summary>
        public void RaiseHelp(HELPCALLER caller, int handleCaller, HELPTYPE helpType, int helpItem)
        {
            Raise<DEngineEvents>(sink => sink.Help(caller, handleCaller, helpType, helpItem));
            Raise<IEngineEvents>(sink => sink.Help(caller, handleCaller, helpType, helpItem));
        }

        private void RaiseModuleStateChange(string path, string module, MODULESTATUS status)
        {
            Raise<DEngineEvents>(sink => sink.ModuleStateChange(path, module, status));
            Raise<IEngineEvents>(sink => sink.ModuleStateChange(path, module, status));
        }

        private COMException Error(tagRECERR code, string text)
        {
            errors[(int)code] = text;
            return new COMException(text, (int)code);
        }
    }
}
