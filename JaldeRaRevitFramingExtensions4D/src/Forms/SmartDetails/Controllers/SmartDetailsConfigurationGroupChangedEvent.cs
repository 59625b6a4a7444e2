using Prism.Events;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{

    /// <summary>
    /// экземпляр события для оповещения о событиях связанных с изменениями
    /// </summary>
    public class SmartDetailsConfigurationGroupChangedEvent: PubSubEvent
    {
    }
}
