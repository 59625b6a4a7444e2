namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Connection settings of a corner of a two-layer sheathing: one group for each layer.
    /// </summary>
    public class CornerConnectionSettings
    {
        public PartConnectionSettings LConnectionFirstLayerSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings LConnectionSecondLayerSettings { get; set; } = new PartConnectionSettings();

        /// <summary>
        /// Captions the two layer groups. Their image keys are "L1" and "L2", or "V1" and "V2"
        /// for a V connection.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            string connection = isVConnection ? "V" : "L";
            LConnectionFirstLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFirstLayer");
            LConnectionSecondLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSecondLayer");
            LConnectionFirstLayerSettings.DisplayImage = connection + "1";
            LConnectionSecondLayerSettings.DisplayImage = connection + "2";
        }
    }
}
