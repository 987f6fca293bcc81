/*
 * Runs a main menu in which Escape or the exit button opens a confirm dialog and hides every
 * hideAll object; yes quits, no reverses the swap. The isExitCalled flag stops repeated exit
 * presses from running the swap again until no is pressed.
 */
using UnityEngine;

public class MainMenuScript : MonoBehaviour {

	public GameObject[] hideAll;
	public GameObject exitDia;
	public string moreURL;

	private bool isExitCalled;

	// Use this for initialization
	void Start () {
		isExitCalled = false;
		// On each start of this menu, a stored RateUs value of 1 is reset to 0.
		if(PlayerPrefs.GetInt("RateUs")==1){
			PlayerPrefs.SetInt("RateUs", 0);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ButtonExit ();
		}
	}

	public void ButtonPlay(){
		Application.LoadLevel (1);
	}

	public void ButtonMore()
	{
		Application.OpenURL (moreURL);
	}

	public void ButtonYes()
	{
		Application.Quit ();
	}

	public void ButtonNo()
	{
		isExitCalled = false;
		exitDia.SetActive (false);
		foreach (GameObject obj in hideAll) {
			obj.SetActive (true);
		}
	}

	public void ButtonExit()
	{
		if (!isExitCalled) {
			isExitCalled = true;
			exitDia.SetActive (true);
			foreach (GameObject obj in hideAll) {
				obj.SetActive (false);
			}
		}
	}
 
}
