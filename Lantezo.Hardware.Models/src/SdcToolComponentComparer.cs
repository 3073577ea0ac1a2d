/*
 * Treats two tool components as equal when their ToolComponentRef values are equal under ==; two
 * nulls are equal, and null never equals a non-null.
 */
using System.Collections.Generic;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;
// ReSharper disable once CheckNamespace

namespace Lantezo.Hardware.Models;

public class SdcToolComponentComparer : IEqualityComparer<SdcToolComponent>
{
    public bool Equals(SdcToolComponent type1, SdcToolComponent type2)
    {
        if (type1 is null)
        {
            return type2 is null;
        } 

        if (type2 is null)
        {
            return false;
        }

        return type1.ToolComponentRef == type2.ToolComponentRef;
    }

    public int GetHashCode(SdcToolComponent type)
    {
        // Hashes the same reference Equals compares; a null component throws here.
        return type.ToolComponentRef.GetHashCode();
    }

}
