namespace PCDLRN
{
    /// <summary>
    /// Values run from 63000 upward one per language and are exchanged over COM as integers.
    /// </summary>
    public enum Enum_Language_Type : int
    {
        Eng = 63000,
        Ita = 63001,
        Frn = 63002,
        Grm = 63003,
        Spn = 63004,
        Prt = 63005,
        Jpn = 63006,
        Chn = 63007,
        Kor = 63008,
        Pol = 63009,
        Rus = 63010,
        Cze = 63011,
        Swe = 63012,
        Twn = 63013,
        Trk = 63014,
        Hng = 63015,
        Nld = 63016,
        /// <summary>
        /// The long names callers use. Each is the same value as its short member above; Hebrew,
        /// Slovenian and Thai have none and take the next free values.
        /// </summary>
        PCDLanguage_English = Eng,
        PCDLanguage_Italian = Ita,
        PCDLanguage_French = Frn,
        PCDLanguage_German = Grm,
        PCDLanguage_Spanish = Spn,
        PCDLanguage_Portuguese = Prt,
        PCDLanguage_Japanese = Jpn,
        PCDLanguage_ChineseSimplified = Chn,
        PCDLanguage_Korean = Kor,
        PCDLanguage_Polish = Pol,
        PCDLanguage_Russian = Rus,
        PCDLanguage_Czech = Cze,
        PCDLanguage_Swedish = Swe,
        PCDLanguage_ChineseTraditional = Twn,
        PCDLanguage_Turkish = Trk,
        PCDLanguage_Hebrew = 63017,
        PCDLanguage_Slovenian = 63018,
        PCDLanguage_Thai = 63019,
    }
}
