/*
 * Builds organisation-unit mail template properties from a mandator and mail context, with
 * optional user and language ids.
 */
using Veldabex.BizObjects.Mail.ContextData;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.MailAddressGenerators
{
    public interface IOrgUnitMailTemplatePropsGenerator
    {
        OrgUnitMailTemplateProps GenerateOrgUnitMailTemplateProps(Mandator mandator, ICoordinatedMailContext mailContext, int? userId, int? languageId);
    }
}
