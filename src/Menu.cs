/*
 * Runs the main menu: on start it finds the SoundController, plays menu music, loads an ad, fills
 * the name field from PlayerPrefs, and starts a ten-second timer that hides d1, d2 and d3. Each
 * button handler shows an ad before it acts, then loads the "game" scene or swaps the main panel
 * for tatPenal. SetName and SetGender save the player's choices to PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour {


	public InputField name;
	public Transform dropdownMenu;
	SoundController sc;
	WaitForSeconds wait = new WaitForSeconds (1);
    public GameObject d1,d2,d3;
    public GameObject tatPenal, mainPenal;

    void Start () {
        sc = FindObjectOfType<SoundController>();
        sc.MenuMusicPlay();
        adManager.Instance.LoadAd (true);
        // Seeding a default means the GetString below always finds a stored name, even on first
        // launch.
        if (!PlayerPrefs.HasKey("name"))
			PlayerPrefs.SetString("name", "Player");
		name.text = PlayerPrefs.GetString ("name");
		StartCoroutine (TimerCoroutine (10));
	}
	/// <summary>
	/// Each pass waits one second, so a time of 10 hides the three objects after about ten seconds,
	/// on the pass where i is 1.
	/// </summary>
	IEnumerator TimerCoroutine(int time)
	{
		for(int i= time;  i>0 ; i--)
		{
			yield return wait;
			
			if (i == 1) {
				d1.SetActive(false);
				d2.SetActive(false);
				d3.SetActive(false);
			}
		}
	}
	public void ButtonClick(Button btn){
		print ("show add");
		adManager.Instance.ShowAd ();

        // Only a button whose GameObject is named "play" loads the scene, so every other caller
        // just sees the ad.
        if ( btn.name == "play")
        {
            SceneManager.LoadScene("game");
        }
    }
    public void ButtonClick2(Button btn)
    {
        print("show add");
        adManager.Instance.ShowAd();

        mainPenal.SetActive(false);
        tatPenal.SetActive(true);
    }

    public void ButtonClick3(Button btn)
    {
        print("show add");

        tatPenal.SetActive(false);
        adManager.Instance.ShowAd();

        SceneManager.LoadScene("game");
        
    }



    public void SetName(){
		PlayerPrefs.SetString ("name", name.text);
		print (PlayerPrefs.GetString ("name"));
	}

	public void SetGender(){
		// The index selects from the same Dropdown's options, so the saved gender is the visible
		// option text.
		int menuIndex = dropdownMenu.GetComponent<Dropdown>().value;
		List<Dropdown.OptionData> menuOptions = dropdownMenu.GetComponent<Dropdown> ().options;

		string selected = menuOptions [menuIndex].text;
        PlayerPrefs.SetString ("gender", selected);
		print ("gender");
		print (PlayerPrefs.GetString ("gender"));
	}
}
