using System;
using System.Windows;

namespace JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools.Forms
{
    /// <summary>
    /// Sets the licence server that the network licence is asked from.
    /// </summary>
    public partial class ConfigurationDialog : Window
    {
        public ConfigurationDialog()
        {
            InitializeComponent();
            // Shows the stored address so the user can edit it.
            serverAddress.Text = Hellper.GetServerAddressNL();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // If the address is rejected, the dialog stays open and shows the exception's message.
            try
            {
                Hellper.SetServerAddressNL(serverAddress.Text);
                DialogResult = true;
            }
            catch (Exception ex)
            {
                message.Text = ex.Message;
            }
        }
    }
}
