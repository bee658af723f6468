// Stand-in for MelonLoader and the game's UnityEngine: only the members that the mod calls.
namespace MelonLoader
{
    public abstract class MelonMod
    {
        public virtual void OnSceneWasLoaded(int buildIndex, string sceneName) { }
        public virtual void OnUpdate() { }
    }
}
namespace UnityEngine.SceneManagement { }
namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public class Transform
    {
        float pitch, yaw;
        public Vector3 position, localPosition;
        // In degrees; a roll about z leaves the facing as it is.
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            pitch += xAngle * MathF.PI / 180;
            yaw += yAngle * MathF.PI / 180;
        }
        public Vector3 forward => new(MathF.Sin(yaw) * MathF.Cos(pitch), -MathF.Sin(pitch), MathF.Cos(yaw) * MathF.Cos(pitch));
    }

    public class GameObject
    {
        static readonly Dictionary<string, GameObject> scene = new();
        public readonly Transform transform = new();
        public bool activeSelf;
        public GameObject(string path) => scene[path] = this;
        public static GameObject Find(string path) => scene.GetValueOrDefault(path);
        public void SetActive(bool value) => activeSelf = value;
    }
}
