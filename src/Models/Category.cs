using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// The categories used to categorize different options of a measure point.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum Category
    {
        /// <summary>
        /// The category of a measure point option is not defined. 
        /// </summary>
        [EnumMember]
        NotDefined = -1,

        /// <summary>
        /// The measure point option is defined within a general category.
        /// </summary>
        [EnumMember]
        General = 1,

        /// <summary>
        /// The measure point option is defined within a geometry category.
        /// </summary>
        [EnumMember]
        Geometry = 2,

        /// <summary>
        /// The measure point option is defined within a feed and speed category.
        /// </summary>
        [EnumMember]
        FeedsAndSpeeds = 4,

        /// <summary>
        /// The measure point option is defined within a programming point category.
        /// </summary>
        [EnumMember]
        ProgrammingPoints = 5,

        /// <summary>
        /// The measure point option is defined within a collision point category.
        /// </summary>
        [EnumMember]
        CollisionPoints = 6,

        /// <summary>
        /// The measure point option is defined within a miscellaneous category.
        /// </summary>
        [EnumMember]
        Miscellaneous = 99
    }
}
