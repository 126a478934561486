using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// The types of tool list entries.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum ToolListEntryType
    {
        /// <summary>
        /// The list entry is a tool composition.
        /// </summary>
        [EnumMember]
        Comp = 1,

        /// <summary>
        /// The list entry is a tool construction.
        /// </summary>
        [EnumMember]
        Tool = 2,

        /// <summary>
        /// The list entry is a measure construction.
        /// </summary>
        [EnumMember]
        Measure = 3,

        /// <summary>
        /// The list entry is a fixture construction.
        /// </summary>
        [EnumMember]
        Fixture = 4,

        /// <summary>
        /// The list entry is a tool list.
        /// </summary>
        [EnumMember]
        List = 5
    }
}
