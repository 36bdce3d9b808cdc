/*
 * Numbers the known module types, with Unknown as the zero default.
 */
namespace Cyletec
{

    public enum ModuleType
    {
        Unknown = 0,
        AR6013 = 1,
        AR6002 = 2,
        AR6014 = 3,
    }
}
