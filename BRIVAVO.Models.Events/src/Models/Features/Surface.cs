/*
 * Shape marker for surface features; it carries no properties beyond the base Feature.
 */
namespace BRIVAVO.Models.Features
{
    public class Surface : Feature
    {
    }
}
