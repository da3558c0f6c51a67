using UnityEngine;

public class movelegs : MonoBehaviour {
    public int whichway = -10;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        // Tilts back 9 degrees and returns every 19 frames; at zero both branches run and cancel.
        if (whichway <= 0)
        {
            transform.Rotate(-1, 0, 0);
            whichway = whichway + 1;
        }
        if (whichway >= 0)
        {
            transform.Rotate(1, 0, 0);
            whichway = whichway + 1;
        }
        if (whichway == 10) {
            whichway = -10;
        }
    }
}
