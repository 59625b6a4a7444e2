using System.ComponentModel;
using System.Xml.Serialization;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A group of settings shown in a captioned box of a tab. The image keys pick the tab's 2D
    /// (DisplayImage) and 3D (DisplayImageSecondary) illustrations while the group is hovered.
    /// </summary>
    public class UiGroupCaption : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [XmlIgnore]
        public string DisplayName { get; set; } = "";

        [XmlIgnore]
        public string DisplayImage { get; set; } = "";

        [XmlIgnore]
        public string DisplayImageSecondary { get; set; } = "";

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
