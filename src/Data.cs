using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The caption deck, beside Manager. Each entry is "category:text", read from the "captions" text
/// resource, one a line. The category is a picture name's part before its digit.
/// </summary>
public class Data : MonoBehaviour {

	public List<string> captions = new List<string>();

	void Awake () {
		captions.AddRange (Resources.Load<TextAsset> ("captions").text.Split (new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
	}
}
