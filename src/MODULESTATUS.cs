/*
 * Enumerates five module states with explicit values 0 through 4.
 */
namespace RendaVan
{
    public enum MODULESTATUS
    {
        MODULE_OK = 0,
        MODULE_INITERROR = 1,
        MODULE_MISSING = 2,
        MODULE_START = 3,
        MODULE_UNLOAD = 4
    }
}
