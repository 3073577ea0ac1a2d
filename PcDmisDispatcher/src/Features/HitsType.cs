/*
 * Holds a list of integers with element-wise equality and copying.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Features
{
    public class HitsType : List<int>, IComparable, ICloneable
    {
        /// <summary>
        /// Returns 0 only when the counts and every value by position match, otherwise -1, never a
        /// positive value.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is HitsType))
            {
                return -1;
            }
            HitsType hits = obj as HitsType;
            if (this.Count != hits.Count)
            {
                return -1;
            }
            for (int i = 0; i < hits.Count; i++)
            {
                if (this[i] != hits[i])
                {
                    return -1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Copies each integer into a new list, so the clone and the original change independently.
        /// </summary>
        public object Clone()
        {
            HitsType hits = new HitsType();
            foreach (int x in this)
            {
                hits.Add(x);
            }
            return hits;
        }
    }
}
