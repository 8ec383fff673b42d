using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Basic user context information for all mail related access
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// User data available to mail placeholders. MandatorId may be null. Language is a numeric
        /// id.
        /// </summary>
        int UserId { get; }
        string Username { get; }
        string Lastname { get; }
        string Firstname { get; }
        string Email { get; }
        int LanguageId { get; }
        string FullName { get; }
        string Phone { get; }

        Guid? MandatorId { get; }
        Gender Gender { get; }
        /// <summary>
        /// Exposes the user's password to mail contexts.
        /// </summary>
        string Password { get; }
    }
}
