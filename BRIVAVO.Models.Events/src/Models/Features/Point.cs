/*
 * Shape marker for point features; it adds no properties beyond the base Feature.
 */
namespace BRIVAVO.Models.Features
{
    public class Point : Feature
    {
    }
}
