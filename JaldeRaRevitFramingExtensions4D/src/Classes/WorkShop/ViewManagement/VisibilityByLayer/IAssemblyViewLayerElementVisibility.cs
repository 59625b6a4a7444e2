namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.ViewManagement.VisibilityByLayer
{
    /// <summary>
    /// Decides which layers' elements an assembly's workshop views show.
    /// </summary>
    public interface IAssemblyViewLayerElementVisibility
    {
    }
}
