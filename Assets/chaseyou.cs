/*
 * Turns this object to face Player on every frame in which Player is within MinDist units.
 */
using UnityEngine;
[System.Serializable]
public partial class chaseyou : MonoBehaviour {
    public Transform Player;
    public int MaxDist;
    public int MinDist;
    public chaseyou() {
        this.MaxDist = 10;
        this.MinDist = 5;
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        // With MinDist 5, a player 4 units away triggers LookAt, while at 6 units the rotation
        // stays unchanged.
        if (Vector3.Distance(this.transform.position, Player.position) <= this.MinDist) this.transform.LookAt(Player);
    }
    public virtual void Main() {
    }
}
