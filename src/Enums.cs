namespace RendaVan
{
    // Enums that signatures use and that no file declares, with the members that the files name.

    public enum LANGUAGES
    {
    }

    public enum tagDTXTOUTPUTFORMATS
    {
    }

    public enum tagIMAGEINDEX
    {
        II_CURRENT,
    }

    public enum tagIMF_FORMAT
    {
        FF_SIZE,
    }

    public enum tagIMG_CONVERSION
    {
    }

    public enum tagIMG_RESENH
    {
        RE_NO,
    }

    public enum tagIMG_ROTATE
    {
    }

    public enum tagZONEASSIGNMENT
    {
    }
}
