/*
 * Describes one configured player as XML attributes on its element. XmlSerializer fills each
 * property from the attribute named in its XmlAttribute, so renaming a property leaves the XML
 * unchanged but editing AttributeName does not.
 */
namespace Veldabex.Core.Configuration
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    [Serializable]
    public class WbtPlayer
    {
        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "url")]
        public string Url { get; set; }
        
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        
        /// <summary>
        /// A missing attribute leaves the default value, for example IsDefault false and Width 0.
        /// </summary>
        [XmlAttribute(AttributeName = "isDefault")]
        public bool IsDefault { get; set; }
        
        [XmlAttribute(AttributeName = "languageId")]
        public int LanguageId { get; set; }
        
        [XmlAttribute(AttributeName = "width")]
        public int Width { get; set; }

        [XmlAttribute(AttributeName = "height")]
        public int Height { get; set; }

        [XmlAttribute(AttributeName = "startOptions")]
        public string StartOptions { get; set; }
    }
}
