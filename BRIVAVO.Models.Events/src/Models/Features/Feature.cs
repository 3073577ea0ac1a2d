namespace BRIVAVO.Models.Features
{
    /// <summary>
    /// Nominal shape of a PMI feature. The concrete shape is named by the "discriminator"
    /// property of its JSON and read through Lantezo.Schema.V1009.PolymorphicJsonConverter; a
    /// shape with no class here reads as a plain Feature, which the dispatcher traces as unmanaged.
    /// </summary>
    public class Feature
    {
    }
}
