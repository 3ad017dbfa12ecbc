/*
 * Holds the mutable UI state of the CAM plug-in: search and selection modes, filter values, loaded
 * tool classes, the active tool and selections. Its only logic is the SelectedToolClass setter,
 * which rebuilds SelectedParameterIds from LoadedToolClasses, so classes must be loaded before a
 * class is selected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IXVANOR.CamPlugIn.ToolSearch.Contracts;
using IXVANOR.Cam.GenericCamUI.Enums;
using IXVANOR.Mapping.Tool.DataContracts.Filters;
using IXVANOR.Mapping.Tool.DataContracts.Models;

namespace IXVANOR.Cam.GenericCamUI.Context
{
    public class GenericCamContext
    {
        #region Context

        /// <summary>
        /// These defaults apply until a caller overwrites these public fields.
        /// </summary>
        public ToolManagerSearchMode ToolManagerSearchMode = ToolManagerSearchMode.ToolManager;
        public ToolSelectionMode ToolSelectionMode = ToolSelectionMode.ShowToolManagerWithSelection;
        public ToolClassSearchMode ToolClassSearchMode = ToolClassSearchMode.Mapping;

        public ToolListFilterContext ToolListFilterContext { get; set; }
        public Version ExecutingPluginVersion { get; set; }
        public CultureInfo PluginCultureInfo { get; set; }


        private string _selectedToolClass;
        public string SelectedToolClass
        {
            get { return _selectedToolClass; }
            // Clears and refills the existing parameter list rather than replacing it. For
            // example, if Drill holds a and b and GeneralParameters holds c, selecting Drill
            // yields a, b, c in LoadedToolClasses order. GeneralParameters ids are always added,
            // and duplicates are not removed.
            set
            {
                _selectedToolClass = value;
                SelectedParameterIds.Clear();

                foreach (var loadedToolClass in LoadedToolClasses)
                {
                    if (loadedToolClass.Id.Equals(_selectedToolClass) || loadedToolClass.Id.Equals("GeneralParameters"))
                    {
                        foreach (var parameter in loadedToolClass.Parameters)
                        {
                            SelectedParameterIds.Add(parameter.Id);
                        }
                    }
                }
            }
        }

        private List<string> _selectedParameterIds;
        public List<string> SelectedParameterIds
        {
            get
            {
                return _selectedParameterIds;
            }
            set
            {
                // Copies the given sequence, so later changes to the caller's list are not seen
                // here, and null throws ArgumentNullException.
                _selectedParameterIds = value.ToList();
            }
        }

        public IEnumerable<ParameterFilter> SelectedParameterFilters { get; set; }

        public List<Class> LoadedToolClasses { get; set; }

        public List<ClassType> LoadedToolClassTypes { get; set; }

        public Tool ActiveTool { get; set; }

        public List<Tuple<string, int?>> SelectedToolIds { get; set; }

        public string ActiveToolListId { get; set; }


        /// <summary>
        /// Creates the lists the SelectedToolClass setter relies on. LoadedToolClassTypes,
        /// SelectedParameterFilters and ActiveTool stay null.
        /// </summary>
        public GenericCamContext()
        {
            LoadedToolClasses = new List<Class>();
            SelectedParameterIds = new List<string>();
            SelectedToolIds = new List<Tuple<string, int?>>();
            ToolListFilterContext = new ToolListFilterContext();
        }

        #endregion
    }

    /// <summary>
    /// Plain holder for filter values, and every property starts null.
    /// </summary>
    public class ToolListFilterContext
    {
        public string MachineId { get; set; }

        public string NcProgram { get; set; }

        public string WorkpieceDescription { get; set; }

        public string ToolListId { get; set; }
    }
}
