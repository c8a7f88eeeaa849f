// The start: does the Unity player's part for PauseMenu. Each line read from standard input is one frame,
// the line being both the input button pressed and the menu button clicked; an empty line is a frame with no input.
using System;
using System.Linq;
using UnityEngine;

public class Program
{
    public static void Main()
    {
        PauseMenu pauseMenu = new PauseMenu();
        pauseMenu.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Program.Frame(pauseMenu, line));
        }
    }

    public static string Frame(PauseMenu pauseMenu, string line)
    {
        // One line is both the button pressed and the button clicked.
        CFInput.buttonDown = line;
        GUI.clicked = line;
        // Cleared first so Describe lists only this frame's drawn texts.
        GUI.drawn.Clear();
        // Update runs before OnGUI, as in Unity, so what Update applies from a click shows a frame
        // later.
        pauseMenu.Update();
        pauseMenu.OnGUI();
        return Program.Describe();
    }

    public static string Describe()
    {
        string shown = string.Join(",", CFInput.ctrl.controls.Where(c => c.Value.shown).Select(c => c.Key));
        return "timeScale " + Time.timeScale + " volume " + AudioListener.volume + " shown [" + shown + "] menu [" + string.Join(",", GUI.drawn) + "] level " + Application.loadedLevelName;
    }
}
