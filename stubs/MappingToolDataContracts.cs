// Stand-in for the Mapping tool data contracts (IXVANOR.Mapping.Tool.DataContracts):
// only the types and members the library uses.
using System.Collections.Generic;

namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    public class Class
    {
        public string Id { get; set; }
        public List<Parameter> Parameters { get; set; }
    }

    public class Parameter
    {
        public string Id { get; set; }
    }

    public class ClassType
    {
    }

    public class Tool
    {
    }

    public class ToolListEntry
    {
    }
}

namespace IXVANOR.Mapping.Tool.DataContracts.Filters
{
    public class ParameterFilter
    {
    }
}
