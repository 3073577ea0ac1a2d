namespace Lantezo.Hardware.Models.StreamRegex
{
    /// <summary>
    /// An enum to be returned from a check
    /// of whether an element (or the entire regular expression) matches
    /// a byte
    /// MatchStillPossible means the buffer ran out before a decision, so the caller should wait for
    /// more bytes and match again from the start.
    /// </summary>
    public enum MatchType
    {
        /// <summary>
        /// No match, and never will be
        /// </summary>
        MatchNotPossible,
        /// <summary>
        /// No match, but more bytes could match later
        /// </summary>
        MatchStillPossible,
        /// <summary>
        /// A match has been found as of the last check
        /// </summary>
        MatchFound,
    }

    /// <summary>
    /// An enum of the types of repitition of an element
    /// </summary>
    public enum RepeatType
    {
        /// <summary>
        /// Match the element exactly one time
        /// </summary>
        Once,
        /// <summary>
        /// Match the element one or more times
        /// </summary>
        OneOrMore,
        /// <summary>
        /// Match the element zero or more times
        /// </summary>
        ZeroOrMore,
        /// <summary>
        /// Match the element either zero or once
        /// </summary>
        ZeroOrOne,
    }

    /// <summary>
    /// Interface for an "element" of a regular expression.
    /// An element is the most basic that all regular expression
    /// types derive from.
    /// </summary>
    public interface IElement
    {
        /// <summary>
        /// Determine if this element matches a byte string (stream of bytes)
        /// </summary>
        /// <param name="bytes">This is a StreamBuffer which means when we check the length
        /// we know we have a complete match or there are no matches. This is important
        /// as we can have matches that are subsets of other matches!</param>
        /// <param name="bytesIndex">Matching starts here</param>
        /// <param name="captures"></param>
        /// <param name="matchBytes">The length consumed; only meaningful on MatchFound</param>
        /// <returns></returns>
        public MatchType Match(StreamBuffer bytes, int bytesIndex, List<byte[]> captures, out int matchBytes);

        /// <summary>
        /// How many times this element can repeat.
        /// </summary>
        public RepeatType RepeatType { get; set; }

        /// <summary>
        /// Indicates whether to save the contents of this element if it matches
        /// </summary>
        public bool Capture { get; set; }

        /// <summary>
        /// If this element contains sub-elements, this will be nonnull
        /// </summary>
        public List<IElement> Elements { get; set; }

        /// <summary>
        /// If this is an element that contains a direct "value", then get it.
        /// An element with a 'Value' probably does not have Sub Elements.
        /// </summary>
        public byte[] Value { get; set; }

        /// <summary>
        /// Evaluates the element and all its sub-elements by calling the eval method to convert strings to bytes
        /// when such strings are passed in.
        /// </summary>
        /// <param name="eval"></param>
        /// <returns></returns>
        public Task<IElement> Evaluate(Func<byte[], Task<byte[]>> eval);
    }
}
