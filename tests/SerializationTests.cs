/*
 * Checks that the library's enums are written by DataContractSerializer as member names in the
 * contracts namespace, and that they read back to equal values. Write and Read turn a value into a
 * UTF-8 string and back, each through a fresh serializer for T. AssertTravels combines the two to
 * check the root element's name, its text and the round trip. AssertEachMemberTravels runs that
 * check over every declared member of an enum. The last tests check a caller-declared contract and
 * expect values and names without a member to throw SerializationException.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using IXVANOR.Mapping.Tool.DataContracts.FileHandling;
using IXVANOR.Mapping.Tool.DataContracts.Filters;
using IXVANOR.Mapping.Tool.DataContracts.Models;
using Xunit;

namespace IXVANOR.Mapping.Tool.DataContracts.Tests
{
    /// <summary>
    /// Writes the contracts with <see cref="DataContractSerializer"/> and reads them back.
    /// </summary>
    public class SerializationTests
    {
        /// <summary>
        /// The string converts implicitly to an XNamespace, so adding a local name to it gives the
        /// expected XName of an element.
        /// </summary>
        private static readonly XNamespace Contracts = Namespaces.ContractsNamespace;

        /// <summary>
        /// A caller's own contract, declared as the comment of <see cref="Namespaces"/> shows.
        /// </summary>
        [DataContract(Namespace = Namespaces.ContractsNamespace)]
        public class SampleClass
        {
            /// <summary>The mapping file type.</summary>
            [DataMember]
            public MappingFileType FileType { get; set; }

            /// <summary>The filter comparison.</summary>
            [DataMember]
            public CompareExpression Compare { get; set; }

            /// <summary>The entry types.</summary>
            [DataMember]
            public ToolListEntryTypeFlags EntryTypes { get; set; }
        }

        private static string Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
                // UTF-8 is also the encoding Read uses, so a string from here can be fed back to
                // Read unchanged.
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static T Read<T>(string xml)
        {
            using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private static void AssertTravels<T>(T value, string name)
        {
            var root = XElement.Parse(Write(value));
            // The root element must carry the enum's type name in the contracts namespace, for
            // example MappingFileType.
            Assert.Equal(Contracts + typeof(T).Name, root.Name);
            // The element text must be the member name, not the underlying number.
            Assert.Equal(name, root.Value);
            // The string is reparsed from the XElement, so the read also covers XML that has
            // passed through LINQ to XML.
            Assert.Equal(value, Read<T>(root.ToString()));
        }

        private static void AssertEachMemberTravels<T>() where T : struct, Enum
        {
            foreach (var value in Enum.GetValues<T>())
            {
                // The expected text is the member's own ToString name, so each member must be
                // written under the name it is declared with.
                AssertTravels(value, value.ToString());
            }
        }

        [Fact]
        public void MappingFileTypesTravelByName() => AssertEachMemberTravels<MappingFileType>();

        [Fact]
        public void CompareExpressionsTravelByName() => AssertEachMemberTravels<CompareExpression>();

        [Fact]
        public void ToolModelValuesTravelByName()
        {
            AssertEachMemberTravels<Category>();
            AssertEachMemberTravels<StateNumber>();
            AssertEachMemberTravels<ToolListEntryType>();
            AssertEachMemberTravels<ToolType>();
            AssertEachMemberTravels<UnitOfMeasure>();
        }

        /// <summary>
        /// A flags combination is written as one text of member names separated by single spaces,
        /// rather than as a number.
        /// </summary>
        [Fact]
        public void EntryTypeFlagsTravelAsTheSameCombination() =>
            AssertTravels(ToolListEntryTypeFlags.Comp | ToolListEntryTypeFlags.Measure | ToolListEntryTypeFlags.List, "Comp Measure List");

        [Fact]
        public void CallersContractInTheContractsNamespaceCarriesTheEnums()
        {
            var sample = new SampleClass
            {
                FileType = MappingFileType.OtherUnknown,
                Compare = CompareExpression.LessEqual,
                EntryTypes = ToolListEntryTypeFlags.Tool | ToolListEntryTypeFlags.Fixture
            };
            var root = XElement.Parse(Write(sample));

            // Members of the caller's contract appear as child elements in the same namespace as
            // its root.
            Assert.Equal(Contracts, root.Name.Namespace);
            Assert.Equal("OtherUnknown", root.Element(Contracts + "FileType").Value);
            Assert.Equal("LessEqual", root.Element(Contracts + "Compare").Value);
            // Inside a caller's contract, the flags field is written in the same space-separated
            // form as a bare flags value.
            Assert.Equal("Tool Fixture", root.Element(Contracts + "EntryTypes").Value);

            var read = Read<SampleClass>(root.ToString());
            Assert.Equal(sample.FileType, read.FileType);
            Assert.Equal(sample.Compare, read.Compare);
            Assert.Equal(sample.EntryTypes, read.EntryTypes);
        }

        [Fact]
        public void ValuesAndNamesWithoutAMemberAreRefused()
        {
            // Writing a value that matches no named member must throw rather than write a number.
            Assert.Throws<SerializationException>(() => Write((MappingFileType)42));
            Assert.Throws<SerializationException>(() => Write((ToolListEntryTypeFlags)32));
            // Reading a name that is not a member of the enum must also throw.
            Assert.Throws<SerializationException>(() => Read<MappingFileType>(
                $"<MappingFileType xmlns=\"{Namespaces.ContractsNamespace}\">Drawing</MappingFileType>"));
        }
    }
}
