/*
 * Checks how meeting participants from the Graph SDK are turned into JSON-ready objects for online
 * meetings. MeetingParticipantJson takes identity, UPN and role from a MeetingParticipantInfo.
 * OnlineMeetingJson must then serialize to an exact string: camel-case names, properties in a
 * fixed order and null ones left out.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Graph;
using Veldabex.BizObjects.MsTeams;
using Xunit;

namespace Veldabex.Tests
{
    public class MsTeamsTests
    {
        [Fact]
        public void ParticipantCopiesIdentityAndUpnAndMapsTheRole()
        {
            IdentitySet identity = new IdentitySet { User = new Identity { DisplayName = "Ann" } };

            MeetingParticipantJson presenter = new MeetingParticipantJson(new MeetingParticipantInfo { Identity = identity, Upn = "ann@example.com", Role = OnlineMeetingRole.Presenter });

            Assert.Same(identity, presenter.Identity);
            Assert.Equal("ann@example.com", presenter.Upn);
            // The Presenter role is written as "coorganizer", not "presenter".
            Assert.Equal("coorganizer", presenter.Role);
            Assert.Equal("attendee", new MeetingParticipantJson(new MeetingParticipantInfo { Role = OnlineMeetingRole.Attendee }).Role);
            // With no Role set, the mapped role is null rather than a default string.
            Assert.Null(new MeetingParticipantJson(new MeetingParticipantInfo()).Role);
        }

        [Fact]
        public void OnlineMeetingCarriesParticipantsUnderTheirJsonNames()
        {
            OnlineMeetingJson meeting = new OnlineMeetingJson { Participants = new MeetingParticipantsJson() };
            meeting.Participants.Attendees.Add(new MeetingParticipantJson(new MeetingParticipantInfo { Identity = new IdentitySet { User = new Identity { DisplayName = "Bob" } }, Upn = "bob@example.com", Role = OnlineMeetingRole.Attendee }));

            // Graph.Core's own IdentitySet converter is not served (README), so the test writes the user's name.
            JsonSerializerOptions options = new JsonSerializerOptions();
            // The local converter writes an identity as its user's display name, so the expected
            // JSON can be a fixed literal.
            options.Converters.Add(new IdentitySetNameConverter());

            // Exact string equality pins the property order (identity, role, upn) and shows that
            // unset members such as organizer are not written.
            Assert.Equal("{\"participants\":{\"attendees\":[{\"identity\":\"Bob\",\"role\":\"attendee\",\"upn\":\"bob@example.com\"}]}}",
                JsonSerializer.Serialize(meeting, options));
        }

        /// <summary>
        /// Write-only converter. Read throws because these tests only serialize.
        /// </summary>
        private class IdentitySetNameConverter : JsonConverter<IdentitySet>
        {
            public override IdentitySet Read(ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) => throw new System.NotSupportedException();

            /// <summary>
            /// Reads value.User.DisplayName directly, so every IdentitySet it writes must have User
            /// set, as the test's does.
            /// </summary>
            public override void Write(Utf8JsonWriter writer, IdentitySet value, JsonSerializerOptions options) => writer.WriteStringValue(value.User.DisplayName);
        }
    }
}
