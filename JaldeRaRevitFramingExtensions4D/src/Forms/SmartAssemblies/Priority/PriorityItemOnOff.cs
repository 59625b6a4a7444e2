/*
 * Declares the generic class PriorityItemOnOff, which has no members.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public class PriorityItemOnOff<T>
    {
    }
}
