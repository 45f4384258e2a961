namespace Mitevex.ApiClient.ResourceManagement
{
    using System = global::System;
    using System.Net.Http;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ResourceRelationDto 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("parentResourceId", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid ParentResourceId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("parentResource", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResourceDto ParentResource { get; set; }

        [global::Newtonsoft.Json.JsonProperty("childResourceId", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid ChildResourceId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("childResource", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResourceDto ChildResource { get; set; }

        [global::Newtonsoft.Json.JsonProperty("relationType", Required = global::Newtonsoft.Json.Required.Always)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public RelationType RelationType { get; set; }
    }
}
