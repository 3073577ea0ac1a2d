/*
 * Matches byte patterns step by step against data that arrives in pieces. StreamBuffer holds the
 * bytes received so far. A pattern is a tree of Element nodes: literals, replacement literals,
 * byte sets, sequences, alternations and any-byte. Each node tests a position and answers
 * MatchFound with a byte count, MatchNotPossible, or MatchStillPossible when the buffer ran out
 * before the answer was known, so the caller can wait for more bytes and try again. The Element
 * base handles repetition and capturing once, and each subclass supplies only a single-match test.
 * Evaluate rebuilds a tree through a byte callback, and ToString renders regex-style text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Lantezo.Hardware.Models.StreamRegex
{
    /// <summary>
    /// All bytes sit in one MemoryStream, and every read moves its shared position, so each member
    /// seeks before it reads or writes and none relies on where an earlier call left the position.
    /// </summary>
    public class StreamBuffer : ICollection<byte>, System.Collections.ICollection
    {
        private MemoryStream _memoryStream = new MemoryStream();

        /// <summary>
        /// Appends the whole array at the end, whatever the current position is.
        /// </summary>
        public void Add(byte[] bytes)
        {
            _memoryStream.Seek(0, SeekOrigin.End);
            _memoryStream.Write(bytes,0,bytes.Length);
        }

        public bool Remove(byte item)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }

        public int Count => (int)_memoryStream.Length;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public bool IsReadOnly => false;

        /// <summary>
        /// Random access works by seeking: index 3 of "ABCDE" seeks to 3 and returns 'D'. An index
        /// at or past the end makes ReadByte return -1, which is turned into
        /// ArgumentOutOfRangeException.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                _memoryStream.Seek(index,SeekOrigin.Begin);
                int value = _memoryStream.ReadByte();
                if(value == -1) throw new ArgumentOutOfRangeException("index");
                return (byte)value;
            }
        }

        public void Add(byte item)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            _memoryStream.Seek(0,SeekOrigin.Begin);
            _memoryStream.SetLength(0);
        }

        public bool Contains(byte item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Copies from the start as many bytes as fit after arrayIndex: 10 buffered bytes going
        /// into an 8-byte array at index 2 copy the first 6.
        /// </summary>
        public void CopyTo(byte[] array, int arrayIndex)
        {
            _memoryStream.Seek(0, SeekOrigin.Begin);
            _memoryStream.Read(array,arrayIndex,Math.Min(array.Length-arrayIndex, (int)_memoryStream.Length));
        }

        public override string ToString()
        {
            return ByteExtensionsForHexbox.ToPrettyString(_memoryStream.ToArray());
        }

        /// <summary>
        /// Drops the first n bytes, and indexes restart at 0: "ABCDE" with 2 becomes "CDE". The
        /// remaining bytes are copied into a fresh MemoryStream rather than shifted in place.
        /// Asking for more bytes than are held clears the buffer before throwing, so the contents
        /// are lost rather than kept.
        /// </summary>
        public void Remove(int bytes)
        {
            if(bytes == 0)
                return;
            if (bytes > _memoryStream.Length)
            {
                Clear();
                throw new ArgumentException("Removing more elements from the StreamBuffer than there are");
            }
            MemoryStream newMs = new MemoryStream();
            _memoryStream.Seek(bytes, SeekOrigin.Begin);
            _memoryStream.CopyTo(newMs);
            _memoryStream = newMs;
        }

        /// <summary>
        /// This is an iterator, so the seek to the start happens at the first MoveNext, not when
        /// GetEnumerator is called. Any indexer or CopyTo call between steps moves the shared
        /// position and changes which byte is read next.
        /// </summary>
        public IEnumerator<byte> GetEnumerator()
        {
            _memoryStream.Seek(0,SeekOrigin.Begin);
            while (true)
            {
                int i = _memoryStream.ReadByte();
                if (i == -1)
                    yield break;
                yield return (byte)i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Base for all pattern nodes. Match wraps RepeatType and Capture around MatchOnce, which
    /// checks for the buffer end before calling a subclass's PerformMatch.
    /// </summary>
    public abstract class Element : IElement
    {
        public RepeatType RepeatType { get; set; }
        public bool Capture { get; set; }
        public virtual List<IElement> Elements { get; set; }
        public virtual byte[] Value { get; set; }

        /// <summary>
        /// By default a node evaluates to itself. Parents compare by reference, so returning this
        /// means nothing changed.
        /// </summary>
        public virtual Task<IElement> Evaluate(Func<byte[],Task<byte[]>> eval)
        {
            return Task.FromResult(this as IElement);
        }

        /// <summary>
        /// Capturing happens after repetition, so a capturing "a"+ over "aaab" records one capture,
        /// "aaa", not three. Inner captures are added during MatchWithoutCaptures, so they come
        /// before the outer capture in the list.
        /// </summary>
        public virtual MatchType Match(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            var matchType = MatchWithoutCaptures(bytes, bytesIndex, captures, out matchBytes);
            if (Capture && matchType == MatchType.MatchFound)
            {
                byte[] capture = new byte[matchBytes];
                for (int i = 0; i < matchBytes; i++)
                {
                    capture[i] = bytes[i + bytesIndex];
                }
                captures.Add(capture);
            }

            return matchType;
        }

        /// <summary>
        /// A RepeatType outside the four handled kinds throws ArgumentOutOfRangeException.
        /// </summary>
        protected MatchType MatchWithoutCaptures(StreamBuffer bytes, int bytesIndex,List<byte[]> captures,out int matchBytes)
        {
            switch (RepeatType)
            {
                case RepeatType.Once:
                    return MatchOnce(bytes,bytesIndex,captures, out matchBytes);
                case RepeatType.OneOrMore:
                    return MatchOneOrMore(bytes,bytesIndex,captures, out matchBytes);
                case RepeatType.ZeroOrMore:
                    return MatchZeroOrMore(bytes,bytesIndex, captures, out matchBytes);
                case RepeatType.ZeroOrOne:
                    return MatchZeroOrOne(bytes,bytesIndex,captures, out matchBytes);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// One required match is followed by a greedy zero-or-more from where it ended, and the
        /// byte counts are added. For "a"+ on "aab", the first match takes 1 byte, the repeat takes
        /// 1 more and 'b' stops it, giving MatchFound with 2 bytes. On "aa" the repeat reaches the
        /// buffer end and the result is MatchStillPossible, since another 'a' may still arrive.
        /// </summary>
        private MatchType MatchOneOrMore(StreamBuffer bytes, int bytesIndex,List<byte[]> captures,out int matchBytes)
        {
            matchBytes = 0;
            MatchType matchTypeOnceResult = MatchOnce(bytes, bytesIndex, captures, out int firstMatchBytes);
            switch (matchTypeOnceResult)
            {
                case MatchType.MatchNotPossible:
                    return MatchType.MatchNotPossible;
                case MatchType.MatchStillPossible:
                    return MatchType.MatchStillPossible;
                case MatchType.MatchFound:
                    MatchType zeroOrMoreResult = MatchZeroOrMore(bytes, bytesIndex + firstMatchBytes, captures,
                        out int zeroOrMoreMatchBytes);
                    matchBytes = zeroOrMoreMatchBytes + firstMatchBytes;
                    return zeroOrMoreResult;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Absence counts as success: a failed attempt gives MatchFound with 0 bytes. Reaching the
        /// buffer end still gives MatchStillPossible, so "a"? cannot decide before any data
        /// arrives.
        /// </summary>
        private MatchType MatchZeroOrOne(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            matchBytes = 0;
            MatchType matchTypeOnceResult = MatchOnce(bytes, bytesIndex+matchBytes, captures, out int firstMatchBytes);
            switch (matchTypeOnceResult)
            {
                case MatchType.MatchNotPossible:
                    return MatchType.MatchFound; //Zero or one always give match found
                case MatchType.MatchStillPossible:
                    return MatchType.MatchStillPossible;
                case MatchType.MatchFound:
                    matchBytes += firstMatchBytes; 
                    return MatchType.MatchFound; //Zero or one always give match found
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Matches greedily until an attempt fails. Because the buffer end reports
        /// MatchStillPossible, a repeat that reaches the end never reports MatchFound: "a"* on
        /// "aaab" finds 3 bytes, but on "aaa" it stays still possible.
        /// </summary>
        private MatchType MatchZeroOrMore(StreamBuffer bytes, int bytesIndex,List<byte[]> captures,out int matchBytes)
        {
            matchBytes = 0;
            while (true)
            {
                // A repetition that matches zero bytes ends the loop, as it would repeat at the same index.
                MatchType once = MatchOnce(bytes, bytesIndex+matchBytes, captures, out int additionalMatchBytes);
                switch (once)
                {
                    case MatchType.MatchNotPossible:
                        return MatchType.MatchFound;
                    case MatchType.MatchStillPossible:
                        return MatchType.MatchStillPossible;
                    case MatchType.MatchFound:
                        if (additionalMatchBytes == 0)
                            return MatchType.MatchFound;
                        matchBytes += additionalMatchBytes;
                        break; //continue the loop
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// At or past the end there is no byte to decide on, so the answer is MatchStillPossible
        /// with 0 bytes, even for a node that could match nothing, such as an empty literal. Since
        /// PerformMatch is reached through this check, implementations read bytes[bytesIndex]
        /// without checking it themselves.
        /// </summary>
        private MatchType MatchOnce(StreamBuffer bytes, int bytesIndex, List<byte[]> captures,out int matchBytes)
        {
            if (bytes.Count <= bytesIndex)
            {
                matchBytes = 0;
                return MatchType.MatchStillPossible;
            }
            return PerformMatch(bytes, bytesIndex, captures, out matchBytes);
        }
        
        /// <summary>
        /// Each subclass tests one occurrence at bytesIndex. On MatchFound it sets matchBytes to
        /// the bytes used, and it returns MatchStillPossible if the buffer ends in the middle of
        /// the test.
        /// </summary>
        protected abstract MatchType PerformMatch(StreamBuffer bytes, int bytesIndex,List<byte[]> captures, out int matchBytes);

        /// <summary>
        /// Maps RepeatType to its regex quantifier suffix. Once has no suffix, and an unknown value
        /// throws ArgumentException.
        /// </summary>
        protected static string AsString(RepeatType type)
        {
            switch (type)
            {
                case RepeatType.Once:
                    return "";
                case RepeatType.OneOrMore:
                    return "+";
                case RepeatType.ZeroOrOne:
                    return "?";
                case RepeatType.ZeroOrMore:
                    return "*";
                default:
                    throw new ArgumentException();
            }
        }
    }

    public class InvalidStreamRegexException : Exception
    {
        public InvalidStreamRegexException(string description) : base(description)
        {
            
        }
    }
    public class ElementLiteral : Element
    {
        public override byte[] Value
        {
            get; set;
        }

        /// <summary>
        /// Compares byte by byte, so a mismatch is reported as soon as it is seen, and the buffer
        /// end matters only if all earlier bytes agreed. With Value "OK": "O" is still possible,
        /// "OX" is not possible, and "OK!" is found with 2 bytes.
        /// </summary>
        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex,List<byte[]> captures, out int matchBytes)
        {
            matchBytes = 0;
            int i = 0;
            foreach (byte value in Value)
            {
                if (bytesIndex + i >= bytes.Count)
                    return MatchType.MatchStillPossible;
                if (bytes[bytesIndex + i++] != value)
                    return MatchType.MatchNotPossible;
            }

            matchBytes = Value.Length;
            return MatchType.MatchFound;
        }
        /// <summary>
        /// The text is plain when the node is neither repeated nor captured. A one-character
        /// rendering takes its quantifier directly, as in "a+". Anything longer is wrapped first,
        /// as in "(?:ab)+", so the quantifier applies to the whole sequence.
        /// </summary>
        public override string ToString()
        {
            string ret = Value.ToPrettyString();
            if (RepeatType == RepeatType.Once && !Capture)
            {
                return ret;
            }
            if (ret.Length == 1 && !Capture)
            {
                return ret + AsString(RepeatType);
            }
            return (Capture ? "(" : "(?:") + ret + ")" + AsString(RepeatType);
        }

        /// <summary>
        /// Passes Value to the callback and keeps this instance when the returned bytes are equal
        /// by content, so parents comparing by reference see no change. Different bytes produce a
        /// new literal. A null callback returns this without calling anything.
        /// </summary>
        public override async Task<IElement> Evaluate(Func<byte[], Task<byte[]>> eval)
        {
            if (eval == null)
                return this;
            byte[] value = await eval?.Invoke(Value);
            ElementLiteral elementLiteral;
            if (value.SequenceEqual(Value))
            {
                elementLiteral = this;
            }
            else
            {
                elementLiteral = new ElementLiteral();
                elementLiteral.Value = value;
            }
            return elementLiteral;
        }
    }

    /// <summary>
    /// Matches and renders exactly like ElementLiteral. The difference is that ElementGroup and
    /// ElementOr evaluation send these nodes, not plain literals, through the callback.
    /// </summary>
    public class ElementLiteralReplacement : Element
    {
        public override byte[] Value { get; set; }

        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            matchBytes = 0;
            int i = 0;
            foreach (byte value in Value)
            {
                if (bytesIndex + i >= bytes.Count)
                    return MatchType.MatchStillPossible;
                if (bytes[bytesIndex + i++] != value)
                    return MatchType.MatchNotPossible;
            }
            matchBytes = Value.Length;
            return MatchType.MatchFound;
        }

        public override string ToString()
        {
            string ret = Value.ToPrettyString();
            if (RepeatType == RepeatType.Once && !Capture)
            {
                return ret;
            }
            if (ret.Length == 1 && !Capture)
            {
                return ret + AsString(RepeatType);
            }
            return (Capture ? "(" : "(?:") + ret + ")" + AsString(RepeatType);
        }
        /// <summary>
        /// When the bytes change, the new node keeps RepeatType and Capture, so a captured or
        /// repeated node stays captured or repeated.
        /// </summary>
        public override async Task<IElement> Evaluate(Func<byte[], Task<byte[]>> eval)
        {
            if (eval == null)
                return this;
            byte[] value = await eval?.Invoke(Value);
            ElementLiteralReplacement elementLiteralReplacement;
            if (value.SequenceEqual(Value))
            {
                elementLiteralReplacement = this;
            }
            else
            {
                elementLiteralReplacement = new ElementLiteralReplacement();
                elementLiteralReplacement.Value = value;
                elementLiteralReplacement.RepeatType = RepeatType;
                elementLiteralReplacement.Capture = Capture;
            }
            return elementLiteralReplacement;
        }
    }

    /// <summary>
    /// Matches a single byte equal to any byte of Value, like a regex character class.
    /// </summary>
    public class ElementByteSet : Element
    {
        public override byte[] Value
        {
            get; set;
        }

        /// <summary>
        /// An empty Value rejects every byte, since All over no items is true. For example, Value
        /// "0123456789" against '7' is found with 1 byte.
        /// </summary>
        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            matchBytes = 0;
            if (Value.All(b => bytes[bytesIndex] != b))
                return MatchType.MatchNotPossible;

            matchBytes = 1;
            return MatchType.MatchFound;
        }

        /// <summary>
        /// The rendered set text is compared with three fixed strings to print the \d, \s and \a
        /// shorthands. Any other set prints as a bracketed list.
        /// </summary>
        public override string ToString()
        {
            string setString = Value.ToPrettyString();
            switch (setString)
            {
                case "0123456789":
                    return (Capture ? "(" : "") + "\\d" + (Capture ? ")" : "") + AsString(RepeatType);
                case "\\t ":
                    return (Capture ? "(" : "") + "\\s" + (Capture ? ")" : "") + AsString(RepeatType);
                case "\\t !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~":
                    return (Capture ? "(" : "") + "\\a" + (Capture ? ")" : "") + AsString(RepeatType);
                default:
                    return (Capture ? "([" : "[") + setString + (Capture ? "])" : "]") + AsString(RepeatType);
            }
        }
    }

    /// <summary>
    /// Result of StreamRegex.Match. MatchType serializes as its enum name, and BytesConsumed is the
    /// byte count the root reports when matched from index 0.
    /// </summary>
    public class Match
    {
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MatchType MatchType;
        public List<byte[]> Captures;
        public int BytesConsumed;
    }

    public class ElementGroup : Element
    {
        public override List<IElement> Elements { get; set; } = new List<IElement>();

        public void Add(Element element)
        {
            Elements.Add(element);
        }

        /// <summary>
        /// An empty group throws ArgumentException instead of matching nothing. The first child
        /// that does not match ends the sequence with that child's result, so a still-possible
        /// child makes the group still possible. Child captures go to a private list and join the
        /// caller's list only when every child matched, so a failed attempt adds no partial
        /// captures: children "OK" and a digit set against "OKx" fail at 'x' and add nothing.
        /// </summary>
        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            if(Elements.Count == 0)
                throw new ArgumentException("Empty pattern supplied");
            matchBytes = 0;
            List<byte[]> subResults = new List<byte[]>();
            foreach (var element in Elements)
            {
                var result = element.Match(bytes, matchBytes + bytesIndex,subResults,out int elementMatchBytes);
                if (result != MatchType.MatchFound)
                    return result;
                matchBytes += elementMatchBytes;
            }
            captures.AddRange(subResults);
            return MatchType.MatchFound;
        }

        /// <summary>
        /// Children are concatenated, and the group is wrapped only when it is repeated or
        /// captured, because an unwrapped sequence reads the same inside its parent.
        /// </summary>
        public override string ToString()
        {
            string sub = string.Join("", Elements.Select((element) => element.ToString()));
            if (RepeatType == RepeatType.Once && !Capture)
                return sub;
            return (Capture ? "(" : "(?:") + sub + ")" + AsString(RepeatType);
        }

        /// <summary>
        /// Only replacement literals and nested groups are re-evaluated; plain literals, byte sets
        /// and 'anything' are kept as they are. A new group is built only if a child changed, and
        /// it carries over RepeatType and Capture.
        /// </summary>
        public override async Task<IElement> Evaluate(Func<byte[], Task<byte[]>> eval)
        {
            if (Elements.Count == 0)
                throw new ArgumentException("Empty pattern supplied");
            List<IElement> newElements = new List<IElement>();
            bool create = false;
            foreach (var patternElement in Elements)
            {
                if (patternElement is ElementLiteralReplacement || patternElement is ElementGroup ||
                    patternElement is ElementOr)
                {
                    var newElement = await patternElement.Evaluate(eval);
                    // Unchanged children return themselves, so a different reference means the
                    // subtree changed and a new group is needed.
                    if (newElement != patternElement)
                        create = true;
                    newElements.Add(newElement);
                }
                else
                {
                    newElements.Add(patternElement);
                }
            }

            if (create)
                return new ElementGroup() { Elements = newElements, RepeatType = RepeatType, Capture = Capture };

            return this;
        }
    }

    public class ElementOr : Element
    {
        public override List<IElement> Elements { get; set; } = new List<IElement>();

        /// <summary>
        /// Tries every alternative at the same index and keeps the longest match. Any
        /// still-possible alternative makes the whole alternation still possible, even if another
        /// one already matched, because the pending one might grow longer. On a tie the earlier
        /// alternative stays. With "OK" and "OKAY": "OKA" is still possible, "OKAX" finds 2 bytes
        /// and "OKAY" finds 4. With no alternatives the result is not possible.
        /// </summary>
        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            bool pending = false;
            int longestMatch = 0;
            bool foundMatch = false;
            List<byte[]> longestCaptures = null;
            foreach (var element in Elements)
            {
                // Captures are collected per alternative; only those of the longest match are kept.
                List<byte[]> subCaptures = new List<byte[]>();
                var result = element.Match(bytes, bytesIndex, subCaptures, out int subMatchBytes);
                if(result == MatchType.MatchStillPossible)
                    pending = true;
                else if (result == MatchType.MatchFound)
                {
                    // The !foundMatch test makes sure the first success is taken even when it
                    // matched 0 bytes, which a strict > test alone would skip.
                    if(!foundMatch || subMatchBytes > longestMatch)
                    {
                        longestMatch = subMatchBytes;
                        longestCaptures = subCaptures;
                    }
                    foundMatch = true;
                }
            }

            matchBytes = 0;
            if(pending)
                return MatchType.MatchStillPossible;
            if(foundMatch)
            {
                matchBytes = longestMatch;
                captures.AddRange(longestCaptures);
                return MatchType.MatchFound;
            }
            matchBytes = 0;
            return MatchType.MatchNotPossible;
        }


        public void Add(IElement element)
        {
            Elements.Add(element);
        }

        /// <summary>
        /// Alternatives are joined with "|" and, apart from one joined text printed as the \f
        /// shorthand, are always wrapped so the bars cannot split a surrounding sequence.
        /// </summary>
        public override string ToString()
        {
            string sub = string.Join("|", Elements.Select((element) => element.ToString()));

            if (sub == @".|-?\d*.?\d+(?:e-?\d+)?|-?\d+.?\d*")
                return (Capture ? "(" : "") + @"\f" + (Capture ? ")" : "") + AsString(RepeatType);

            return (Capture ? "(" : "(?:") + sub + ")" + AsString(RepeatType);
        }

        /// <summary>
        /// Same rule as ElementGroup.Evaluate: rebuilt only when a child changes, keeping
        /// RepeatType and Capture.
        /// </summary>
        public override async Task<IElement> Evaluate(Func<byte[], Task<byte[]>> eval)
        {
            if (Elements.Count == 0)
                throw new ArgumentException("Empty pattern supplied");
            List<IElement> newElements = new List<IElement>();
            bool create = false;
            foreach (var patternElement in Elements)
            {
                if (patternElement is ElementLiteralReplacement || patternElement is ElementGroup ||
                    patternElement is ElementOr)
                {
                    var newElement = await patternElement.Evaluate(eval);
                    if (newElement != patternElement)
                        create = true;
                    newElements.Add(newElement);
                }
                else
                {
                    newElements.Add(patternElement);
                }
            }

            if (create)
                return new ElementOr() { Elements = newElements, RepeatType = RepeatType, Capture = Capture };

            return this;
        }
    }

    public class ElementAnything : Element
    {
        /// <summary>
        /// This node never fails, so ".*" or ".+" runs to the buffer end and stays still possible,
        /// while "." alone takes 1 byte.
        /// </summary>
        protected override MatchType PerformMatch(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes)
        {
            matchBytes = 1;
            return MatchType.MatchFound;
        }

        public override string ToString()
        {
            return (Capture ? "(.)" : ".") + AsString(RepeatType);
        }
    }
}
