namespace Veldabex.Core.Enums.Validation
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum OrganisationUnitDependencies
    {
        /// <summary>
        /// Powers of two, so values can be OR-combined; the enum has no Flags attribute.
        /// </summary>
        TrainingOrganization = 1,
        ItemAuthorization = 2,
        TargetGroupAuthorization = 4,
        MailTemplateOUVariant = 8,
        TargetGroupAssignmentsDesign = 16, // Awkward but tgas design is saved in another table
        TrainingSeatsAlocation = 32,
        MailTemplateOUVariantDeleted = 64
    }
}
