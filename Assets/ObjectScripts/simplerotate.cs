/*
 * Turns this object one degree per frame around each axis whose flag is set, once delay frames
 * have passed.
 */
using UnityEngine;

public class simplerotate : MonoBehaviour {

    public bool yY;
    public bool xX;
    public bool zZ;

    public int delay;
	// Use this for initialization
	void Start () {
    }

    // Update is called once per frame
    void Update()
    {
        // Counts down one per frame, so 60 holds the object still for 60 frames.
        if (delay > 0) {
            delay = delay - 1;
        }
        else { 
        if (yY == true)
        {
            transform.Rotate(0, 1, 0);
        }

        if (xX == true)
        {
            transform.Rotate(1, 0, 0);
        }

        if (zZ == true)
        {
            transform.Rotate(0, 0, 1);
        }
    }
   }
}
