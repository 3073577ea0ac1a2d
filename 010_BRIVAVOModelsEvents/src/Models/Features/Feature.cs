namespace BRIVAVO.Models.Features
{
    /// <summary>
    /// Nominal shape of a PMI feature. The concrete shape is named by the "discriminator"
    /// property of its JSON and read through Lantezo.Schema.V1009.PolymorphicJsonConverter.
    /// </summary>
    public abstract class Feature
    {
    }
}
