/*
 * Builds a context, loads three tool classes, selects two of them in turn and prints the parameter
 * ids each selection yields. It then stores one mapped parameter on a tool that is wrapped with
 * its list entry and reads it back. Setting SelectedToolClass is what fills SelectedParameterIds,
 * so each print has to come after its assignment.
 */
using System;
using System.Collections.Generic;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Mapping.Tool.DataContracts.Models;

namespace IXVANOR.Cam.GenericCamUI.Example
{
    public class Program
    {
        public static void Main()
        {
            var context = new GenericCamContext();
            context.ToolListFilterContext.MachineId = "Mill-5X";
            context.ToolListFilterContext.ToolListId = "List-1";
            context.LoadedToolClasses.Add(new Class { Id = "Drill", Parameters = new List<Parameter> { new Parameter { Id = "D" }, new Parameter { Id = "L" } } });
            context.LoadedToolClasses.Add(new Class { Id = "EndMill", Parameters = new List<Parameter> { new Parameter { Id = "D" }, new Parameter { Id = "R" } } });
            // GeneralParameters is loaded like any other class; the tests expect its ids to join
            // those of whichever class is selected.
            context.LoadedToolClasses.Add(new Class { Id = "GeneralParameters", Parameters = new List<Parameter> { new Parameter { Id = "GeneralLength" }, new Parameter { Id = "Holder" } } });

            context.SelectedToolClass = "Drill";
            Console.WriteLine("Drill: " + string.Join(", ", context.SelectedParameterIds));
            context.SelectedToolClass = "EndMill";
            Console.WriteLine("EndMill: " + string.Join(", ", context.SelectedParameterIds));

            // Passing true goes with a usable MappedToolListParameters; the tests show the
            // one-argument form leaves it null.
            var extendedTool = new ExtendedTool(new Tool(), new ToolListEntry(), true);
            extendedTool.MappedToolListParameters.Add("Length", "42");
            Console.WriteLine("Mapped Length: " + extendedTool.MappedToolListParameters["Length"]);
        }
    }
}
