// The start: plays the level, sends clicks, triggers and keys, and prints what a player sees.
using UnityEngine;
using static System.Console;
using static Level;

Level level = new Level();
// The first frame runs each script's Start and then its Update, so the enemy line already shows
// the turn toward the nearby player.
Play(1);
WriteLine("Enemy, player near: angles " + level.enemy.transform.eulerAngles + Rabbits());
Click(level.notice);
Click(level.board);
// theChild is the copy that the click just made, so the name and position printed belong to the
// copy.
GameObject copy = level.board.theChild;
WriteLine(copy.name + " at " + copy.transform.position);
// Nine frames add 2.25 s, past the board's timeToDelete of 2.
Play(9);
WriteLine("Box gone; " + copy.name + " in scene: " + PlayerLoop.scene.Contains(copy));
WriteLine("Sign " + level.sign.transform.eulerAngles + ", legs " + level.legs.transform.eulerAngles + ", coin " + level.coin.transform.eulerAngles);
Press(KeyCode.Mouse0);
Press(KeyCode.Escape);
level.Enter(level.teleport);
WriteLine("Teleport: player from " + level.teleport.transform.position + " to " + level.player.transform.position);
level.Enter(level.trap);
Play(1);
WriteLine("Trap" + Rabbits());
level.Enter(level.goal);
Play(1);
WriteLine("Win: player at " + level.player.transform.position);
Click(level.arcade);
System.Threading.Thread.Sleep(500);
Click(level.door);
WriteLine("Level " + Application.loadedLevelName + " loaded");

// Frame clears Input.pressed at its end, so the key counts as down for this one frame only.
void Press(KeyCode key) {
    Input.pressed.Add(key);
    Play(1);
    WriteLine(key + ": cursor " + Cursor.lockState + ", CharacterMotor " + level.motor.enabled + ", MouseLook " + level.look.enabled + ", camera's MouseLook " + level.cameraLook.enabled);
}
// Reports each rabbit's renderer flag and its collider's isTrigger; the tests expect the trap's
// entry to flip both.
string Rabbits() {
    string state = "; rabbits shown/walk-through:";
    foreach (GameObject rabbit in new[] { level.trap.rabbit, level.trap.secondrabbit })
        state += " " + rabbit.GetComponent<MeshRenderer>().enabled + "/" + rabbit.GetComponent<MeshCollider>().isTrigger;
    return state;
}
