/*
 * Describes a tree of UI components for Json.NET: each Component names its kind, may carry an id,
 * a width and kind-specific attributes, and holds child components in nested arrays. Attributes is
 * an empty base class, and Json.NET writes the properties of the object actually assigned, so a
 * SpyGridAttributes instance serializes its data and columns. Properties marked to ignore nulls
 * are left out of the JSON when unset, so only populated keys appear.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class Component
    {
        /// <summary>
        /// Has no null-ignore setting, so it is written as null when unset, unlike the other keys.
        /// </summary>
        public string component { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string width { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Attributes attributes { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Component[][] components { get; set; }

        /// <summary>
        /// Empty base so that the attributes property can hold any of the nested attribute classes.
        /// </summary>
        public class Attributes { }

        public class SpyWindowAttributes : Attributes
        {
            public string label { get; set; }
        }

        public class SpyButtonAttributes : Attributes
        {
            public string label { get; set; }
        }

        public class SpyGridAttributes : Attributes
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public Data data { get; set; }
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public Column[] columns { get; set; }

            /// <summary>
            /// Both fields drop out when null, so a Data with neither set serializes as {}.
            /// </summary>
            public class Data
            {
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string menu { get; set; }
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string spconsdin_n_sec { get; set; }
            }

            public class Column
            {
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string colid { get; set; }
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string datatype { get; set; }
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string nature { get; set; }
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string display { get; set; }
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string width { get; set; }
            }
        }
    }
}
