/*
 * Maps Graph meeting participants into plain objects whose JSON names are fixed by attributes,
 * nesting the attendee list under participants for System.Text.Json serialization.
 */
using Microsoft.Graph;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Veldabex.BizObjects.MsTeams
{
    public class MeetingParticipantJson
    {
        public MeetingParticipantJson(MeetingParticipantInfo attendee)
        {
            this.Identity = attendee.Identity;
            this.Upn = attendee.Upn;
            OnlineMeetingRole? role = attendee.Role;
            // Any role other than Attendee becomes "coorganizer", so Presenter gives
            // "coorganizer", Attendee gives "attendee", and a missing role leaves Role null.
            this.Role = (role.HasValue && role != OnlineMeetingRole.Attendee) ? "coorganizer" : role?.ToString().ToLower();
        }

        [JsonPropertyName("identity")]
        public IdentitySet Identity { get; set; }

        [JsonPropertyName("role")]
        public string Role { get; set; }

        [JsonPropertyName("upn")]
        public string Upn { get; set; }
    }
    public class MeetingParticipantsJson
    {
        [JsonPropertyName("attendees")]
        public List<MeetingParticipantJson> Attendees { get; set; } = new List<MeetingParticipantJson>();
    }
    public class OnlineMeetingJson
    {
        [JsonPropertyName("participants")]
        public MeetingParticipantsJson Participants { get; set; }
    }
}
