/*
 * Draws the title menu with Unity's immediate-mode GUI, sizing the title, buttons and logo text
 * from the current screen size. Start resets the static round and win counters on fighterControls
 * and then loads the "main" scene, Controls loads "controls", and Escape quits.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	
	// instantiate variables
	
	public Texture titleTexture;
	public GUISkin skin;
	public GUISkin titleSkin;
	public Rect startButtonPos = new Rect (0,0,0,0);
	public Rect ctrlButtonPos = new Rect (0,0,0,0);
	public Rect logoPos = new Rect (0,0,0,0);
	
	public AudioClip punch;
	
	// Use this for initialization
	void Start () {
		
		// position menu items
		
		startButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 2.7f, Screen.width / 3, Screen.height / 5);
		// Integer division comes first: on a 1200-high screen Start sits at 60 + 444.4 = 504.4 and
		// ends at 744.4, while this button sits at 60 + 240 * 2.9 = 756.
		ctrlButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 5 * 2.9f, Screen.width / 3, Screen.height / 5);
		logoPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 10 * 7.3f, Screen.width / 3, Screen.height / 3);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape)) {
			
			Application.Quit ();
			
		}
		
	}
	
	void OnGUI () {
		
		GUI.skin = titleSkin;
		// Font sizes are written into the assigned skins each frame so they follow the screen
		// width, e.g. 1920 / 16 = 120.
		skin.button.fontSize = Screen.width / 16;
		titleSkin.label.fontSize = Screen.width / 16;
		
		GUI.Label (new Rect (Screen.width / 6.0f, 1, Screen.width / 1.5f, Screen.height / 2.3f), "Street Fighter Ultimate");
		
		GUI.skin = skin;
		
		// start button
		
		if (GUI.Button (startButtonPos, "Start")) {
			
			audio.clip = punch;
			audio.Play();
			
			// These are static, so a new game starts at round one with no wins whichever scene it
			// comes from.
			fighterControls.round = 1;
			fighterControls.fighterWins = 0;
			fighterControls.enemyWins = 0;
			
			Application.LoadLevel ("main");
			
		}
		
		// instructions button
		
		if (GUI.Button (ctrlButtonPos, "Controls")) {
			
			audio.clip = punch;
			audio.Play();
			
			Application.LoadLevel ("controls");
			
		}
		
		// display logo name on main menu
		
		skin.label.fontSize = Screen.width / 22;
		GUI.Label (logoPos, "Example Games");
		
	}
	
}
