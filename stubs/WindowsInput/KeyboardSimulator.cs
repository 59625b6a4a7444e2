// Stand-in for WindowsInput.KeyboardSimulator (InputSimulator library): there is no Windows input
// queue here, so a key press reaches no window.
using WindowsInput.Native;

namespace WindowsInput
{
    public class KeyboardSimulator
    {
        public KeyboardSimulator KeyPress(VirtualKeyCode keyCode)
        {
            return this;
        }
    }
}
