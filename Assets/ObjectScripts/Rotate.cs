using UnityEngine;

public class Rotate : MonoBehaviour {
    public GameObject toRotate;
    public int wait;
    // Use this for initialization
    void Start () {

        wait = 5;
	}
	
	// Update is called once per frame
	void Update () {
        // Turns 1 degree about x every sixth frame, starting on the first frame.
        if (wait == 5)
        {
            toRotate.transform.Rotate(1, 0, 0);
            wait = 0;
        }
        else {
            wait = wait + 1;
        }
    }
}
