/*
 * Opens and tracks a single modeless split-part window bound to this view model, first restoring
 * the last horizontal sheathing direction from an XML settings file. The open window lives in a
 * static field, so only one can exist at a time. Closing the window clears that field through
 * FormClosing, which also sends an Escape key press.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using JaldeRa.Utilities.AppDomainUtils;
using System;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Input;
using JaldeRa.Revit.WPFStyles.Base;
using System.Windows;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaldeRa.Common.UI;
using System.ComponentModel;
using WindowsInput;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SpliSinglePart
{
    public class SplitSingleVM
    {
        [XmlIgnore]
        public static HorizontalSheathingDirection LastPickedHorizontalSheatingPlacementDirection;

        public HorizontalSheathingDirection HorizontalSheatingPlacementDirection
        {
            get
            {
                return horizontalSheatingPlacementDirection;
            }
            set
            {
                this.horizontalSheatingPlacementDirection = value;
                LastPickedHorizontalSheatingPlacementDirection = value;
            }
        }


        HorizontalSheathingDirection horizontalSheatingPlacementDirection = HorizontalSheathingDirection.FromStart;



        [XmlIgnore]
        public ICommand CloseCommand {
             get {
                // Creates a new command on each read; its parameter must be a Window, or the cast
                // throws when the command runs.
                return new RelayCommandWithRS((o) => ((Window)o).Close());
            }
        }

        [XmlIgnore]
        public static SpliSinglePartForm modelessSplitForm;

        /// <summary>
        /// Returns false and does nothing when a split window is already open. If the saved
        /// settings cannot be read, the direction keeps its current value.
        /// </summary>
        public bool ShowSpliPartForm()
        {
            if (!IsFormShowing())
            {
                try
                {
                    SplitSingleVM lastSettings = JaldeRa.Utilities.AppDomainUtils.ApplicationData.DeserializeXml(typeof(SplitSingleVM), "SplitSingleWindowDataSettings.xml") as SplitSingleVM;
                    if (lastSettings != null)
                    {
                        this.HorizontalSheatingPlacementDirection = lastSettings.HorizontalSheatingPlacementDirection;
                    }
                }
                catch (Exception ex)
                {

                }

                modelessSplitForm = new SpliSinglePartForm();
                modelessSplitForm.DataContext = this;
                modelessSplitForm.Title = Ac.Mui.Localization.GetString("globalMessageSelectPartToSplit");
                RevitOwnerWindowHandler.SetOwner(modelessSplitForm);
                ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(modelessSplitForm, "SplitSingleWindowSettings.xml");

                modelessSplitForm.Closing += FormClosing;
                // Keeps the window above other windows without activating it when shown, so focus
                // stays where it was; Show returns at once.
                modelessSplitForm.Topmost = true;
                modelessSplitForm.ShowActivated = false;
                modelessSplitForm.Show();
                return true;
            }
            return false;
        }
        public static bool IsFormShowing()
        {
            return modelessSplitForm != null;
        }

        public void Close()
        {
            if (IsFormShowing())
            {
                modelessSplitForm.Close();  
            }
        }

        /// <summary>
        /// Clearing the static field here is what lets ShowSpliPartForm open a new window later;
        /// Close relies on this handler to do it.
        /// </summary>
        public void FormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                Window thisForm = (Window)sender;
                modelessSplitForm = null;
                InputSimulator inputSimulator = new InputSimulator();
                inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.ESCAPE);
            }
            catch (Exception ex)
            {

            }
        }
    }


}
