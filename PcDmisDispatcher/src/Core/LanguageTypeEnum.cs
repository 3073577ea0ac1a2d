/*
 * Seventeen language codes, numbered 0 upward in declaration order, since none has an explicit
 * value.
 */
namespace CruiserToPcDMis.Core
{
    public enum LanguageTypeEnum
    {
        EN,
        CS,
        SL,
        FR,
        DE,
        HE,
        IT,
        JP,
        KO,
        PL,
        PT,
        ZHCN,
        RU,
        TH,
        ZHTW,
        TR,
        ES
    }
}
