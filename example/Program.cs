using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using IXVANOR.Mapping.Tool.DataContracts.FileHandling;
using IXVANOR.Mapping.Tool.DataContracts.Filters;
using IXVANOR.Mapping.Tool.DataContracts.Models;

namespace IXVANOR.Mapping.Tool.DataContracts.Example
{
    /// <summary>
    /// Writes a caller's contract that holds the library's enums as XML, and reads it back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// A caller's own contract in the contracts namespace.
        /// </summary>
        [DataContract(Name = nameof(MappingFileFilter), Namespace = Namespaces.ContractsNamespace)]
        public class MappingFileFilter
        {
            /// <summary>The mapping file type to look for.</summary>
            [DataMember]
            public MappingFileType FileType { get; set; }

            /// <summary>How the file's size is compared.</summary>
            [DataMember]
            public CompareExpression SizeCompare { get; set; }

            /// <summary>The unit the sizes are given in.</summary>
            [DataMember]
            public UnitOfMeasure Unit { get; set; }

            /// <summary>The tool-list entries the filter applies to.</summary>
            [DataMember]
            public ToolListEntryTypeFlags EntryTypes { get; set; }
        }

        /// <summary>
        /// Prints the filter's XML, then the values read back from it.
        /// </summary>
        public static void Main()
        {
            var serializer = new DataContractSerializer(typeof(MappingFileFilter));
            var filter = new MappingFileFilter
            {
                FileType = MappingFileType.CutContour,
                SizeCompare = CompareExpression.GreaterEqual,
                Unit = UnitOfMeasure.Metric,
                EntryTypes = ToolListEntryTypeFlags.Tool | ToolListEntryTypeFlags.Measure
            };

            var xml = new StringWriter();
            using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, filter);
            }
            Console.WriteLine(xml);

            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                var read = (MappingFileFilter)serializer.ReadObject(reader);
                Console.WriteLine();
                Console.WriteLine($"Read back: {read.FileType}, {read.SizeCompare}, {read.Unit}, {read.EntryTypes}");
            }
        }
    }
}
