/*
 * Checks four things: a new context's defaults, that the context copies parameter ids assigned to
 * it, how selecting a tool class rebuilds SelectedParameterIds from the loaded classes, and both
 * ExtendedTool constructors. Two helpers build classes from id lists and a context loaded with
 * Drill, GeneralParameters and Mill in that order. The ordering assertions rely on that order.
 */
using System.Collections.Generic;
using System.Linq;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Cam.GenericCamUI.Enums;
using IXVANOR.CamPlugIn.ToolSearch.Contracts;
using IXVANOR.Mapping.Tool.DataContracts.Models;
using Xunit;

namespace IXVANOR.Cam.GenericCamUI.Tests
{
    public class GenericCamUITests
    {
        private static Class NewClass(string id, params string[] parameterIds)
        {
            // Each parameter id becomes one Parameter, kept in the given order; passing no ids
            // gives an empty list.
            return new Class { Id = id, Parameters = parameterIds.Select(parameterId => new Parameter { Id = parameterId }).ToList() };
        }

        private static GenericCamContext NewLoadedContext()
        {
            var context = new GenericCamContext();
            context.LoadedToolClasses.Add(NewClass("Drill", "D", "L"));
            context.LoadedToolClasses.Add(NewClass("GeneralParameters", "GeneralLength"));
            context.LoadedToolClasses.Add(NewClass("Mill", "R"));
            return context;
        }

        [Fact]
        public void NewContextIsReadyAndKeepsACopyOfTheParameterIds()
        {
            var context = new GenericCamContext();
            Assert.Equal(ToolManagerSearchMode.ToolManager, context.ToolManagerSearchMode);
            Assert.Equal(ToolSelectionMode.ShowToolManagerWithSelection, context.ToolSelectionMode);
            Assert.Equal(ToolClassSearchMode.Mapping, context.ToolClassSearchMode);
            Assert.Empty(context.LoadedToolClasses);
            Assert.Empty(context.SelectedParameterIds);
            Assert.Empty(context.SelectedToolIds);
            Assert.NotNull(context.ToolListFilterContext);

            var ids = new List<string> { "D" };
            context.SelectedParameterIds = ids;
            // Changing the list after it is assigned must not reach the context, so the property
            // is expected to keep its own copy.
            ids.Add("L");
            Assert.Equal(new[] { "D" }, context.SelectedParameterIds);
        }

        [Fact]
        public void SelectingAToolClassTakesItsAndTheGeneralParametersInLoadedOrder()
        {
            var context = NewLoadedContext();
            context.SelectedToolClass = "Mill";
            // GeneralLength comes before R because GeneralParameters was loaded before Mill.
            Assert.Equal(new[] { "GeneralLength", "R" }, context.SelectedParameterIds);
        }

        [Fact]
        public void ReselectingClearsTheEarlierIdsAndNullLeavesOnlyTheGeneralParameters()
        {
            var context = NewLoadedContext();
            context.SelectedToolClass = "Drill";
            context.SelectedToolClass = "Mill";
            Assert.Equal(new[] { "GeneralLength", "R" }, context.SelectedParameterIds);
            // With no class selected, only the general ids are expected, and Drill's D and L from
            // two selections back do not return.
            context.SelectedToolClass = null;
            Assert.Equal(new[] { "GeneralLength" }, context.SelectedParameterIds);
        }

        [Fact]
        public void ExtendedToolHoldsTheToolAloneOrWithItsListEntry()
        {
            var tool = new Tool();
            var alone = new ExtendedTool(tool);
            Assert.Same(tool, alone.Tool);
            Assert.Null(alone.ToolListEntry);
            // The one-argument constructor is expected to leave both the entry and the mapped
            // parameters null, so callers must check before adding.
            Assert.Null(alone.MappedToolListParameters);

            var entry = new ToolListEntry();
            var listed = new ExtendedTool(tool, entry, true);
            Assert.Same(entry, listed.ToolListEntry);
            Assert.True(listed.IsMappingAvailable);
            listed.MappedToolListParameters.Add("Length", "42");
            Assert.Equal("42", listed.MappedToolListParameters["Length"]);
        }
    }
}
