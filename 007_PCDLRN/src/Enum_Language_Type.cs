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
    }
}
