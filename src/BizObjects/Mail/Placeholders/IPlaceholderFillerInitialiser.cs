/*
 * Creates the placeholder fillers for a template's placeholder names from a context of type T.
 */
using System.Collections.Generic;
using Veldabex.BizObjects.ItemBooking;
using Veldabex.BizObjects.Mail.ContextData;

namespace Veldabex.BizObjects.Mail.Placeholders
{
    /// <summary>
    /// Interface for initialisation of all placeholders filler 
    /// </summary>
    public interface IPlaceholderFillerInitialiser<T>            
    {
        /// <summary>
        /// Also takes the executing user, while the personalised variant below works from the
        /// placeholders and context alone.
        /// </summary>
        List<IPlaceholderFiller> InitialiseFillers(List<string> templatePlaceholders, T context, IActionExecutingUser executingUser);
        List<IPlaceholderFiller> InitialisePersonalisedFillers(List<string> templatePlaceholders, T context);
    }
}
