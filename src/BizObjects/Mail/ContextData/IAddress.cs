/*
 * Describes a postal address split into street, number, zip code and town.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IAddress
    {
        string StreetName { get; }
        string StreetNumber { get; }
        string ZipCode { get; }
        string Town { get; }

    }
}
