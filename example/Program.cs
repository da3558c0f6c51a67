// The start: plays the level, sends clicks, triggers and keys, and prints what a player sees.
using UnityEngine;
using static System.Console;

Level level = new Level();
Level.Play(1);
WriteLine("Enemy, player near: angles " + level.enemy.transform.eulerAngles + Rabbits());
Level.Click(level.notice);
Level.Click(level.board);
GameObject copy = level.board.theChild;
WriteLine(copy.name + " at " + copy.transform.position);
Level.Play(9);
WriteLine("Box gone; " + copy.name + " in scene: " + PlayerLoop.scene.Contains(copy));
WriteLine("Sign " + level.sign.transform.eulerAngles + ", legs " + level.legs.transform.eulerAngles + ", coin " + level.coin.transform.eulerAngles);
Press(KeyCode.Mouse0);
Press(KeyCode.Escape);
level.Enter(level.teleport);
WriteLine("Teleport: player from " + level.teleport.transform.position + " to " + level.player.transform.position);
level.Enter(level.trap);
Level.Play(1);
WriteLine("Trap" + Rabbits());
level.Enter(level.goal);
Level.Play(1);
WriteLine("Win: player at " + level.player.transform.position);
Level.Click(level.arcade);
System.Threading.Thread.Sleep(500);
Level.Click(level.door);
WriteLine("Level " + Application.loadedLevelName + " loaded");

void Press(KeyCode key) {
    Input.pressed.Add(key);
    Level.Play(1);
    WriteLine(key + ": cursor " + Cursor.lockState + ", CharacterMotor " + level.motor.enabled + ", MouseLook " + level.look.enabled + " and on the camera " + level.cameraLook.enabled);
}
string Rabbits() {
    string state = "; rabbits shown/walk-through:";
    foreach (GameObject rabbit in new[] { level.trap.rabbit, level.trap.secondrabbit })
        state += " " + rabbit.GetComponent<MeshRenderer>().enabled + "/" + rabbit.GetComponent<MeshCollider>().isTrigger;
    return state;
}
