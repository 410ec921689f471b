/*
 * Displays a full-screen list of keyboard and button controls, and loads the "menu" scene when
 * Escape is pressed.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class controls : MonoBehaviour
{
    public GUISkin skin;

    private string output =
        "\n-Press right arrow key to move right.\n"
        + "-Press left arrow key to move left.\n"
        + "-Press down arrow key to sit. \n"
        + "-Press up arrow key while standing to jump.\n"
        + "-Press the punch button to punch.\n"
        + "-Press the kick button to kick.";

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("menu");
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skin;
        // Integer division scales the text with screen width, so a 1080-pixel-wide screen gives
        // 40. This also changes the label style of the assigned skin, which must be set or this
        // line throws.
        skin.label.fontSize = Screen.width / 27;
        GUI.Label(new Rect(0f, 0f, Screen.width, Screen.height), output);
    }

    public virtual void Main()
    {
    }
}
