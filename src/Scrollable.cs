/*
 * Handles clicks on a caption card. A first click plays FlipAnim, which turns the card edge-on,
 * switches to the face sprite and children, then turns it back. A later click passes the caption
 * number to Manager.o.CardDrop, removes it from Player.o.listOfCaptions and deals a new caption to
 * the same slot. The static canDrag is shared by all cards: a drop clears it, and enabling any
 * card sets it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Scrollable : MonoBehaviour, IPointerClickHandler {
	public Image img;
	public bool isAnimPlayed;
	public int myNumber, myCaptionNumber;
	public Transform t;
	bool isInCoroutine;
	public static bool canDrag = false;
	/// <summary>
	/// Shared across all cards and saved under "d" before the reset, so the stored value reaches 20
	/// and then counting starts again from 1.
	/// </summary>
	public static int flips;
    WaitForSeconds wait = new WaitForSeconds(0.01f);
    public static Scrollable o;
    
    void Update(){
		

	}

	void OnEnable(){
		t = GetComponent<Transform> ();
		img = GetComponent<Image> ();
		canDrag = true;
	}

	public void OnPointerClick(PointerEventData data){
		int clicked = data.clickCount;
		if (clicked == 1) {
			if (!isAnimPlayed) {
				flips++;
				PlayerPrefs.SetInt ("d", flips);
				isAnimPlayed = true;
				StartCoroutine (FlipAnim ());
				if (flips == 20) {
					flips = 0;
				}
			} else if (canDrag && isAnimPlayed) {
				print (" selected ");
				Manager.o.CardDrop (myCaptionNumber);
                Player.o.listOfCaptions.Remove(myCaptionNumber);
				Player.o.AssignCaption (myNumber);
				canDrag = false;
			}
		}
	}

	IEnumerator FlipAnim(){
		isInCoroutine = true;
		// Ten steps of 9 degrees give 90 degrees, leaving the card edge-on at the moment its face
		// is swapped.
		for(int i=0; i<10;i++){
			t.Rotate (0, 9, 0);
			yield return wait;
		}
		img.sprite = Manager.o.cardShow;
		t.GetChild (0).gameObject.SetActive (true);
		t.GetChild (1).gameObject.SetActive (false);
		print ("flipped");
		
		for(int i=0; i<10;i++){
			t.Rotate (0, -9, 0);
			yield return wait;
		}
		isInCoroutine = false;
	}

	void OnDisable(){
		// Disabling a card stops its coroutine, so this snaps a half-flipped card to its finished
		// face-up state.
		if (isInCoroutine) {
			t.rotation = new Quaternion (0, 0, 0, 1);
			img.sprite = Manager.o.cardShow;
			t.GetChild (0).gameObject.SetActive (true);
			t.GetChild (1).gameObject.SetActive (false);
			isInCoroutine = false;
		}
	}

}
