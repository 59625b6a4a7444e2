// Stand-in for WindowsInput.Native.VirtualKeyCode (InputSimulator library): the Windows virtual key codes the code sends.
namespace WindowsInput.Native
{
    public enum VirtualKeyCode
    {
        ESCAPE = 0x1B
    }
}
