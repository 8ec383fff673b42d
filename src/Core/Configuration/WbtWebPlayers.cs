/*
 * Root of the player configuration XML, in the namespace given by XmlRoot. It pairs the shared
 * AllWbtPlayers settings with the list of individual WbtPlayer entries.
 */
namespace Veldabex.Core.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [Serializable]
    [XmlRoot(Namespace = "http://www.learnvendor.example/xsd/wbtPlayer")]
    public class WbtWebPlayers
    {
        [XmlElement]
        public AllWbtPlayers AllWbtPlayers { get; set; }

        [XmlArray]
        public List<WbtPlayer> Players { get; set; }

        #region Constructors 

        public WbtWebPlayers()
        {
        }
        #endregion
    }
}
