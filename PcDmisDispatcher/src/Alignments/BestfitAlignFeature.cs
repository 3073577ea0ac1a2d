/*
 * Holds one feature's settings inside a best-fit alignment: its ID, a weight, whether it is used
 * at all, and whether each of X, Y and Z is used. Clone copies all six values. CompareTo reports
 * equality when the ID matches ignoring case, the weights agree within epsilon and the five flags
 * are equal.
 */
using System;

namespace PcDmisDispatcher.Alignments
{
    #region BestfitAlignFeature
    public class BestfitAlignFeature : ICloneable, IComparable
    {
        /// <summary>
        /// Tolerance for comparing weights: 1.0 and 1.005 count as equal (difference 0.005 &lt;
        /// 0.01), while 1.0 and 1.02 do not.
        /// </summary>
        public const double epsilon = 0.01;
        private string featureID = string.Empty;
        public string FeatureID
        {
            get { return featureID; }
            set { featureID = value; }
        }
        private double weight = 1;
        public double Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        private bool itemUsed = true;
        public bool ItemUsed
        {
            get { return itemUsed; }
            set { itemUsed = value; }
        }
        private bool useX = true;
        public bool UseX
        {
            get { return useX; }
            set { useX = value; }
        }
        private bool useY = true;
        public bool UseY
        {
            get { return useY; }
            set { useY = value; }
        }
        private bool useZ = true;
        public bool UseZ
        {
            get { return useZ; }
            set { useZ = value; }
        }

        /// <summary>
        /// Defaults: weight 1 with the feature and all three axes in use.
        /// </summary>
        public BestfitAlignFeature()
        {
            featureID = string.Empty;
            weight = 1;
            itemUsed = true;
            useX = true;
            useY = true;
            useZ = true;
        }
        public BestfitAlignFeature(BestfitAlignFeature feature)
        {
            this.featureID = feature.FeatureID;
            this.weight = feature.Weight;
            this.itemUsed = feature.ItemUsed;
            this.useX = feature.UseX;
            this.useY = feature.UseY;
            this.useZ = feature.UseZ;
        }

        public object Clone()
        {
            return new BestfitAlignFeature(this);
        }

        /// <summary>
        /// This is an equality check only. It returns 0 when every field matches as described and
        /// -1 otherwise, including for null or another type; it never returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is BestfitAlignFeature)
            {
                BestfitAlignFeature align = obj as BestfitAlignFeature;
                if (string.Compare(this.featureID, align.FeatureID, true) == 0 &&
                    Math.Abs(this.weight - align.Weight) < epsilon &&
                    this.itemUsed == align.ItemUsed &&
                    this.useX == align.UseX &&
                    this.useY == align.UseY &&
                    this.useZ == align.UseZ)
                {
                    return 0;
                }

                return -1;
            }
            return -1;
        }
    }
    #endregion BestfitAlignFeature
}
