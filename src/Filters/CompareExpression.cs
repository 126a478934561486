using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Filters
{
    /// <summary>
    /// The comparison expressions that can be used in filters when the expression is
    /// to be applied to a value of type <see cref="string"/>, <see cref="int"/>, or <see cref="double"/>.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum CompareExpression
    {
        /// <summary>
        /// The filter entry is subject to an equal comparison.
        /// </summary>
        [EnumMember]
        Equal,

        /// <summary>
        /// The filter entry is subject to not being equal.
        /// </summary>
        [EnumMember]
        NotEqual,

        /// <summary>
        /// The filter entry is subject to having a greater value then the given value.
        /// </summary>
        [EnumMember]
        Greater,

        /// <summary>
        /// The filter entry is subject to having a greater or equal value than the given value.
        /// </summary>
        [EnumMember]
        GreaterEqual,

        /// <summary>
        /// The filter entry is subject to having a lower value than the given value.
        /// </summary>
        [EnumMember]
        Less,

        /// <summary>
        /// The filter entry is subject to having a lower or equal value than the given value.
        /// </summary>
        [EnumMember]
        LessEqual
    }
}
