namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// One group of sheathing settings for each side of the wall.
    /// </summary>
    public class InnerOuterSheathingSettings<T> where T : View.UiGroupCaption, new()
    {
        public T InnerSheathing { get; set; } = new T();

        public T OuterSheathing { get; set; } = new T();

        public void InitDisplayAttributes()
        {
            InnerSheathing.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerSheating");
            OuterSheathing.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterSheating");
        }
    }
}
