using UnityEngine;
using UnityEngine.UI;

public class Exc_LevelSelection : MonoBehaviour {

public GameObject Levelpage1;
public GameObject Levelpage2;
public int totalLevels;
	private int unlockedLevels;
	public GameObject loading;
	public Sprite newImage;
	public Button[] levels;
	
	void Start() {

		PlayerPrefs.SetInt("Level", 1);


		// An unset "unlockedLevels" key reads as 0, and a stored value above totalLevels is
		// clamped down to totalLevels.
		if (PlayerPrefs.GetInt("unlockedLevels") <= totalLevels) {
			
			unlockedLevels = PlayerPrefs.GetInt("unlockedLevels");
			
		}
		
		else {
			
			unlockedLevels = totalLevels;
			
		}
		Debug.Log(unlockedLevels);
		for (int i = 0; i < levels.Length; i++) {
	
			// Indices 0 through unlockedLevels inclusive get the new sprite and an enabled button,
			// so with unlockedLevels 2, buttons 0, 1 and 2 become usable.
			if (i <= unlockedLevels ){
				
				levels[i].GetComponent<Image>().sprite = newImage;
				levels[i].GetComponent<Button>().enabled = true;
				
			}
			
		}
		
	}
	
	void Update() {
	
	}
	
	public void OpenLevel (int level) {
	// The level argument is a scene build index; the loading overlay is turned on before the load
	// starts.
	loading.SetActive(true);
		Application.LoadLevel(level);
		
	}

	public void ButtonBack(){
		loading.SetActive(true);
        Application.LoadLevel("LevelSelection");
    }

	/// <summary>
	/// Switches between the two page objects by showing one and hiding the other.
	/// </summary>
	public void RightButton(){
		Levelpage2.SetActive (true);
		Levelpage1.SetActive (false);

	}

	public void LeftButton(){
		Levelpage1.SetActive (true);
		Levelpage2.SetActive (false);

	}
}
