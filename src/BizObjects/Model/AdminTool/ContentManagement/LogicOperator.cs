/*
 * Serializable choice between the logical operators AND and OR.
 */
using System;

namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    [Serializable]
    public enum LogicOperator
    {
        AND,
        OR
    }
}
