namespace IXVANOR.Mapping.Tool.DataContracts
{
    /// <summary>
    /// Defines the namespaces used witin a <code>System.Runtime.Serialization.DataContractAttribute</code>.
    /// </summary>
    /// <example>
    /// Namespace defined in <code>DataContractAttribute</code>:
    /// <code>
    /// [DataContract(Namespace = Namespaces.ContractsNamespace)]
    /// public class SampleClass { ... }
    /// </code>
    /// </example>
    public static class Namespaces
    {
        /// <summary>
        /// The target namespace of the current serialization framework.
        /// </summary>
        public const string ContractsNamespace = "http://schemas.vendor.example/schemas/serialization/ToolDataContracts/V1";
    }
}
