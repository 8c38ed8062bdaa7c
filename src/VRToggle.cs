/*
 * Switches between the cardboard device and None by checking the loaded device name, then sets VR
 * enabled one frame later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.VR;

public class VRToggle : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {

    }

    public void ToggleVR()
    {
        if (VRSettings.loadedDeviceName == "cardboard")
        {
            StartCoroutine(LoadDevice("None"));
        }
        else
        {
            StartCoroutine(LoadDevice("cardboard"));
        }
    }

    IEnumerator LoadDevice(string newDevice)
    {
        VRSettings.LoadDeviceByName(newDevice);
        // Unity applies the load at the end of the frame, so enabling waits a frame.
        yield return null;

        VRSettings.enabled = true;
    }
}
