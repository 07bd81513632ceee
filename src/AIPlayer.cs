using UnityEngine;

/// <summary>
/// A computer player on bottomBar seats 1 to 3. Manager enables it each round; on its next frame it
/// answers with its seat number unless it judges this round, then it turns itself off.
/// </summary>
public class AIPlayer : MonoBehaviour {

	public bool isJudge;

	void Update () {
		if (!isJudge)
			Manager.o.SubmitAnswer (transform.GetSiblingIndex ());
		isJudge = false;
		enabled = false;
	}
}
