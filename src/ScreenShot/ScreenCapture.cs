/*
 * Declares an empty screen capture class with no members yet.
 */
namespace AngryCapture.ScreenShot
{
    public class ScreenCapture
    {
    }
}
