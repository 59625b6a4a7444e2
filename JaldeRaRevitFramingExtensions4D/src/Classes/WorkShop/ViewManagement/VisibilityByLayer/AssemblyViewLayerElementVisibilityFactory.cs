/*
 * Creates the element-visibility object for an assembly view's layers, always building the same
 * implementation from the given assembly.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.Views.MakeshiftAssembly;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.ViewManagement.VisibilityByLayer
{
    public static class AssemblyViewLayerElementVisibilityFactory
    {
        public static IAssemblyViewLayerElementVisibility Create(AssemblyAndFramesInAssembly assemblyAndFramesInAssembly)
        {

            // The argument reaches the constructor unchecked, so any null is passed on as is.
            return new AssemblyViewLayerVisibilityByLayerCountMultiHostAssembly(assemblyAndFramesInAssembly);
        }
    }
}
