/*
 * Which managers are notified about recertification: organisation unit, target group, or both.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum ManagerReCertNotificationRecipient {
    OrgUnitManagerOnly = 0,
    TargetGroupManagerOnly = 1,
    BothOrgUnitAndTargetGroupManagers = 2,
}
}
