namespace Veldabex.Core.Properties
{
    /// <summary>
    /// A value of a view model, which may be missing, with the label that the page shows for it.
    /// </summary>
    /// <typeparam name="TNullable">the type that holds the value or its absence</typeparam>
    /// <typeparam name="TValue">the type of the value itself</typeparam>
    public abstract class PropertyValue<TNullable, TValue>
    {
        /// <summary>
        /// A label, given by the key of its resource text.
        /// </summary>
        public class Resources
        {
            public Resources(string resourceKey)
            {
                ResourceKey = resourceKey;
            }

            public string ResourceKey { get; }
        }

        public Resources Label { get; set; }

        public TNullable Value { get; private set; }

        public bool HasValue => Value != null;

        public void SetValue(TNullable value)
        {
            Value = value;
        }
    }

    public class IntPropertyValue : PropertyValue<int?, int>
    {
    }

    public class BoolPropertyValue : PropertyValue<bool?, bool>
    {
    }

    public class StringPropertyValue : PropertyValue<string, string>
    {
    }

    /// <summary>
    /// A text that the page shows on several lines.
    /// </summary>
    public class MultilinePropertyValue : StringPropertyValue
    {
    }

    public class GuidPropertyValue : PropertyValue<System.Guid?, System.Guid>
    {
    }

    public class DateTimePropertyValue : PropertyValue<System.DateTime?, System.DateTime>
    {
    }

    public class DoublePropertyValue : PropertyValue<double?, double>
    {
    }
}
