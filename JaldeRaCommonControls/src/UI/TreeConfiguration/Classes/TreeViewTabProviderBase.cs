using System.ComponentModel;
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace JaldeRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a tree node: its key, caption, the settings it edits and its two illustrations
    /// (2D inside, 3D outside), which tell the view when they change.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupBoxDisplayName { get; set; }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                _tabInnerImage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabInnerImage)));
            }
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set
            {
                _tabOutterImage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabOutterImage)));
            }
        }
    }
}
