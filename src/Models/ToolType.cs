using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// The tool types. 
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum ToolType
    {
        /// <summary>
        /// The type of the tool is stationary.
        /// </summary>
        [EnumMember]
        Stationary = 1,

        /// <summary>
        /// The type of the tool is rotating.
        /// </summary>
        [EnumMember]
        Rotating = 2
    }
}
