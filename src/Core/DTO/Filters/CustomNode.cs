/*
 * Generic JSON-serializable record that carries an id of any type and the three byte values C, E
 * and A.
 */
namespace Veldabex.Core.DTO.Filters
{	
    using System;
    using System.Runtime.InteropServices;
    
    using Newtonsoft.Json;
    
    [ComVisible(false)]
    [Serializable]
    public class CustomNode<TIdType>
    {
        #region Properties (4)

        public TIdType Id { get; set; }

        public byte C { get; set; }

        public byte E { get; set; }

        public byte A { get; set; }

        #endregion Properties 

        #region Constructors (2)

        public CustomNode()
        {
        }

        /// <summary>
        /// Json.NET uses this constructor when deserializing and matches JSON properties to the
        /// parameters id, c, e and a by name.
        /// </summary>
        [JsonConstructor]
        public CustomNode(TIdType id, byte c, byte e, byte a)
        {
            Id = id;
            C = c;
            E = e;
            A = a;
        }

        #endregion Constructors 
    }
}
