using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Where a project's records come from. A project file keeps it, serialized, in its DataSource
    /// node; QueryStrings[0] is the query whose table the grid shows.
    /// </summary>
    [Serializable]
    public class ProjectConnectionSettings
    {
        public string ProviderName { get; set; }

        public string ConnectionString { get; set; }

        public List<string> QueryStrings { get; set; } = new List<string>();
    }
}
