/*
 * Shape marker for vector features; it adds no properties to the base Feature.
 */
namespace BRIVAVO.Models.Features
{
    public class Vector : Feature
    {
    }
}
