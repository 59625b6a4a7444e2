/*
 * Defines the inner-sheathing tab for division profiles, tagged DivisionProfileTab and reusing the
 * sheathing layout image folder.
 */
using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider() : base()
        {
            base.TAG = "DivisionProfileTab";
            base.DisplayName = FramingLocalizationUtils.GetString( "globalCaptionInnerSheating", "" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Builds Sheathing_LayoutTree_Tab1_2D.png and _3D.png, the same images as the inner
            // additional opening offset tab.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            try
            {

            }
            catch { }
        }
    }
}
