/*
 * Bundles a Tool with an optional tool list entry, a flag for whether mapping is available, and a
 * dictionary of mapped tool list parameters, all settable after construction.
 */
using IXVANOR.Mapping.Tool.DataContracts.Models;
using System.Collections.Generic;

namespace IXVANOR.Cam.GenericCamUI.Context
{
    public class ExtendedTool
    {
        public Tool Tool { get; set; }
        public ToolListEntry ToolListEntry { get; set; }
        public bool IsMappingAvailable { get; set; }

        public Dictionary<string, string> MappedToolListParameters { get; set; }

        /// <summary>
        /// Leaves ToolListEntry and MappedToolListParameters null and IsMappingAvailable false, so
        /// check the dictionary before reading it.
        /// </summary>
        public ExtendedTool(Tool tool)
        {
            Tool = tool;
        }

        public ExtendedTool(Tool tool, ToolListEntry toolListEntry, bool isMappingAvailable)
        {
            Tool = tool;
            ToolListEntry = toolListEntry;
            IsMappingAvailable = isMappingAvailable;
            MappedToolListParameters = new Dictionary<string, string>();
        }
    }
}
