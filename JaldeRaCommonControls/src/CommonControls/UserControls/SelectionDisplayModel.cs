using JaldeRa.Common.Model;

namespace JaldeRa.CommonControls.CommonControls.UserControls
{
    /// <summary>
    /// What a selection control shows as chosen.
    /// </summary>
    public class SelectionDisplayModel
    {
        public DisplayModel SelectedModel { get; set; }
    }
}
