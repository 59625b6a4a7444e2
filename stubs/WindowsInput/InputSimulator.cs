// Stand-in for WindowsInput.InputSimulator (InputSimulator library): sends simulated input to the focused window.
namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }
}
