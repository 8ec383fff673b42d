using System;

namespace Veldabex.Core.Enums
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum OrgUnitNodeType
    {
        // ---- if you change some values -> check OE_DBInstall.dbo.spConvertOrgUnitNodeType

        root = 1,
        /// <summary>
        /// No member is 0, so default(OrgUnitNodeType) matches no named node type.
        /// </summary>
        normal = 10,
        unassigned = 100,
    }
}
