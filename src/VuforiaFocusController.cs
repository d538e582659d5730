/*
 * Starts the Vuforia camera in trigger-autofocus mode, then switches to continuous autofocus on a
 * first-touch Began while the static m_bIsFocus flag is false.
 */
using UnityEngine;
using Vuforia;

public class VuforiaFocusController : MonoBehaviour
{

    /// <summary>
    /// Static, so it is shared by all instances, and each instance's Start resets it.
    /// </summary>
    public static bool m_bIsFocus;
    // Use this for initialization
    void Start()
    {
        m_bIsFocus = false;
        CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO);
    }

    // Update is called once per frame
    void Update()
    {

        CameraFocusControl();
    }
    public void CameraFocusControl()
    {
        // Nothing in this class sets the flag to true, so each new touch re-applies continuous
        // mode.
        if (!m_bIsFocus && (Input.touchCount > 0))
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO);
            }
        }
    }
}
