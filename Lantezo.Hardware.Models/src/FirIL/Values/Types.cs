using System;

namespace Lantezo.Hardware.Models.FirIL.Values
{
    /// <summary>
    /// Allowable Value Types
    /// </summary>
    public enum Types
    {
        /// <summary>
        /// The order sets the numeric values, so do not reorder these if they are stored as
        /// numbers.
        /// </summary>
        String,
        Double,
        Int
    }
}
