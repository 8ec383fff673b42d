/*
 * Checks deletion of a reference-type model T by listing its dependencies as value-type S items,
 * then turning them into a message for the executing user.
 */
using System.Collections.Generic;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.Model.ModelValidator
{
    public interface IBaseModelValidator<T,S> where T:class 
                                              where S:struct
    {
        IList<S> GetDependencyListOnDeletion(T model);
        string GetValidationResultsMessage(IAppUser executingUser, IList<S> modelDependencies);
    }
}
