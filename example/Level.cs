// The host's part: the game's level as its scene would hold it, and frames, clicks and triggers.
using UnityEngine;

public class Level {
    public GameObject player = new GameObject("Player");
    /// <summary>
    /// Each field initializer runs before the constructor and builds its own GameObject named after
    /// the script. The GameObject constructor adds it to PlayerLoop.scene, so every script here
    /// takes part in each frame.
    /// </summary>
    public chaseyou enemy = Make<chaseyou>();
    public Rotate sign = Make<Rotate>();
    public movelegs legs = Make<movelegs>();
    public simplerotate coin = Make<simplerotate>();
    public PopUpGUItext notice = Make<PopUpGUItext>();
    public PopUpTextOnPress board = Make<PopUpTextOnPress>();
    public teleportonenter teleport = Make<teleportonenter>();
    public disappear trap = Make<disappear>();
    public wincondition goal = Make<wincondition>();
    public launchMinigame arcade = Make<launchMinigame>();
    public changeLevelOnClick door = Make<changeLevelOnClick>();
    public CharacterMotor motor;
    /// <summary>
    /// Only cameraLook is initialized here; the constructor assigns look to the MouseLook on the
    /// player.
    /// </summary>
    public MouseLook look, cameraLook = Make<MouseLook>();

    public Level() {
        // Enter passes this Collider as the OnTriggerEnter argument, so the player needs one.
        player.AddComponent<Collider>();
        motor = player.AddComponent<CharacterMotor>();
        look = player.AddComponent<MouseLook>();
        player.AddComponent<mouseLock>();
        cameraLook.gameObject.AddComponent<mouseLock>();
        // All three start off; the tests expect all three True after a left click and all False
        // after Escape.
        motor.enabled = look.enabled = cameraLook.enabled = false;
        enemy.transform.position = new Vector3(3, 0, 3);
        enemy.Player = player.transform;
        sign.toRotate = sign.gameObject;
        coin.yY = coin.zZ = true;
        coin.delay = 4;
        notice.TextToDisplay = "Find the rabbits";
        notice.xCord = notice.yCord = notice.letterLength = 10;
        notice.ySize = 30;
        notice.timeToDelete = 2;
        board.TextBox = new GameObject("TextBox");
        board.WhereTo = new Vector3(0, 2, 0);
        board.timeToDelete = 2;
        teleport.toMovePlayer = player.transform;
        teleport.moveValue = 5;
        teleport.XorZ = true;
        trap.rabbit = Make<MeshCollider>().gameObject;
        trap.secondrabbit = Make<MeshCollider>().gameObject;
        // Both renderers start disabled, yet the tests read both rabbits as shown after the first
        // frame, before anything enters.
        trap.rabbit.AddComponent<MeshRenderer>().enabled = trap.secondrabbit.AddComponent<MeshRenderer>().enabled = false;
        goal.toMove = player;
        goal.whereTo = new Vector3(0, 0, 50);
        arcade.minigameName = "date";
        door.LevelName = "Level2";
    }

    public static T Make<T>() where T : Component, new() {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
    /// <summary>
    /// Each frame adds 0.25 s to Time.time, so Play(8) advances two seconds.
    /// </summary>
    public static void Play(int frames) {
        for (int i = 0; i < frames; i++) PlayerLoop.Frame(0.25f);
    }
    /// <summary>
    /// SendMessage reaches every component on the target's object, not only the target.
    /// </summary>
    public static void Click(Component target) {
        target.gameObject.SendMessage("OnMouseDown", null);
    }
    public void Enter(Component trigger) {
        // The player is moved onto the trigger first, so a trigger that moves the player again
        // starts from the trigger's own position.
        player.transform.position = trigger.transform.position;
        trigger.gameObject.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
    }
}
