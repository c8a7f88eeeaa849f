/*
 * Pauses and resumes the game and draws a full-screen pause menu with Unity's immediate-mode GUI.
 * The menu buttons change musicIndex and touchIndex. Update applies those values on every frame,
 * muting the listener and choosing which CFInput controls are visible. The "Pause" button toggles
 * pause in Update, and the menu's Resume button clears it. Both set Time.timeScale and
 * AudioListener.volume together.
 */
using System;
using UnityEngine;

[Serializable]
public partial class PauseMenu : MonoBehaviour
{
    /// <summary>
    /// True while paused. OnGUI draws the menu only when this is true.
    /// </summary>
    public bool pauseEnabled;
    /// <summary>
    /// 0 means sound on and 1 means muted. OnGUI switches it between these two values.
    /// </summary>
    public int musicIndex;
    /// <summary>
    /// 0 shows the Jump and camera zones with the Walk stick hidden, and 1 shows the Walk stick
    /// with those zones hidden.
    /// </summary>
    public int touchIndex;
    public Font pauseMenuFont;

    public virtual void Start()
    {
        this.pauseEnabled = false;
        // Time.timeScale persists across scene loads. The Main Menu button loads a scene while it
        // is still 0, so it is restored here.
        Time.timeScale = 1f;
        AudioListener.volume = 1f;
        if (this.musicIndex == 1)
        {
            AudioListener.volume = 0f;
        }
        CFInput.ctrl.GetStick("Walk").Hide();
        CFInput.ctrl.GetZone("Jump").Show();
        CFInput.ctrl.GetZone("Cam-Right").Show();
        CFInput.ctrl.GetZone("Cam-Left").Show();
        if (this.touchIndex == 1)
        {
            CFInput.ctrl.GetStick("Walk").Show();
            CFInput.ctrl.GetZone("Jump").Hide();
            CFInput.ctrl.GetZone("Cam-Right").Hide();
            CFInput.ctrl.GetZone("Cam-Left").Hide();
        }
    }

    public virtual void Update()
    {
        // Muting is reapplied each frame, so while musicIndex is 1 it overrides the volume of 1
        // set by unpausing.
        if (this.musicIndex == 1)
        {
            AudioListener.volume = 0f;
        }
        // The layout is reapplied each frame, so a change made in the menu shows at once. Values
        // other than 0 or 1 leave the current layout as it is.
        if (this.touchIndex == 0)
        {
            CFInput.ctrl.GetStick("Walk").Hide();
            CFInput.ctrl.GetZone("Jump").Show();
            CFInput.ctrl.GetZone("Cam-Right").Show();
            CFInput.ctrl.GetZone("Cam-Left").Show();
        }
        if (this.touchIndex == 1)
        {
            CFInput.ctrl.GetStick("Walk").Show();
            CFInput.ctrl.GetZone("Jump").Hide();
            CFInput.ctrl.GetZone("Cam-Right").Hide();
            CFInput.ctrl.GetZone("Cam-Left").Hide();
        }
        if (CFInput.GetButtonDown("Pause"))
        {
            if (this.pauseEnabled)
            {
                this.pauseEnabled = false;
                Time.timeScale = 1f;
                AudioListener.volume = 1f;
            }
            else if (!this.pauseEnabled)
            {
                this.pauseEnabled = true;
                AudioListener.volume = 0f;
                Time.timeScale = 0f;
            }
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin.box.fontSize = 60;
        GUI.skin.button.fontSize = 40;
        GUI.skin.box.font = this.pauseMenuFont;
        GUI.skin.button.font = this.pauseMenuFont;
        if (this.pauseEnabled)
        {
            GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "Game Paused");
            // Buttons share x = width/2.5 and width/5, which centres them: on a 1000-pixel screen,
            // x is 400 and the width is 200. Rows sit at 20%, 40%, about 59% and about 77% of the
            // height.
            if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 5, Screen.width / 5, Screen.height / 10), "Main Menu"))
            {
                Application.LoadLevel("Theme2Scene");
            }
            // Only one of the two sound buttons is drawn, in the same rect. Its label shows the
            // current state, and a click switches to the other.
            if ((this.musicIndex == 0) && GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 2.5f, Screen.width / 5, Screen.height / 10), "Sound on"))
            {
                if (this.musicIndex == 0)
                {
                    this.musicIndex++;
                }
                else
                {
                    this.musicIndex = 0;
                }
            }
            if ((this.musicIndex == 1) && GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 2.5f, Screen.width / 5, Screen.height / 10), "Sound off"))
            {
                if (this.musicIndex == 0)
                {
                    this.musicIndex++;
                }
                else
                {
                    this.musicIndex = 0;
                }
            }
            // Works the same way: "Touch" shows while touchIndex is 0, and a click sets it to 1 so
            // Update shows the Walk stick.
            if ((this.touchIndex == 0) && GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 1.7f, Screen.width / 5, Screen.height / 10), "Touch"))
            {
                if (this.touchIndex == 0)
                {
                    this.touchIndex++;
                }
                else
                {
                    this.touchIndex = 0;
                }
            }
            if ((this.touchIndex == 1) && GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 1.7f, Screen.width / 5, Screen.height / 10), "Arrow"))
            {
                if (this.touchIndex == 0)
                {
                    this.touchIndex++;
                }
                else
                {
                    this.touchIndex = 0;
                }
            }
            if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 1.3f, Screen.width / 5, Screen.height / 10), "Resume") && this.pauseEnabled)
            {
                this.pauseEnabled = false;
                Time.timeScale = 1f;
                AudioListener.volume = 1f;
            }
        }
    }

    public virtual void Main()
    {
    }
}
