/*
 * Two display themes: LIGHT is 0 and DARK is 1.
 */
namespace CruiserToPcDMis.Core
{
    public enum ThemeTypeEnum
    {
        LIGHT,
        DARK
    }
}
