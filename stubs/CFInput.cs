// A stand-in for Control Freak's CFInput: only the members that PauseMenu calls, plus what the start and the tests set or read.
using System.Collections.Generic;

public class TouchControl
{
    public bool shown;

    public void Show()
    {
        this.shown = true;
    }

    public void Hide()
    {
        this.shown = false;
    }
}

public class TouchController
{
    // One control for each name, sticks and zones alike, made on first use.
    public Dictionary<string, TouchControl> controls = new Dictionary<string, TouchControl>();

    public TouchControl GetStick(string name)
    {
        return this.GetZone(name);
    }

    public TouchControl GetZone(string name)
    {
        if (!this.controls.ContainsKey(name))
        {
            this.controls[name] = new TouchControl();
        }
        return this.controls[name];
    }
}

public static class CFInput
{
    public static TouchController ctrl = new TouchController();
    // The button pressed in this frame.
    public static string buttonDown;

    public static bool GetButtonDown(string name)
    {
        return name == CFInput.buttonDown;
    }
}
