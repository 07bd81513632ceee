using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour {

	public Text[] captionsText;
	public Data data;
	public List<int> listOfCaptions = new List<int>();
	public static Player o;
	int rand;
	void Start () {
		 o = this;
		// Each card gets its index before dealing, because a later click passes myNumber back to
		// AssignCaption.
		for (int i = 0; i < captionsText.Length; i++) {
			captionsText [i].GetComponentInParent<Scrollable> ().myNumber = i;
		}

		for (int i = 0; i < captionsText.Length; i++) {
			print ("caption assign"+i);
			AssignCaption (i);
		}
	}

	public void AssignCaption(int i){
		rand = Random.Range (0,data.captions.Count);
		string[] lines = data.captions[rand].Split (':');

		// This redraws until the index is not on the table and its caption not emptied, so
		// data.captions needs more non-empty entries than cards or it never ends.
		while (listOfCaptions.Contains (rand) || data.captions[rand] == string.Empty) {
			rand = Random.Range (0, data.captions.Count);
			lines = data.captions[rand].Split (':');
		}

		captionsText [i].transform.parent.GetComponent<Scrollable> ().myCaptionNumber = rand;

		    // The part after ':' is shown, so every caption needs a ':'. A '-' splits it into two
		    // blocks.
		    if ( lines [1].Contains ("-")) {
				string[] line = lines [1].Split ('-');
				captionsText [i].text = line [0]+"\n\n\n"+line[1];

			} else {
				captionsText [i].text = lines [1];			
			}

		

			listOfCaptions.Add (rand);
		PlayerPrefs.SetInt ("cardnum",rand);

	}

}
