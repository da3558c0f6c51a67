/*
 * Spawns a copy of the TextBox prefab at WhereTo when the object is clicked, and destroys it after
 * timeToDelete seconds. While hasInstan is set, further clicks are ignored.
 */
using UnityEngine;
using System.Collections;

public class PopUpTextOnPress : MonoBehaviour {

    public GameObject TextBox;
    public GameObject theChild;

    public Vector3 WhereTo;
    public bool hasInstan;
    public float timeToDelete;
    public float timeHolder;
    // Use this for initialization
    void Start() {

        hasInstan = false;
        // Saves the starting delay so the countdown can reset it.
        timeHolder = timeToDelete;

    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {

        if (!hasInstan) {
            theChild = GameObject.Instantiate(TextBox, WhereTo, new Quaternion(0, 180, 0, 0));
            hasInstan = true;
            StartCoroutine("timeToDel", timeToDelete);
        }

    }

    /// <summary>
    /// Runs once per second by restarting itself. With a value of 3 it runs three times, and the
    /// third run destroys theChild.
    /// </summary>
    IEnumerator timeToDel(float timeToDelete) {

        yield return new WaitForSeconds(1);

        timeToDelete = timeToDelete - 1;
        if(timeToDelete <= 0) {
            Destroy(theChild);
            timeToDelete = timeHolder;
            hasInstan = false;
        } else {
            StartCoroutine("timeToDel", timeToDelete);
        }
}

}
