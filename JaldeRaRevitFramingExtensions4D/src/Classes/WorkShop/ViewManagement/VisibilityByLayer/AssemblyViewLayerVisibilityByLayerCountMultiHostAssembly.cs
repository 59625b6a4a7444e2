using JaldeRa.Revit.FramingExtensions4D.Classes.Views.MakeshiftAssembly;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.ViewManagement.VisibilityByLayer
{
    /// <summary>
    /// Layer visibility by the count of layers, for an assembly of several hosts.
    /// </summary>
    public class AssemblyViewLayerVisibilityByLayerCountMultiHostAssembly : IAssemblyViewLayerElementVisibility
    {
        public AssemblyViewLayerVisibilityByLayerCountMultiHostAssembly(AssemblyAndFramesInAssembly assemblyAndFramesInAssembly)
        {
        }
    }
}
