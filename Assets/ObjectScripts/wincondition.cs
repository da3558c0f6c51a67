using UnityEngine;

public class wincondition : MonoBehaviour
{
    public string LevelName;
    public Vector3 whereTo;
    public GameObject toMove;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Get()
    {

    }
    /// <summary>
    /// Places toMove at whereTo whatever entered; the position is set, not offset.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

        toMove.transform.position = whereTo;
    }


}
