/*
 * Shows a GUI box holding TextToDisplay for a set time after the object is clicked. Start widens
 * the box from the text length. OnMouseDown sets hasInstan and starts the countdown. OnGUI draws
 * the box while hasInstan is true, and the countdown clears the flag after timeToDelete whole
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class PopUpGUItext : MonoBehaviour {
    public string  TextToDisplay;
    public Vector3 WhereTo;
    public bool hasInstan;
    public float timeToDelete;
    public float timeHolder;
    public int xCord;
    public int yCord;
    public int xSize;
    public int ySize;
    public int letterLength;
    public GUISkin TheSkin;

	// Use this for initialization
	void Start () {

        examineString();

	}

	// Update is called once per frame
	void Update () {
	
	}

    void OnMouseDown() {

        if (!hasInstan) {
            hasInstan = true;
            StartCoroutine("timeToDel", timeToDelete);
        }
        
    }

    /// <summary>
    /// Waits one second, subtracts one and restarts itself by name with the rest, so a value of 3
    /// keeps the box up for about three seconds.
    /// </summary>
    IEnumerator timeToDel(float timeToDelete) {

        yield return new WaitForSeconds(1);

        timeToDelete = timeToDelete - 1;
        if (timeToDelete <= 0) {
            timeToDelete = timeHolder;
            hasInstan = false;
        }
        else {
            StartCoroutine("timeToDel", timeToDelete);
        }
    }
    void OnGUI() {
        GUI.skin = TheSkin;
        if (hasInstan) {
            GUI.Box(new Rect(xCord, yCord, xSize, ySize), TextToDisplay);
        }
    }

    void examineString() {
        // Adds letterLength once on each of Length + 1 passes, so 4 characters with letterLength
        // 10 add 50 to the starting xSize.
        for (int i = 0; i <= TextToDisplay.Length; i++) {
            xSize = xSize + letterLength;
        }

    }

}
