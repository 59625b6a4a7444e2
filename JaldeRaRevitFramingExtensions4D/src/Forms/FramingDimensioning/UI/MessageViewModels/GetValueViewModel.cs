/*
 * Backs a dialog that asks for one text value and enables OK only for an acceptable change. Each
 * write to Value raises PropertyChanged, and the handler wired in the constructor then tells
 * OkCommand to re-query CanExecuteOkCommand. Executing OK closes the view with true through the
 * base class.
 */
using System.Linq;
using JaldeRa.Revit.Extentions.Utilities;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.WPFStyles.Base;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        public GetValueViewModel() : this("")
        {
        }

        /// <summary>
        /// The array is kept by reference and read on each CanExecute query. Null turns the
        /// reserved check off.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        private string[] _reservedValues = null;

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // This runs before the handler exists, so it does not touch OkCommand, which is still
            // null here.
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            // With reserved values {"A","B"}, typing "A" disables OK whatever else holds.
            if (_reservedValues != null && _reservedValues.Contains(_value)) return false;
            // If the initial value is "Plan", the value "Plan" still disables OK even when it is a
            // valid name.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }

        private string _initialValue;
        private string _value;
    }
}
