// Stand-in for the Unity engine, not Unity itself: only the members the scripts call and what the
// start needs to drive them. Nothing is rendered, and there are no scene files.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // Calls the script's method of that name, private or not, as Unity does for Start and Update.
        public void SendMessage(string methodName)
        {
            // Skips a missing method silently; Unity's SendMessage logs an error by default.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public GameObject(string name) { this.name = name; }
        public void SetActive(bool value) { activeSelf = value; }
    }

    // The turn is kept as the sum of the angles about each axis, in degrees.
    public class Transform
    {
        public float x, y, z;
        public void Rotate(float xAngle, float yAngle, float zAngle) { x += xAngle; y += yAngle; z += zAngle; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Mesh { public string name; }
    public class MeshFilter { public Mesh mesh; }

    public static class Time { public static float deltaTime; }

    public enum KeyCode { Return, RightArrow, LeftArrow }

    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();

        // The start says which keys are held in the frame that begins.
        public static void Hold(IEnumerable<string> keys) { before = held; held = new HashSet<string>(keys); }
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(string name) => held.Contains(name) && !before.Contains(name);
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString());
    }

    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

    public static class Application
    {
        public static bool isPlaying = true;
        public static void Quit() { isPlaying = false; }
    }
}

namespace UnityEngine.UI
{
    public class Image { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Switches at once; Unity loads the scene in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) { active.buildIndex = sceneBuildIndex; }
    }
}
