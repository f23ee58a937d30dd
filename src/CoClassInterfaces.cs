/*
 * Declares one coclass interface per engine class. Each is an empty interface that inherits the
 * class's default interface; Document, Engine and Scanner also inherit their two event interfaces.
 * None of them holds state or declares a member, so everything callable comes from a base, and
 * changing a base changes what the interface here offers. One variable of such a type reaches the
 * base's members and, where present, the event add_/remove_ calls.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;

    // Each coclass interface carries the interface id of its default interface, since a COM object
    // over the engine is cast to it by that id; CoClass names the class that new creates.

    [ComImport, Guid("EE7B04AE-3C90-40B5-BC63-88DDB266E794"), CoClass(typeof(BarcodeTypesClass))]
    public interface BarcodeTypes : IBarcodeTypes { }

    [ComImport, Guid("374E4E90-F047-4040-8AFA-D70CD6388B0F"), CoClass(typeof(CharacterClass))]
    public interface Character : ICharacter { }

    [ComImport, Guid("B021B59D-39A9-453C-9267-434D4759975A"), CoClass(typeof(CharactersClass))]
    public interface Characters : ICharacters { }

    [ComImport, Guid("8E5EF31A-3C1C-4AD1-BE59-E068AC72C07B"), CoClass(typeof(ConverterClass))]
    public interface Converter : IConverter { }

    [ComImport, Guid("D2CE729F-5D58-442C-9A7C-0D1894BAA28F"), CoClass(typeof(ConverterEnumValuesClass))]
    public interface ConverterEnumValues : IConverterEnumValues { }

    [ComImport, Guid("C9CF0A40-F688-406F-BCC5-5614E59F2E8B"), CoClass(typeof(ConverterPropertyClass))]
    public interface ConverterProperty : IConverterProperty { }

    [ComImport, Guid("E087453F-CC89-4BEC-8720-8CD2794B6FCE"), CoClass(typeof(ConvertersClass))]
    public interface Converters : IConverters { }

    /// <summary>
    /// Document, Engine and Scanner also inherit their D- and I- event interfaces, so one reference
    /// reaches both the methods and the add_/remove_ calls of either event set.
    /// </summary>
    [ComImport, Guid("06B4EFD2-D78A-4C4B-BFD6-644EA168E052"), CoClass(typeof(DocumentClass))]
    public interface Document : IDocument, DDocumentEvents_Event, IDocumentEvents_Event { }

    [ComImport, Guid("0A786D98-93C4-4BF0-BB3D-D46389C94A60"), CoClass(typeof(DocumentsClass))]
    public interface Documents : IDocuments { }

    /// <summary>
    /// A handler added through either event base hears engine events, since EngineStandIn raises
    /// each one on DEngineEvents and IEngineEvents alike.
    /// </summary>
    [ComImport, Guid("E6FE7E09-46A0-4EC5-A216-2F19EC4D0F78"), CoClass(typeof(EngineClass))]
    public interface Engine : IEngine, DEngineEvents_Event, IEngineEvents_Event { }

    [ComImport, Guid("7A5E725A-08AA-4444-9DA7-46C929BC56B8"), CoClass(typeof(ImageClass))]
    public interface Image : IImage { }

    [ComImport, Guid("51CE6B4F-1C20-4CAD-AB46-536A79CDABB9"), CoClass(typeof(ImageFileClass))]
    public interface ImageFile : IImageFile { }

    [ComImport, Guid("CE37403A-E411-4177-B11A-E5B349D186DC"), CoClass(typeof(ImageFilesClass))]
    public interface ImageFiles : IImageFiles { }

    /// <summary>
    /// This id is also IMatchingFormTemplate's, so a cast to either interface asks the object for
    /// the same interface.
    /// </summary>
    [ComImport, Guid("352F0E52-AF60-4270-A9FF-BF44BF1EF2DC"), CoClass(typeof(MatchingFormTemplateClass))]
    public interface MatchingFormTemplate : IMatchingFormTemplate { }

    /// <summary>
    /// Shares its id with IMatchingFormTemplates, whose GetEnumerator lets foreach run over it.
    /// </summary>
    [ComImport, Guid("6BEBC676-2867-4158-9975-D770951F7D1D"), CoClass(typeof(MatchingFormTemplatesClass))]
    public interface MatchingFormTemplates : IMatchingFormTemplates { }

    [ComImport, Guid("2DED8A24-110A-4161-8102-7A094CBA0CCE"), CoClass(typeof(MemoryBitmapClass))]
    public interface MemoryBitmap : IMemoryBitmap { }

    [ComImport, Guid("FE04C8F0-9354-468A-BA45-EA677A9FD569"), CoClass(typeof(MemoryBitmapsClass))]
    public interface MemoryBitmaps : IMemoryBitmaps { }

    [ComImport, Guid("B3EC1C32-AFD1-49EA-ADCF-D4408122C4F8"), CoClass(typeof(ModuleInfosClass))]
    public interface ModuleInfos : IModuleInfos { }

    [ComImport, Guid("BD6AC01D-4A0C-4A71-A7D1-54A954CB446F"), CoClass(typeof(OCRZoneClass))]
    public interface OCRZone : IOCRZone { }

    [ComImport, Guid("967F7477-7466-4317-81FC-1B4A89665C96"), CoClass(typeof(OCRZonesClass))]
    public interface OCRZones : IOCRZones { }

    [ComImport, Guid("F46D1D1E-8520-4D10-AC26-435E654B3E09"), CoClass(typeof(PageClass))]
    public interface Page : IPage { }

    [ComImport, Guid("861B9D3E-9E06-4E71-900E-6AE5B472ACF6"), CoClass(typeof(PagesClass))]
    public interface Pages : IPages { }

    [ComImport, Guid("2461D25A-AEB8-4ABE-998F-4189C4D1E5EF"), CoClass(typeof(RecognitionLanguagesClass))]
    public interface RecognitionLanguages : IRecognitionLanguages { }

    [ComImport, Guid("241649EB-4AA7-4DE0-AA2E-5233074C7F82"), CoClass(typeof(RemovedLinesClass))]
    public interface RemovedLines : IRemovedLines { }

    /// <summary>
    /// Scanner's four events can be handled through DScannerEvents_Event or IScannerEvents_Event,
    /// and each of the two names its own provider.
    /// </summary>
    [ComImport, Guid("AE59EFC8-0300-47DE-90FE-26DE8107BBFA"), CoClass(typeof(ScannerClass))]
    public interface Scanner : IScanner, DScannerEvents_Event, IScannerEvents_Event { }

    [ComImport, Guid("0B2CB6B5-C777-4D86-987D-6ECF250D2C86"), CoClass(typeof(ScannersClass))]
    public interface Scanners : IScanners { }

    /// <summary>
    /// Shares its id with ISettingManager, so the SettingValue property and Save/Load reach the
    /// same interface.
    /// </summary>
    [ComImport, Guid("C64FBB6A-4513-4E38-9C3F-089697B7EC41"), CoClass(typeof(SettingManagerClass))]
    public interface SettingManager : ISettingManager { }

    [ComImport, Guid("8D30B71B-BA18-421F-8C22-9095F6502ECE"), CoClass(typeof(SettingNodeClass))]
    public interface SettingNode : ISettingNode { }

    [ComImport, Guid("E9A33A7A-CF4A-468D-88A1-3EA886B9765F"), CoClass(typeof(SpellLanguagesClass))]
    public interface SpellLanguages : ISpellLanguages { }

    [ComImport, Guid("DF4C9B28-525F-408F-9128-8406B5E0EE9C"), CoClass(typeof(TableCellsClass))]
    public interface TableCells : ITableCells { }

    [ComImport, Guid("B51BA67B-7CA9-4EC2-BC7C-9D2D1383404F"), CoClass(typeof(UDItemsClass))]
    public interface UDItems : IUDItems { }

    [ComImport, Guid("4086F2CD-66FE-45A2-A7CC-008995242143"), CoClass(typeof(UDManagerClass))]
    public interface UDManager : IUDManager { }

    /// <summary>
    /// Shares its id with IUDSections, whose Add returns the memberless UDSection.
    /// </summary>
    [ComImport, Guid("A32F057B-2EFD-4BA1-AEC0-C9465BD4DA8C"), CoClass(typeof(UDSectionsClass))]
    public interface UDSections : IUDSections { }

    [ComImport, Guid("8F5671E1-8B39-4485-87A2-4F3FE4F4F984"), CoClass(typeof(UILanguagesClass))]
    public interface UILanguages : IUILanguages { }

    [ComImport, Guid("687FA7DE-3587-4760-BB05-7EFB48DA1755"), CoClass(typeof(UserZoneClass))]
    public interface UserZone : IUserZone { }

    [ComImport, Guid("63A8D6B3-B16D-4238-B124-66D9A07B8449"), CoClass(typeof(UserZonesClass))]
    public interface UserZones : IUserZones { }

    /// <summary>
    /// Like every interface here, VerticalDictionaries adds no members; anything called on it comes
    /// from IVerticalDictionaries.
    /// </summary>
    [ComImport, Guid("0D46CF56-162B-4C80-991D-5BBB2001F3BB"), CoClass(typeof(VerticalDictionariesClass))]
    public interface VerticalDictionaries : IVerticalDictionaries { }
}
