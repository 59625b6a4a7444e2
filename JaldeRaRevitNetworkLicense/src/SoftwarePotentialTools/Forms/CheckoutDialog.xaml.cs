using System.Windows;

namespace JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools.Forms
{
    /// <summary>
    /// Checks a network licence out of the server for a number of days.
    /// </summary>
    public partial class CheckoutDialog : Window
    {
        public CheckoutDialog()
        {
            InitializeComponent();
        }

        private void CheckOut_Click(object sender, RoutedEventArgs e)
        {
            int count;
            // Text that isn't a number, zero and negative counts are refused before the server is
            // asked.
            if (!int.TryParse(days.Text, out count) || count < 1)
            {
                message.Text = "Enter a number of days.";
                return;
            }
            string answer;
            bool checkedOut = Hellper.CheckOutNL(count, out answer);
            message.Text = answer;
            // On failure the dialog stays open and shows the server's answer, so the user can try
            // again.
            if (checkedOut)
            {
                DialogResult = true;
            }
        }
    }
}
