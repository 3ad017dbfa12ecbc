// Stand-in for the tool-search plug-in's contracts (IXVANOR.CamPlugIn.ToolSearch.Contracts):
// only the member the library uses.
namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    public enum ToolManagerSearchMode
    {
        ToolManager
    }
}
