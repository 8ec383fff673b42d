/*
 * Prepares an item content object for a mandator and content type folder.
 */
using System;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Model
{
    public interface IContentVersionedModel
    {
        ItemContent PrepareItemContent(Guid mandatorId, string contentTypeFolder);
    }
}
