using UnityEngine;
using UnityEngine.VR;

public class Tennisball : MonoBehaviour
{
    
    // Use this for initialization
    void Start()
    {
        
    }

    public void MoveUp()
    {
        Rigidbody player_body = GetComponent<Rigidbody>();
        player_body.useGravity = true;
        // A fixed upward launch of 20 units per second, with gravity then pulling it back down.
        player_body.velocity = Vector3.up*20;
 
    }



	// Update is called once per frame
	void Update () {
		
	}

    public void ToggleDeviceVRMode(bool vrmode)
    {
        VRSettings.enabled = vrmode;
    }
}
