using System.Runtime.Serialization;

namespace IXVANOR.Mapping.Tool.DataContracts.FileHandling
{
    /// <summary>
    /// The possible tool mapping (graphical) file types.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum MappingFileType
    {
        /// <summary>
        /// The filetype defines a graphical cut solid mapping file.
        /// </summary>
        [EnumMember]
        CutSolid = 0,

        /// <summary>
        /// The filetype defines a graphical nocut solid mapping file.
        /// </summary>
        [EnumMember]
        NoCutSolid = 1,

        /// <summary>
        /// The filetype defines a graphical cut contour mapping file.
        /// </summary>
        [EnumMember]
        CutContour = 2,

        /// <summary>
        /// The filetype defines a graphical nocut contour mapping file.
        /// </summary>
        [EnumMember]
        NoCutContour = 3,

        /// <summary>
        /// The filetype defines a graphical master mapping file.
        /// </summary>
        [EnumMember]
        MasterFile = 4,

        /// <summary>
        /// The filetype defines a graphical bitmap mapping file.
        /// </summary>
        [EnumMember]
        Bitmap = 5,

        /// <summary>
        /// The filetype defines a graphical metadata mapping file.
        /// </summary>
        [EnumMember]
        MetadataFile = 6,

        /// <summary>
        /// The filetype defines a graphical contour mapping file.
        /// </summary>
        [EnumMember]
        ContourFile = 7,

        /// <summary>
        /// The filetype defines a graphical solid mapping file.
        /// </summary>
        [EnumMember]
        Solid = 8,

        /// <summary>
        /// The filetype defines a graphical nocut shank solid mapping file.
        /// </summary>
        [EnumMember]
        ShankSolid = 9,

        /// <summary>
        /// The filetype defines a graphical nocut shank contour mapping file.
        /// </summary>
        [EnumMember]
        ShankContour = 10,

        /// <summary>
        /// The filename references unknown or other file.
        /// </summary>
        [EnumMember]
        OtherUnknown = 99
    }
}
