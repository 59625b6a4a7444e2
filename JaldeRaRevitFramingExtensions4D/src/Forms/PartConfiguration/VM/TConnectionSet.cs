/*
 * Reuses corner connection settings for a T connection by renaming the two layer groups and giving
 * them T image keys. The overrides run after Settings.InitDisplayAttributes(false), so they win
 * over anything that call sets.
 */
using Autodesk.Revit.DB;
using System.Text;
using System.Xml.Serialization;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class TConnectionSet
    {
        CornerConnectionSettings settings = new CornerConnectionSettings();

        public CornerConnectionSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

      
        public void InitDisplayAttributes()
        {
            Settings.InitDisplayAttributes(false);
            Settings.LConnectionFirstLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWall");
            Settings.LConnectionSecondLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWallSecondLayer");

            Settings.LConnectionFirstLayerSettings.DisplayImage = "T1";
            Settings.LConnectionSecondLayerSettings.DisplayImage = "T2";
        }
    }

    


}
