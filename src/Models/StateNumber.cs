using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// The state number of a tool. 
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum StateNumber
    {
        /// <summary>
        /// The value is state 1.
        /// </summary>
        [EnumMember]
        State1 = 1,

        /// <summary>
        /// The value is state 2.
        /// </summary>
        [EnumMember]
        State2 = 2
    }
}
