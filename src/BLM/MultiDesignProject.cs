using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CardDesigner.MultiDesign;
using Common;

namespace BLM
{
    /// <summary>
    /// A multi design project: the card projects it holds, the first being the primary one, and
    /// how records are mapped to them.
    /// </summary>
    public class MultiDesignProject
    {
        public MultiDesignProject()
        {
            Xml = new MultiDesignProjectXml();
            AgeMappedProjects = new List<AgeMappedProject>();
        }

        public MultiDesignProjectXml Xml { get; private set; }

        public List<MappedProject> Projects
        {
            get { return Xml.Projects; }
        }

        public MappingMode Mode
        {
            get { return Xml.Mode; }
        }

        public List<AgeMappedProject> AgeMappedProjects { get; set; }

        /// <summary>
        /// The primary project's connection settings, read from its project file.
        /// </summary>
        public ProjectConnectionSettings ConnectionSettings
        {
            get { return ControlProjects.LoadSettings(Projects[0].FilePath); }
        }

        /// <summary>
        /// Reads a multi design project file (.mds) as the wizard saved it.
        /// </summary>
        public void Open(string path)
        {
            using (StreamReader reader = File.OpenText(path))
            {
                Xml = (MultiDesignProjectXml)new XmlSerializer(typeof(MultiDesignProjectXml)).Deserialize(reader);
            }
            if (Xml.AgeMapping != null)
            {
                AgeMappedProjects = Xml.AgeMapping.Projects;
            }
        }

        public void AddProject(string path)
        {
            Projects.Add(new MappedProject { Name = Path.GetFileNameWithoutExtension(path), FilePath = path });
        }

        public void RemoveProject(MappedProject project)
        {
            Projects.Remove(project);
        }

        public MappedProject FindProjectByPath(string path)
        {
            return Projects.FirstOrDefault(p => p.FilePath == path);
        }

        public void SetPrimaryProject(MappedProject project)
        {
            Projects.Remove(project);
            Projects.Insert(0, project);
        }
    }

    public class MappedProject
    {
        public string Name { get; set; }

        public string FilePath { get; set; }
    }

    public enum MappingMode
    {
        ByValue,
        ByAge
    }
}
