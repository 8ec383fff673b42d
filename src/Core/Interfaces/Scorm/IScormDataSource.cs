/*
 * Data access for SCORM sessions; every method returns a Result or Result<T>, and calls that
 * change session state take a StatusChangeReasons value. TryFindScormSession locates a session by
 * user, theme and SCO reference, returning a Guid? that can be null; commit and finish then work
 * on that session id, or FinishAllForUserAndTheme closes all of them.
 */
using System;
using Veldabex.Core.Enums;

namespace Veldabex.Core.Interfaces.Scorm
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IScormDataSource
    {
        Result ScormLmsCommit(StatusChangeReasons createdReason, Guid scormSessionId, DateTime? timestampLocalTime, bool isFinal = false);

        Result ScormLmsFinish(StatusChangeReasons createdReason, Guid scormSessionId, DateTime? timestampLocalTime);

        Result<Guid?> TryFindScormSession(int userId, Guid themeId, string scoRefId);

        Result FinishAllForUserAndTheme(int userId, Guid themeId, StatusChangeReasons finishReason, DateTime? timestampLocalTime = null);

        Result<bool> DoPseudonymiseUserData(Guid themeId);

        Result<string> GetOrCreatePseudonym(int userId);
    }
}
