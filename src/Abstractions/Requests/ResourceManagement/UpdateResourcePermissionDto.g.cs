namespace Mitevex.ApiClient.ResourceManagement
{
    using System = global::System;
    using System.Net.Http;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateResourcePermissionDto 
    {
        [global::Newtonsoft.Json.JsonProperty("resourcePermissionScopeId", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid ResourcePermissionScopeId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("subjectResourceId", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid SubjectResourceId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("action", Required = global::Newtonsoft.Json.Required.Always)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public PermissionAction Action { get; set; }
    }
}
