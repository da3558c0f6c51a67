/*
 * Toggles mouse capture. A left click locks the cursor and turns on this object's MouseLook, plus
 * CharacterMotor if there is one. Escape unlocks the cursor and turns both off.
 */
using UnityEngine;

public class mouseLock : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetMouseButtonDown(0))
        {
            Cursor.lockState = CursorLockMode.Locked;

            if (gameObject.GetComponent<CharacterMotor>() != null) {
                gameObject.GetComponent<CharacterMotor>().enabled = true;
            }
            // MouseLook gets no null check, so it has to be on this object.
            gameObject.GetComponent<MouseLook>().enabled = true;
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Cursor.lockState = CursorLockMode.None;

            if (gameObject.GetComponent<CharacterMotor>() != null){
                gameObject.GetComponent<CharacterMotor>().enabled = false;
            }

            gameObject.GetComponent<MouseLook>().enabled = false;
        }
    }
}
