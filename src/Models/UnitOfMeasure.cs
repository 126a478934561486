using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// The units of measurement used with IXVANOR Tool.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum UnitOfMeasure
    {
        /// <summary>
        /// The metric unit of measurment is millimetre.
        /// </summary>
        [EnumMember]
        Metric = 1,

        /// <summary>
        /// The imperial unit of measuremnet is inches.
        /// </summary>
        [EnumMember]
        Imperial = 2
    }
}
