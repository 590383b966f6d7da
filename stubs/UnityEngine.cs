// A plain stand-in for the Unity engine: only the members the game's scripts use.
namespace UnityEngine {
    public enum RuntimePlatform { LinuxPlayer, IPhonePlayer, Android }
    /// <summary>
    /// A settable field here, unlike Unity, whose read-only platform reports the running player.
    /// </summary>
    public static class Application { public static RuntimePlatform platform; }
    public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
    public record struct Color(float r, float g, float b, float a = 1f);
    public record struct Vector3(float x, float y, float z);
    public class Transform { public Vector3 localEulerAngles; }
    public class MonoBehaviour { }
    public class ScriptableObject { }
    public class Light { public Color color; public Transform transform = new(); }
    public class SpriteRenderer { public Color color; }
    public class Camera { public static Camera main; public Color backgroundColor; }
    public static class RenderSettings { public static Color fogColor, ambientSkyColor, ambientEquatorColor; }
}

namespace UnityEngine.UI {
    public class Image { public Color color; }
    public class Text { public Color color; }
}
