/*
 * Holds a mandator name, a token and its lifetime as strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITokenData
    {
        string MandatorName { get; }
        string Token { get; }
        string TokenLifetime { get; }
    }
}
