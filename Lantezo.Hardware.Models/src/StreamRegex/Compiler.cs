/*
 * Turns a pattern string into a StreamRegex tree by recursive descent. Compile, ParseAlternatives,
 * ParseSequence, ParseAtom and ReadByte share one position index passed by ref, and each advances
 * it past what it reads. ParseSequence stops at '|' or ')' without consuming it, leaving it for
 * ParseAlternatives or the group case in ParseAtom. \f re-enters Compile with NumberPattern.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Lantezo.Hardware.Models.StreamRegex
{
    /// <summary>
    /// Reads a pattern in the text form that the elements' ToString writes: literals with the
    /// ToPrettyString escapes (\r \n \t \xNN ^C ^B), '.', [set], \d \s \a \f, groups "(...)" and
    /// "(?:...)", '|' and the quantifiers + * ?. A backslash before any other character takes it
    /// literally.
    /// </summary>
    public class Compiler
    {
        /// <summary>
        /// Written in this class's own syntax and compiled on each \f. It must never contain \f
        /// itself, or Compile would recurse without end.
        /// </summary>
        private const string NumberPattern = @"\.|-?\d*\.?\d+(?:e-?\d+)?|-?\d+\.?\d*";

        /// <summary>
        /// An empty pattern gives an empty ElementGroup as root. A stray top-level ')' stops
        /// parsing early: for "ab)", pos ends at 2, which is short of 3, so the method throws.
        /// </summary>
        public StreamRegex Compile(string pattern)
        {
            int pos = 0;
            IElement root = ParseAlternatives(pattern, ref pos);
            if (pos != pattern.Length)
                throw new InvalidStreamRegexException($"Unexpected '{pattern[pos]}' at {pos} in {pattern}");
            return new StreamRegex() { Root = root };
        }

        /// <summary>
        /// One alternative comes back as its ElementGroup unchanged. With '|', single-element
        /// alternatives are unwrapped. "a|bc" gives an ElementOr of literal a and a group (b,c),
        /// and "a|" adds an empty group.
        /// </summary>
        private Element ParseAlternatives(string p, ref int pos)
        {
            var alternatives = new List<ElementGroup> { ParseSequence(p, ref pos) };
            while (pos < p.Length && p[pos] == '|')
            {
                pos++;
                alternatives.Add(ParseSequence(p, ref pos));
            }
            if (alternatives.Count == 1)
                return alternatives[0];
            var or = new ElementOr();
            foreach (var alternative in alternatives)
                or.Add(alternative.Elements.Count == 1 ? alternative.Elements[0] : alternative);
            return or;
        }

        private ElementGroup ParseSequence(string p, ref int pos)
        {
            var group = new ElementGroup();
            while (pos < p.Length && p[pos] != '|' && p[pos] != ')')
            {
                Element element = ParseAtom(p, ref pos);
                // A quantifier binds only to the atom just read. One with no atom before it, as in
                // "+a", is read by ParseAtom as a literal '+'.
                if (pos < p.Length && "+*?".IndexOf(p[pos]) >= 0)
                {
                    element.RepeatType = p[pos] == '+' ? RepeatType.OneOrMore
                        : p[pos] == '*' ? RepeatType.ZeroOrMore : RepeatType.ZeroOrOne;
                    pos++;
                }
                group.Add(element);
            }
            return group;
        }

        private Element ParseAtom(string p, ref int pos)
        {
            char c = p[pos++];
            switch (c)
            {
                case '(':
                    // The group captures unless "?:" follows the '(' directly. Those two
                    // characters are then skipped before the inner pattern.
                    bool capture = !(pos + 1 < p.Length && p[pos] == '?' && p[pos + 1] == ':');
                    if (!capture)
                        pos += 2;
                    Element inner = ParseAlternatives(p, ref pos);
                    if (pos >= p.Length || p[pos] != ')')
                        throw new InvalidStreamRegexException($"Missing ')' in {p}");
                    pos++;
                    // The inner element itself is returned and flagged, so a quantifier after ')'
                    // lands on it. For "(a)" that element is a one-item ElementGroup, since only
                    // alternatives of an ElementOr are unwrapped.
                    inner.Capture = capture;
                    return inner;
                case '[':
                    var set = new List<byte>();
                    // There are no ranges: "[a-c]" is the three bytes a, '-' and c. An escaped
                    // "\]" adds ']' without closing the set.
                    while (pos < p.Length && p[pos] != ']')
                        set.AddRange(ReadByte(p, ref pos));
                    if (pos >= p.Length)
                        throw new InvalidStreamRegexException($"Missing ']' in {p}");
                    pos++;
                    return new ElementByteSet() { Value = set.ToArray() };
                case '.':
                    return new ElementAnything();
                // The guard sends a backslash followed by anything but d, s, a or f to the default
                // case, where ReadByte undoes the escape.
                case '\\' when pos < p.Length && "dsaf".IndexOf(p[pos]) >= 0:
                    switch (p[pos++])
                    {
                        case 'd': return new ElementByteSet() { Value = Encoding.ASCII.GetBytes("0123456789") };
                        // \s holds only tab and space, not CR or LF.
                        case 's': return new ElementByteSet() { Value = Encoding.ASCII.GetBytes("\t ") };
                        case 'a':
                            // Tab plus 0x20 through 0x7E gives 96 bytes.
                            var printable = new List<byte> { 9 };
                            for (byte b = 0x20; b <= 0x7E; b++)
                                printable.Add(b);
                            return new ElementByteSet() { Value = printable.ToArray() };
                        default:
                            return (Element)Compile(NumberPattern).Root;
                    }
                default:
                    // Steps back so that ReadByte sees the first character again, including a
                    // leading backslash.
                    pos--;
                    return new ElementLiteral() { Value = ReadByte(p, ref pos) };
            }
        }

        /// <summary>
        /// One character of a literal or set, with the ToPrettyString escapes undone.
        /// </summary>
        private static byte[] ReadByte(string p, ref int pos)
        {
            char c = p[pos++];
            // '^' followed by an uppercase letter becomes a control byte: "^C" gives 67 - 64 = 3.
            // '^' before anything else stays a literal '^'.
            if (c == '^' && pos < p.Length && p[pos] >= 'A' && p[pos] <= 'Z')
                return new[] { (byte)(p[pos++] - 64) };
            if (c != '\\' || pos >= p.Length)
                return Encoding.UTF8.GetBytes(c.ToString());
            char e = p[pos++];
            switch (e)
            {
                case 'r': return new byte[] { 13 };
                case 'n': return new byte[] { 10 };
                case 't': return new byte[] { 9 };
                // This case needs two more characters. "\xZZ" makes Convert.ToByte throw a
                // FormatException, while "\x1B" gives 27.
                case 'x' when pos + 2 <= p.Length:
                    pos += 2;
                    return new[] { Convert.ToByte(p.Substring(pos - 2, 2), 16) };
                // Any other escaped character stands for itself: "\." gives '.' and "\\" gives
                // '\'.
                default: return Encoding.UTF8.GetBytes(e.ToString());
            }
        }
    }
}
