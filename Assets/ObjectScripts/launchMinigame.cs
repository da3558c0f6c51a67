using UnityEngine;
using System.Diagnostics;
public class launchMinigame : MonoBehaviour {
    public string minigameName;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {

        // Runs minigameName as an outside process; this game keeps running.
        Process.Start(minigameName);

    }
}
