namespace Ac.ProgressBar
{
    /// <summary>
    /// The progress window that long operations show.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Whether the progress window offers a cancel button.
        /// </summary>
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
