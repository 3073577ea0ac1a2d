/*
 * Attaches an array of string attributes to a Guid; MetilDocument.Hints stores these.
 */
using System;

namespace Cruiser.MetIL.Communication.Models {
    public class PlannerHint {
        public Guid Guid { get; set; }
        public string[] Attributes { get; set; }
    }
}
