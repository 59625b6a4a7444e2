namespace JaldeRa.Revit.WPFStyles.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that does not keep its target alive.
    /// </summary>
    public class WeakAction<T>
    {
    }
}
