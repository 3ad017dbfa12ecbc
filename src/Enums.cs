/*
 * Tool selection and class search modes; each has a single member, which a new context holds.
 */
namespace IXVANOR.Cam.GenericCamUI.Enums
{
    public enum ToolSelectionMode
    {
        ShowToolManagerWithSelection
    }

    public enum ToolClassSearchMode
    {
        Mapping
    }
}
