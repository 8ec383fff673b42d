/*
 * Tests MandatorSettingsValidator.ValidateSettings on mandators created with the given settings,
 * plus one root and one not-assigned organisation unit. A valid mandator passes and gets the id of
 * the matching unit as its DefaultOrganisationUnit. The default mandator passes even though it has
 * none of these settings. A missing or non-positive day count, or an unknown unit name, throws
 * MandatorSettingsException with a fixed message.
 */
using System;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Configuration;
using Xunit;

namespace Veldabex.Tests
{
    public class MandatorSettingsValidatorTests
    {
        private static Mandator CreateMandator(params string[] settings)
        {
            Guid id = TestDatabase.CreateMandator("Validate", settings);
            // Both rows reuse $2 as the mandator id, so the validator can resolve either "root" or
            // "notassigned" for this mandator.
            TestDatabase.Query("INSERT INTO tblOrganisationUnits (id, mandator_id, name, kind) VALUES ($1, $2, 'Root', 'root'), ($3, $2, 'Not assigned', 'notassigned')",
                Guid.NewGuid(), id, Guid.NewGuid());
            return BOMandator.GetMandator(id);
        }

        [Fact]
        public void ValidMandatorPassesAndNamesItsOrganisationUnit()
        {
            // The mixed-case "NotAssigned" still resolves to the unit of kind 'notassigned'.
            Mandator mandator = CreateMandator("DeleteStatusPhysicalAfterDays", "30", "DefaultOrganisationUnit", "NotAssigned");

            MandatorSettingsValidator.ValidateSettings(mandator);

            Assert.Equal(TestDatabase.Query("SELECT id FROM tblOrganisationUnits WHERE mandator_id = $1 AND kind = 'notassigned'", mandator.Id).Rows[0][0], mandator.DefaultOrganisationUnit);
        }

        [Fact]
        public void DefaultMandatorIsNotValidated()
        {
            Mandator mandator = BOMandator.DefaultMandator;

            Assert.True(mandator.IsDefault);
            MandatorSettingsValidator.ValidateSettings(mandator);
        }

        [Fact]
        public void InvalidSettingsThrowTheirMessages()
        {
            // Without DeleteStatusPhysicalAfterDays the check fails even before the unit. A day
            // count of 1 passes, so the other two cases fail only on the unit name, whether it is
            // unknown or missing.
            var days = Assert.Throws<MandatorSettingsException>(() => MandatorSettingsValidator.ValidateSettings(CreateMandator("DefaultOrganisationUnit", "root")));
            var unit = Assert.Throws<MandatorSettingsException>(() => MandatorSettingsValidator.ValidateSettings(CreateMandator("DeleteStatusPhysicalAfterDays", "1", "DefaultOrganisationUnit", "top")));
            var missing = Assert.Throws<MandatorSettingsException>(() => MandatorSettingsValidator.ValidateSettings(CreateMandator("DeleteStatusPhysicalAfterDays", "1")));

            Assert.Equal("Mandator setting DeleteStatusPhysicalAfterDays must be greater than zero.", days.Message);
            Assert.Equal("Mandator setting DefaultOrganisationUnit can only be either 'notassigned' or 'root', detected invalid value 'top'", unit.Message);
            Assert.Equal("Mandator setting DefaultOrganisationUnit can only be either 'notassigned' or 'root', detected invalid value ''", missing.Message);
        }
    }
}
