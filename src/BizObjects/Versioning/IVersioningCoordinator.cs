/*
 * Saves a version from original and modified models of a reference type for a mandator and user,
 * returning Result<bool>; a training-title counting flag defaults to false.
 */
using System;
using Veldabex.Core;

namespace Veldabex.BizObjects.Versioning
{
    public interface IVersioningCoordinator<T>
        where T : class
    {
        Result<bool> SaveVersion(T originalModel, T modifiedModel, Guid mandatorId, int currentUserId, bool countAllTrainingTitlesForStatus = false);
    }
}
