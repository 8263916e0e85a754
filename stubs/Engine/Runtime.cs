// Stand-in for UnityEngine's runtime services: Texture2D, KeyCode, Screen, Input, Event, GUI,
// Debug, AudioSource, Camera, Application, PlayerPrefs and SystemInfo. No renderer, speaker or
// phone is here: sounds are printed, a screenshot is a blank PNG, and the device is this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public enum KeyCode
    {
        Space = 32,
        S = 115,
        KeypadMinus = 269,
        KeypadPlus = 270,
        Escape = 27,
    }

    // A portrait phone screen.
    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    // A key the host presses is down in the next frame and up in the one after.
    public static class Input
    {
        static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>();
        static HashSet<KeyCode> up = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return up.Contains(key);
        }

        internal static void Press(KeyCode key)
        {
            pressed.Add(key);
        }

        internal static void NextFrame()
        {
            up = down;
            down = pressed;
            pressed = new HashSet<KeyCode>();
        }
    }

    // The GUI event that OnGUI is called for: each frame a Layout pass, then a Repaint pass.
    public enum EventType
    {
        Repaint = 7,
        Layout = 8,
    }

    public sealed class Event
    {
        public static Event current { get; internal set; }

        public EventType type { get; internal set; }
    }

    // A tap names a picture: the first button drawn with it in the next OnGUI pass is pressed.
    public static class GUI
    {
        internal static string tap;

        public static Color backgroundColor { get; set; } = new Color(1, 1, 1, 1);

        public static bool Button(Rect position, Texture image)
        {
            if (tap == null || image == null || image.name != tap)
            {
                return false;
            }
            tap = null;
            return true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // No speaker: Play prints which sound starts and Stop which one it cuts off.
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Debug.Log("sound plays: " + name);
        }

        public void Stop()
        {
            if (isPlaying)
            {
                Debug.Log("sound stops: " + name);
            }
            isPlaying = false;
        }
    }

    // A plain perspective camera looking along its forward axis.
    public class Camera : Behaviour
    {
        const float FieldOfView = 60f;

        public float nearClipPlane = 0.3f;

        public static Camera main
        {
            get
            {
                GameObject found = PlayerLoop.objects.Find(g => g.activeInHierarchy && g.tag == "MainCamera" && g.GetComponent<Camera>());
                return found == null ? null : found.GetComponent<Camera>();
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 point)
        {
            float halfHeight = MathF.Tan(FieldOfView * MathF.PI / 360f) * point.z;
            float halfWidth = halfHeight * Screen.width / Screen.height;
            Vector3 local = new Vector3((point.x / Screen.width * 2 - 1) * halfWidth, (point.y / Screen.height * 2 - 1) * halfHeight, point.z);
            return transform.position + transform.rotation * local;
        }
    }

    public static class Application
    {
        // A valid 1x1 transparent PNG, the placeholder for a capture.
        static readonly byte[] BlankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");

        public static string persistentDataPath { get; internal set; }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            PlayerLoop.quit = true;
        }

        // No renderer: the capture is a blank PNG written under persistentDataPath.
        public static void CaptureScreenshot(string filename)
        {
            File.WriteAllBytes(Path.Combine(persistentDataPath, filename), BlankPng);
        }
    }

    // Kept in a file under persistentDataPath, so a later start restores them.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        public static int GetInt(string key)
        {
            Load();
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Load();
            int old;
            if (values.TryGetValue(key, out old) && old == value)
            {
                return;
            }
            values[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(FilePath, lines);
        }

        static void Load()
        {
            if (values != null)
            {
                return;
            }
            values = new Dictionary<string, int>();
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int split = line.LastIndexOf('=');
                    values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            }
        }

        internal static void Forget()
        {
            values = null;
        }
    }

    // This machine stands for the device.
    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName; }
        }

        public static string deviceModel
        {
            get
            {
                string product = "/sys/devices/virtual/dmi/id/product_name";
                return File.Exists(product) ? File.ReadAllText(product).Trim() : Environment.MachineName;
            }
        }

        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }
    }
}
