/*
 * Hides two rabbit objects once anything enters this object's trigger. Every frame, Update applies
 * the isAppearing flag to both rabbits. When the flag is true, their renderers are off and their
 * MeshColliders become triggers, so nothing bumps into them. Start clears the flag, and only
 * OnTriggerEnter sets it again.
 */
using UnityEngine;

public class disappear : MonoBehaviour {
    public GameObject rabbit;
    public GameObject secondrabbit;
    public Collider Sensorbox;

    public bool isAppearing = true;

    // Use this for initialization
    void Start() {
        isAppearing = false;
        }

    // Update is called once per frame
    void Update() {

        if (isAppearing == true)
        {
            rabbit.GetComponent<MeshRenderer>().enabled = false;
            secondrabbit.GetComponent<MeshRenderer>().enabled = false;
            rabbit.GetComponent<MeshCollider>().isTrigger = true;
            secondrabbit.GetComponent<MeshCollider>().isTrigger = true;
        }

        else if (isAppearing == false)
        {
            rabbit.GetComponent<MeshRenderer>().enabled = true;
            secondrabbit.GetComponent<MeshRenderer>().enabled = true;
            rabbit.GetComponent<MeshCollider>().isTrigger = false;
            secondrabbit.GetComponent<MeshCollider>().isTrigger = false;
        }
    }

    /// <summary>
    /// Fires for any collider, whatever it is.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        isAppearing = true;
    }


}
