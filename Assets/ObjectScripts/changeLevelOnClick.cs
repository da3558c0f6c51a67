using UnityEngine;

public class changeLevelOnClick : MonoBehaviour
{
    public string LevelName;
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

        // LevelName must name a scene included in the build.
        Application.LoadLevel(LevelName);

    }
}
