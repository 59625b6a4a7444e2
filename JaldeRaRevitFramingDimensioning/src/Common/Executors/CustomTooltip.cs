using System.ComponentModel;
using System.Threading.Tasks;

namespace JaldeRa.Revit.FramingDimensioning.Common.Executors
{
    /// <summary>
    /// A task's tooltip: a short text, shown at once, and an optional long text, shown when the
    /// tooltip has stayed open a while.
    /// </summary>
    public class CustomTooltip : INotifyPropertyChanged
    {
        public CustomTooltip(string tooltip, string longTooltip = null)
        {
            Tooltip = tooltip;
            LongTooltip = longTooltip;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Tooltip { get; }

        public string LongTooltip { get; }

        /// <summary>
        /// "Visible" or "Collapsed", bound to the long text's Visibility. Setting it notifies
        /// nothing; DelayedOnPropertyChanged does.
        /// </summary>
        public string LongTooltipVisibility { get; set; } = "Collapsed";

        /// <summary>
        /// How long the tooltip stays open before the long text shows, in milliseconds.
        /// </summary>
        private const int LongTooltipDelay = 2000;

        public bool HasLongTooltip()
        {
            return !string.IsNullOrEmpty(LongTooltip);
        }

        /// <summary>
        /// Notifies the current visibility at once, then, after LongTooltipDelay, shows the long
        /// text and notifies again.
        /// </summary>
        public void DelayedOnPropertyChanged()
        {
            OnPropertyChanged(nameof(LongTooltipVisibility));
            Task.Delay(LongTooltipDelay).ContinueWith(t =>
            {
                LongTooltipVisibility = "Visible";
                OnPropertyChanged(nameof(LongTooltipVisibility));
            });
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
