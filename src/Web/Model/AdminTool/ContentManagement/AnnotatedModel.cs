using System;
using System.Collections.Generic;

namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// A model that carries the annotations (notes) of its item.
    /// </summary>
    [Serializable]
    public abstract class AnnotatedModel
    {
        public List<string> Annotations { get; set; } = new List<string>();
    }
}
