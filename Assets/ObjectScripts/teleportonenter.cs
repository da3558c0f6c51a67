/*
 * Moves toMovePlayer when anything enters this trigger. If XorZ is true it moves by moveValue
 * along x, otherwise along z, and it always rises one unit.
 */
using UnityEngine;

public class teleportonenter : MonoBehaviour {
    public float moveValue;
    public Transform toMovePlayer;
    public Collider wall;
    public bool XorZ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other) {
        if (XorZ == true)
        {
            // With moveValue 5, a position of (2,0,3) becomes (7,1,3).
            toMovePlayer.position = new Vector3(moveValue + toMovePlayer.position.x, toMovePlayer.position.y + 1, toMovePlayer.position.z);
        }

        if (XorZ == false)
        {
            toMovePlayer.position = new Vector3(toMovePlayer.position.x, toMovePlayer.position.y + 1, moveValue + toMovePlayer.position.z);
        }
    }
}
