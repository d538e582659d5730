// Stand-in for Vuforia's AR camera: keeps the focus mode last set.
namespace Vuforia;

public class CameraDevice
{
    public enum FocusMode { FOCUS_MODE_TRIGGERAUTO, FOCUS_MODE_CONTINUOUSAUTO }

    public static CameraDevice Instance { get; } = new();
    public FocusMode focusMode;
    public void SetFocusMode(FocusMode mode) => focusMode = mode;
}
