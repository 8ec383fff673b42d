using System.Collections.Generic;

namespace Veldabex.BizObjects.Resources
{
    public interface IResourceBundles
    {
        /// <summary>
        /// DefaultLanguageId and FallbackLanguageId are separate ids, so a lookup can go to another
        /// bundle when one lacks a key.
        /// </summary>
        int DefaultLanguageId { get; }
        int FallbackLanguageId { get; }

        /// <summary>
        /// Returns True if the language is loaded.
        /// </summary>
        /// <param name="languageId">language id</param>
        bool HasLanguage(int languageId);

        /// <summary>
        /// Seek a key in a resource bundle for the given language id.
        /// </summary>
        /// <param name="languageId">Language id</param>
        /// <param name="key">Language key</param>
        bool Contains(int languageId, string key);

        /// <summary>
        /// Returns the resource value for a given language id if the key exists, otherwise an empty value.
        /// </summary>
        /// <param name="languageId">Language id</param>
        /// <param name="key">Language key</param>
        string GetString(int languageId, string key);

        /// <summary>
        /// List of all user languages
        /// </summary>
        int[] UserLanguages { get; }
        
        /// <summary>
        /// Returns all existing language module keys for the given language id
        /// </summary>
        /// <param name="languageId">Current language id</param>
        List<string> GetAllExistingKeys(int languageId);
    }
}
