/*
 * Holds a setting shared by all configured players, filled by XmlSerializer from an element under
 * the player configuration root.
 */
namespace Veldabex.Core.Configuration
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [Serializable]
    public class AllWbtPlayers
    {
        [XmlAttribute(AttributeName = "confirmParallelScormSessions")]
        public bool ConfirmParallelScormSessions
        {
            get
            {
                return this._confirmParallelScormSessions;
            }
            set
            {
                this._confirmParallelScormSessions = value;
            }
        }
        /// <summary>
        /// Starts as true, so when the confirmParallelScormSessions attribute is missing from the
        /// XML the deserialized value stays true instead of the bool default false.
        /// </summary>
        private bool _confirmParallelScormSessions = true;

        #region Constructors 
        /// <summary>
        /// Standardkonstruktor Wird vom deserialisierer beim Laden der Konfiguration benötigt.
        /// </summary>
        public AllWbtPlayers()
        {
        }
        #endregion

    }
}
