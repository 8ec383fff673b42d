/*
 * Compares annotated models by their annotation texts alone, in order, through one shared
 * comparer; Equals and GetHashCode both read the texts through Texts, so the two agree on what
 * counts as the same.
 */
using System.Collections.Generic;
using System.Linq;
using Veldabex.Web.Model.AdminTool.ContentManagement;
using WELRODOR.Utils;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Annotations (notes) of items.
    /// </summary>
    public class BOAnnotations
    {
        /// <summary>
        /// Equality of the annotations of two models, in their order.
        /// </summary>
        public static IEqualityComparer<AnnotatedModel> ViewComparer { get; } = new AnnotationsViewComparer();

        private sealed class AnnotationsViewComparer : IEqualityComparer<AnnotatedModel>
        {
            public bool Equals(AnnotatedModel x, AnnotatedModel y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null) || ReferenceEquals(y, null)) return false;
                // Order matters: notes a, b do not equal notes b, a.
                return Texts(x).SequenceEqual(Texts(y));
            }

            public int GetHashCode(AnnotatedModel obj)
            {
                return obj == null ? 0 : HashUtilities.CombineHashCodes(Texts(obj).Select(HashUtilities.HashString).ToArray());
            }

            private static IEnumerable<string> Texts(AnnotatedModel model)
            {
                // A null list reads as empty and a null note as empty text, so notes a, null equal
                // notes a and an empty text.
                return (model.Annotations ?? new List<string>()).Select(a => a ?? string.Empty);
            }
        }
    }
}
