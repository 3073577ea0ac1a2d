/*
 * Lists the three security levels a property group template carries.
 */
namespace Cruiser.Documents.Communication.Models.Properties.Templates
{
    public enum PropertySecurity
    {
        System,
        Group,
        User
    }
}
