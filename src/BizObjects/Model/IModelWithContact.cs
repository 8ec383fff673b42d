/*
 * Internal contract for models with a contact: an optional contact id, loaded contact details,
 * lookup by id and saving for a mandator.
 */
using System;
using Veldabex.Core;

namespace Veldabex.BizObjects.Model
{
    interface IModelWithContact
    {
        Guid? ContactId { get; set; }
        BOContacts.Contact ContactInformation { get; }
        Result<BOContacts.Contact> GetContactInfo(Guid? contactId);
        bool SaveContactInfo(Guid mandator_id);
    }
}
