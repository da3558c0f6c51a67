// Stand-ins for Unity's Standard Assets scripts that mouseLock switches.
public class CharacterMotor : UnityEngine.MonoBehaviour { }
/// <summary>
/// Empty, unlike Standard Assets' MouseLook, which turns the view.
/// </summary>
public class MouseLook : UnityEngine.MonoBehaviour { }
