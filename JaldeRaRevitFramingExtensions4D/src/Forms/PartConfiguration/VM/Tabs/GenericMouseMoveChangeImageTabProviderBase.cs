/*
 * A parameterized form of the fixed tab providers: the caller passes the tag, caption, image
 * folder and base name, and the resting images are built from them immediately.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName) : base()
        {
            base.TAG = tag;
            base.DisplayName = displayName;

            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }
    }
}
