/*
 * Describes a graph value tagged "graph". GraphValue pairs GraphInfo metadata, which holds the id,
 * plot type, title, axes and dataset names, with the plotted points. The points are stored as a
 * list of double arrays. Each GraphAxis gives an axis its title, integer range and step, scale
 * type, format and unit.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("graph")]
    public class SignatureData_GraphValue : SignatureData_ValueBase
    {
        public override DiscriminatorDataType DataType => DiscriminatorDataType.graph;

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public GraphValue Value { get; set; }
    }

    [JsonObject("graphValue")]
    public class GraphValue
    {
        [JsonProperty("info", NullValueHandling = NullValueHandling.Ignore)]
        public GraphInfo Info { get; set; }

        /// <summary>
        /// Each entry is one row of numbers, for example [[0,1.5],[1,2.0]]. Nothing checks row
        /// length against the number of axes or datasets.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<double[]> Data { get; set; }
    }

    [JsonObject("graphInfo")]
    public class GraphInfo
    {
        [JsonProperty("graphId", NullValueHandling = NullValueHandling.Ignore)]
        public string GraphId { get; set; }

        [JsonProperty("plotType", NullValueHandling = NullValueHandling.Ignore)]
        public string PlotType { get; set; }

        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// Axes are kept in array order, and no axis count is enforced.
        /// </summary>
        [JsonProperty("axis", NullValueHandling = NullValueHandling.Ignore)]
        public GraphAxis[] Axis { get; set; }

        /// <summary>
        /// The C# name is DataSets, but the JSON key is all lowercase "datasets".
        /// </summary>
        [JsonProperty("datasets", NullValueHandling = NullValueHandling.Ignore)]
        public string[] DataSets { get; set; }
    }

    [JsonObject("graphAxis")]
    public class GraphAxis
    {
        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// Min, Max and Step are non-nullable ints, so all three are always written, each as 0 when
        /// unset, despite the Ignore setting.
        /// </summary>
        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public int Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public int Max { get; set; }

        [JsonProperty("step", NullValueHandling = NullValueHandling.Ignore)]
        public int Step { get; set; }

        [JsonProperty("scaleType", NullValueHandling = NullValueHandling.Ignore)]
        public string ScaleType { get; set; }

        [JsonProperty("format", NullValueHandling = NullValueHandling.Ignore)]
        public string Format { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }
    }
}
