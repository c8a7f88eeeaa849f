// A stand-in for the Unity engine: only the members that PauseMenu calls, plus what the start and the tests set or read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Font
    {
    }

    public struct Rect
    {
        /// <summary>
        /// The arguments are dropped in this stub, unlike Unity's Rect, which stores them.
        /// </summary>
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public class GUIStyle
    {
        public int fontSize;
        public Font font;
    }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle();
        public GUIStyle button = new GUIStyle();
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed here, unlike Unity, which gives the real screen size.
        /// </summary>
        public const int width = 1920;
        public const int height = 1080;
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            Application.loadedLevelName = name;
        }
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        // The texts drawn, and the button clicked in this frame, which a click on it uses up.
        public static List<string> drawn = new List<string>();
        public static string clicked;

        public static void Box(Rect position, string text)
        {
            GUI.drawn.Add(text);
        }

        public static bool Button(Rect position, string text)
        {
            GUI.drawn.Add(text);
            if (text != GUI.clicked)
            {
                return false;
            }
            GUI.clicked = null;
            return true;
        }
    }
}
