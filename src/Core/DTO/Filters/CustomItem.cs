/*
 * Generic JSON-serializable record that carries an id of any type together with the values C and
 * T.
 */
namespace Veldabex.Core.DTO.Filters
{
    using System;
    using System.Runtime.InteropServices;
    
    using Newtonsoft.Json;
    
    [ComVisible(false)]
	[Serializable]
    public class CustomItem<TIdType>
    {
        #region Properties (3)

        public TIdType Id { get; set; }

        public byte C { get; set; }

        public string T { get; set; }

        #endregion Properties 

        #region Constructors (2)

        public CustomItem()
        {
        }

        /// <summary>
        /// JsonConstructor makes Json.NET build instances through this constructor, matching JSON
        /// properties to the parameters id, c and t by name instead of using the parameterless one.
        /// </summary>
        [JsonConstructor]
        public CustomItem(TIdType id, byte c, string t)
        {
            Id = id;
            C = c;
            T = t;
        }

        #endregion Constructors 
    }
}
