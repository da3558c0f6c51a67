// Stand-ins for Unity's Standard Assets character scripts that mouseLock switches: empty MonoBehaviours.
public class CharacterMotor : UnityEngine.MonoBehaviour { }
public class MouseLook : UnityEngine.MonoBehaviour { }
