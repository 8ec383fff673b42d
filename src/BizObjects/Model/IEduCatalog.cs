/*
 * Holds a model's education catalog settings: availability, target group restriction with
 * int-keyed selected groups, selected OU guids, optional costs and participant limit, policy and
 * requirement texts, and a permission flag.
 */
using System;
using System.Collections.Generic;

namespace Veldabex.BizObjects.Model
{
    public interface IEduCatalog
    {
        bool IsAvailableForEduCatalog { get; set; }
        bool IsRestrictedByTargetGroup { get; set; }
        Dictionary<int, string> SelectedTargetGroups { get; set; }
        List<Guid> SelectedOUsForEduCatalog { get; set; }

        decimal? Costs { get; set; }
        string CancellationPolicy { get; set; }
        string Requirements { get; set; }
        bool IsPermissionRequired { get; set; }
        int? MaximumParticipants { get; set; }
    }
}
