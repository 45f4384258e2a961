namespace Mitevex.ApiClient.ResourceManagement
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ResourceRelationDtoPagedResponse 
    {
        [global::Newtonsoft.Json.JsonProperty("items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<ResourceRelationDto> Items { get; set; }

        [global::Newtonsoft.Json.JsonProperty("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [global::Newtonsoft.Json.JsonProperty("pageNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PageNumber { get; set; }

        [global::Newtonsoft.Json.JsonProperty("pageSize", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PageSize { get; set; }

        [global::Newtonsoft.Json.JsonProperty("totalPages", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalPages { get; set; }

        [global::Newtonsoft.Json.JsonProperty("hasNext", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasNext { get; set; }

        [global::Newtonsoft.Json.JsonProperty("hasPrevious", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasPrevious { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isKeyset", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsKeyset { get; set; }

        [global::Newtonsoft.Json.JsonProperty("nextKey", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NextKey { get; set; }

        [global::Newtonsoft.Json.JsonProperty("hasNextKeyset", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasNextKeyset { get; set; }
    }
}
