using System.Collections.Generic;
using System.Xml.Serialization;

namespace BLM
{
    /// <summary>
    /// The content of a multi design project file (.mds). A project mapped by value is a PROJECT
    /// element with its COLUMN_VALUE; COLUMN_MAPPING names the column those values come from.
    /// </summary>
    [XmlRoot("MAPPING")]
    public class MultiDesignProjectXml
    {
        public int Version { get; set; }

        public MappingMode Mode { get; set; }

        public string COLUMN_MAPPING { get; set; }

        public List<MappedProject> Projects { get; set; } = new List<MappedProject>();

        public string DEFAULT_PROJECT { get; set; }

        public bool OVERWRITE_PRINTER { get; set; }

        public bool OVERWRITE_COLUMN { get; set; }

        [XmlElement("PROJECT")]
        public List<SimpleMappedProject> SimpleMapping { get; set; }

        public AgeMapping AgeMapping { get; set; }
    }

    public class SimpleMappedProject
    {
        public string FILE_PATH { get; set; }

        public string PROJECT_NAME { get; set; }

        public string COLUMN_VALUE { get; set; }

        public bool IS_DEFAULT { get; set; }
    }

    public class AgeMapping
    {
        public string BirthdayColumn { get; set; }

        public string CardNameColumn { get; set; }

        public List<AgeMappedProject> Projects { get; set; } = new List<AgeMappedProject>();
    }

    /// <summary>
    /// A project chosen for the records whose age is from AgeFrom to AgeTo years.
    /// </summary>
    public class AgeMappedProject
    {
        public string FilePath { get; set; }

        public int AgeFrom { get; set; }

        public int AgeTo { get; set; }
    }
}
