/*
 * Maps any source object to a print model for the template named by TemplateCodeName.
 */
namespace Veldabex.BizObjects.Mapper.PrintTemplates
{
    public interface IPrintMapper
    {
        object Map<TSource>(TSource source);
        string TemplateCodeName { get; }

    }
}
