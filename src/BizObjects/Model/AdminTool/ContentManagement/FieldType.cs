using System;

namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    /// <summary> Enum listing GetterSetterFeature properties for update manifest model </summary>
    [Serializable]
    public enum FieldType
    {
        String,
        Boolean,
        Number,
        Date ,
        Assignment,
        Guid,
        /// <summary>
        /// Unknown is fixed at 100, so new types can be added below it.
        /// </summary>
        Unknown = 100,
    }
}
