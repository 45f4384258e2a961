namespace Mitevex.ApiClient.ResourceManagement
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OperationType
    {
        [global::System.Runtime.Serialization.EnumMember(Value = @"Add")]
        Add = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Remove")]
        Remove = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Replace")]
        Replace = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Move")]
        Move = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Copy")]
        Copy = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Test")]
        Test = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Invalid")]
        Invalid = 6,
    }
}
