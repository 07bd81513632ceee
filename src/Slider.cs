/*
 * Turns one Scrollbar's value into a single focused picture in a row of twenty Images,
 * re-evaluated every frame in Update. While at least one touch is down, the value is first eased a
 * tenth of the way toward the rest point of the band it falls in. Then, touch or not, the value is
 * read again and the same band test picks which Image eases toward the larger scale, while the
 * other nineteen ease toward the smaller one, and which two neighbours get a fixed tilt of plus or
 * minus five degrees. The two inspector fields are the only inputs and the Image transforms are
 * the only state written, while Start does nothing, so nothing is cached before the first frame.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives a twenty-picture carousel from one Scrollbar. The range 0 to 1 is cut into twenty bands
/// 0.05 wide, one per picture, so picture i is in focus while the value is in [0.05 * i, 0.05 * (i
/// + 1)). For example, 0.37 falls in 0.35 to 0.4 and selects picture 7. Picture i rests at i / 19,
/// the scroll position that shows it, from 0 for the first to 1 for the last. Update needs myScrolBar
/// assigned and myImage holding at least twenty entries, in on-screen order.
/// </summary>
public class Slider : MonoBehaviour {
	/// <summary>
	/// Read and written every frame through GetComponent&lt;Scrollbar&gt;(), which returns the
	/// first Scrollbar on the same GameObject as the assigned component; with one Scrollbar there,
	/// that is the assigned component itself. Its value is the only input the visual block below
	/// reads. If the field is left unassigned, the first read in Update fails with an exception
	/// before any Image is touched.
	/// </summary>
	public Scrollbar myScrolBar;
	/// <summary>
	/// Only each entry's transform is used, for localScale and world rotation; the Image's sprite
	/// and colour are never read or changed. Position in this list, not object names or sibling
	/// order in the hierarchy, decides which Image counts as focused or as a neighbour.
	/// </summary>
	public System.Collections.Generic.List<Image>myImage;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The snap block runs only on frames where Input.touchCount is above zero, so it acts
		// while a finger is on the screen and stops as soon as every touch lifts; the value then
		// stays wherever the last touched frame left it. A mouse drag does not count as a touch,
		// so without a touch device this block never runs and only the visual block below reacts.
		if (Input.touchCount > 0) {
			// The chain tests bands from low to high. Every later band repeats its lower bound
			// even though the earlier else-if already excluded smaller values, so exactly one
			// branch runs for any value in [0, 1]. Lower bounds are inclusive: a value of exactly
			// 0.05 skips this branch and is pulled toward 1/19 instead of 0.
			if (myScrolBar.GetComponent <Scrollbar>().value < 0.05f) {
				// Mathf.Lerp returns a + (b − a) × t with t clamped to [0, 1], so each frame the
				// value moves 10% of the remaining gap toward 0. From 0.03 the next frames give
				// 0.027, 0.0243, 0.0219. The gap shrinks by a factor of 0.9 per frame and reaches
				// 0 only in the limit. Because t is a constant rather than scaled by
				// Time.deltaTime, the approach is counted in frames, not seconds, and finishes
				// sooner in wall time at higher frame rates.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 0,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.05f && myScrolBar.GetComponent <Scrollbar>().value < 0.1f) {
				// Written as 1f / 19 so the division is done in float; with two int operands C#
				// would truncate it to 0 and this band would pull toward picture 0's rest point.
				// 1/19 ≈ 0.0526 sits only about 0.0026 above the band's lower edge 0.05. From 0.09
				// the first frame gives 0.09 + 0.1 × (0.0526 − 0.09) ≈ 0.0863.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 1f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.1f && myScrolBar.GetComponent <Scrollbar>().value < 0.15f) {
				// Every rest point lies inside its own band. The distance above the lower edge is
				// i/19 − 0.05i = i × 0.00263, which is never negative. The distance below the
				// upper edge is 0.05 − i × 0.00263, which stays positive for i < 19. So a pull
				// never carries the value across a boundary and never changes the selected
				// picture. Here 2/19 ≈ 0.1053; from 0.14 one frame gives about 0.1365.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 2f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.15f && myScrolBar.GetComponent <Scrollbar>().value < 0.2f) {
				// 3/19 ≈ 0.1579. A value sitting exactly on the lower edge 0.15 is pulled upward:
				// 0.15 + 0.1 × 0.0079 ≈ 0.15079. It approaches the rest point from below and never
				// overshoots, because t = 0.1 is less than 1.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 3f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.2f && myScrolBar.GetComponent <Scrollbar>().value < 0.25f) {
				// 4/19 ≈ 0.2105 in [0.2, 0.25). From 0.24 the gap is about −0.0295, so the next
				// value is about 0.23705. After ten held frames the gap is 0.0295 × 0.9^10 ≈
				// 0.0103, leaving the value near 0.2208.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 4f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.25f && myScrolBar.GetComponent <Scrollbar>().value < 0.3f) {
				// 5/19 ≈ 0.2632, which is 0.0132 above this band's lower edge and 0.0368 below its
				// upper edge. Each band is 0.05 wide, but rest points are 1/19 ≈ 0.0526 apart, so
				// as i grows the rest point drifts toward the top of its band.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 5f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.3f && myScrolBar.GetComponent <Scrollbar>().value < 0.35f) {
				// 6/19 ≈ 0.3158. From 0.3 one frame gives 0.3 + 0.1 × 0.0158 ≈ 0.30158. That is a
				// move of about 0.0016, small enough that a drag in the same frame can easily
				// outweigh it.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 6f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.35f && myScrolBar.GetComponent <Scrollbar>().value < 0.4f) {
				// 7/19 ≈ 0.3684. From 0.37 the pull is downward: 0.37 + 0.1 × (−0.0016) ≈ 0.36984.
				// Values on either side of a rest point converge toward it from their own side.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 7f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.4f && myScrolBar.GetComponent <Scrollbar>().value < 0.45f) {
				// 8/19 ≈ 0.4211 in [0.4, 0.45). From 0.44 one frame gives 0.44 − 0.1 × 0.0189 ≈
				// 0.43811.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 8f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.45f && myScrolBar.GetComponent <Scrollbar>().value < 0.5f) {
				// 9/19 ≈ 0.4737. From the lower edge 0.45 one frame gives about 0.45237. A value
				// of 0.499 is also pulled here, downward, since it is still below 0.5.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 9f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.5f && myScrolBar.GetComponent <Scrollbar>().value < 0.55f) {
				// 10/19 ≈ 0.5263. A value of exactly 0.5 lands in this branch, not the previous
				// one, because that band's upper bound is exclusive. One frame then moves it to
				// about 0.50263.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 10f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.55f && myScrolBar.GetComponent <Scrollbar>().value < 0.6f) {
				// 11/19 ≈ 0.5789 in [0.55, 0.6), 0.0211 below the band's top. A drag that pushes
				// the value past 0.6 while touching hands it to the next branch, which then pulls
				// toward 12/19 instead.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 11f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.6f && myScrolBar.GetComponent <Scrollbar>().value < 0.65f) {
				// 12/19 ≈ 0.6316. From 0.64 one frame gives 0.64 − 0.1 × 0.0084 ≈ 0.63916.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 12f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.65f && myScrolBar.GetComponent <Scrollbar>().value < 0.7f) {
				// 13/19 ≈ 0.6842. From the band's lower edge 0.65 one frame gives 0.65 + 0.1 ×
				// 0.0342 ≈ 0.65342.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 13f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.7f && myScrolBar.GetComponent <Scrollbar>().value < 0.75f) {
				// 14/19 ≈ 0.7368. From 0.749, just under the band's top, one frame gives 0.749 −
				// 0.1 × 0.0122 ≈ 0.74778.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 14f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.75f && myScrolBar.GetComponent <Scrollbar>().value < 0.8f) {
				// 15/19 ≈ 0.7895, only about 0.0105 below the top of [0.75, 0.8). That is about
				// half the margin picture 11 has, continuing the upward drift of rest points
				// within their bands.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 15f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.8f && myScrolBar.GetComponent <Scrollbar>().value < 0.85f) {
				// 16/19 ≈ 0.8421. From 0.8 one frame gives 0.8 + 0.1 × 0.0421 ≈ 0.80421.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 16f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.85f && myScrolBar.GetComponent <Scrollbar>().value < 0.9f) {
				// 17/19 ≈ 0.8947. From 0.85 one frame gives 0.85 + 0.1 × 0.0447 ≈ 0.85447.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 17f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.9f && myScrolBar.GetComponent <Scrollbar>().value < 0.95f) {
				// 18/19 ≈ 0.9474, only about 0.0026 below this band's upper edge 0.95. That is the
				// narrowest margin of any rest point below 19. From 0.9 one frame gives about
				// 0.90474.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 18f / 19,0.1f);
			
			}
			else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.95f && myScrolBar.GetComponent <Scrollbar>().value <= 1) {
				// The last band's upper bound is inclusive, so a value of exactly 1 matches and
				// Lerp(1, 1, 0.1) leaves it at 1. From 0.95 one frame gives 0.955. A value above
				// 1, or NaN, would match no branch and not be pulled at all.
				myScrolBar.GetComponent <Scrollbar>().value = Mathf.Lerp (myScrolBar.GetComponent <Scrollbar>().value, 1,0.1f);
			
			}
		}
		// Runs every frame whether or not a touch is down, and after the snap block, so it reads
		// the value already moved this frame. Since a rest point never leaves its own band, the
		// snap never changes which branch is chosen here. Each branch sets a scale target and an
		// absolute rotation for all twenty Images, so no Image keeps a tilt or a large target left
		// over from an earlier band.
		if (myScrolBar.GetComponent <Scrollbar>().value < 0.05f) {
			// Vector3.Lerp eases each component 10% of the way toward its target per frame. The
			// focused Image heads to x 0.9, y 1; z is 1 in both targets, so only width and height
			// change. From the small 0.7, x goes 0.72, 0.738, 0.7542, and after ten frames the 0.2
			// gap is 0.2 × 0.9^10 ≈ 0.07, so x ≈ 0.83.
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			// Every other Image eases toward x 0.7, y 0.8. An Image that was just at 0.9 × 1.0
			// reaches 0.88 × 0.98 on the next frame, so the outgoing and incoming pictures cross
			// over gradually instead of swapping sizes at once. An Image already at its target
			// stays there, since Lerp between equal points returns that point.
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			// Index 19 is the highest written, so twenty entries is the minimum. Every branch
			// touches all indices 0 to 19, so a shorter list throws ArgumentOutOfRangeException in
			// whichever branch runs, not only near the top of the range. Entries past index 19 are
			// never read or written.
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			// Rotations are assigned outright with no easing, so a tilt appears or clears in the
			// same frame the band changes, while scales keep easing. transform.rotation is the
			// world rotation, so any rotation on a parent object is replaced, not added to. The
			// focused Image is set upright at (0, 0, 0) in every branch.
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			// With picture 0 in focus there is no left neighbour, so only picture 1 tilts, by −5
			// degrees about z. In every other branch the Image at focus − 1 gets +5 and the Image
			// at focus + 1 gets −5, so the two neighbours lean in opposite directions.
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, -5);
			// Images beyond the neighbours are reset to zero every frame, and that is what clears
			// a tilt from a previous band. Moving back from picture 1's band to picture 0's,
			// picture 2 drops its −5 here and picture 0 drops its +5 two lines above.
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 19 is the far end of the row. It is reset to 0 in every branch except the
			// one that focuses picture 18, where it is the right neighbour.
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.05f && myScrolBar.GetComponent <Scrollbar>().value < 0.1f) {
			// Values in [0.05, 0.1) focus picture 1. Each line writes a different Image, so the
			// order of the twenty scale lines has no effect on the result, in this branch and in
			// every branch below.
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			// Picture 0, the previous focus, now eases down from whatever scale earlier frames
			// left it at. After a quick move from 0.04 to 0.06 it may still be near 0.9 × 1.0 and
			// take several frames to shrink to 0.7 × 0.8.
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			// Picture 0 is the left neighbour of picture 1 and is set to +5 degrees about z. With
			// picture 1 upright on the next line and picture 2 at −5, the focused Image sits
			// between two pictures leaning opposite ways.
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 2 is the right neighbour at −5. If the value drops into [0, 0.05), picture 2
			// is reset to 0 and the −5 moves onto picture 1 on the very next frame.
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, -5);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.1f && myScrolBar.GetComponent <Scrollbar>().value < 0.15f) {
			// Values in [0.1, 0.15) focus picture 2, for example 0.12. While touching, the snap
			// pulls such a value toward 2/19 ≈ 0.105, still inside this band, so a held touch
			// keeps picture 2 in focus while its scale eases up.
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 1 leans +5 as the left neighbour. It was upright as the focus in the band
			// below, so its rotation changes in one frame while its scale only starts easing down.
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			// Picture 3 takes the −5 tilt as the right neighbour. Exactly two Images are tilted
			// here, 1 and 3; all eighteen others, including the focus, are upright.
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.15f && myScrolBar.GetComponent <Scrollbar>().value < 0.2f) {
			// Values in [0.15, 0.2) focus picture 3. Once sizes settle, the focus is about 29%
			// wider (0.9 / 0.7) and 25% taller (1 / 0.8) than each of the other nineteen.
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 2 is picture 3's left neighbour at +5.
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 5);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 4 is the right neighbour at −5. It becomes the focus once the value reaches
			// 0.2.
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.2f && myScrolBar.GetComponent <Scrollbar>().value < 0.25f) {
			// Writes a fixed message to the Unity console through MonoBehaviour.print. It adds one
			// log entry for every frame the value stays in [0.2, 0.25), touch or not, before any
			// scale in this branch is set.
			print ("inside 55555555");
			// Values in [0.2, 0.25) focus picture 4; only index 4 gets the larger target. If the
			// value moves back and forth across 0.2 every frame, pictures 3 and 4 switch targets
			// each frame and neither settles at either size.
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			// Picture 3 leans +5, to the left of the focused picture 4.
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 5 leans −5. It takes the focus scale once the value passes 0.25.
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.25f && myScrolBar.GetComponent <Scrollbar>().value < 0.3f) {
			// Like the log in the previous branch, this writes one console entry per frame while
			// the value is in [0.25, 0.3), ahead of picture 5's scale and rotation assignments.
			print ("inside 6666666");
			// Picture 5 gains focus for values in [0.25, 0.3). For example, 0.29 selects 5 because
			// 0.29 / 0.05 = 5.8, which floors to 5. The same floored division gives the selected
			// index in every branch except the closed top band, where 1.0 / 0.05 = 20 still maps
			// to 19.
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 4 is the left neighbour at +5 for focus 5.
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 6 is the right neighbour at −5 for focus 5.
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.3f && myScrolBar.GetComponent <Scrollbar>().value < 0.35f) {
			// Values in [0.3, 0.35) focus picture 6, for example 0.33. All twenty scale targets
			// are set each frame, so a picture enlarged several bands earlier is still pulled back
			// to 0.7 × 0.8 if it had not finished shrinking.
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 5 leans +5 beside the focused picture 6.
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 7 leans −5. The values on either side of the focus always have opposite
			// signs.
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.35f && myScrolBar.GetComponent <Scrollbar>().value < 0.4f) {
			// Picture 7 gains focus for values in [0.35, 0.4). A value resting at 7/19 ≈ 0.368
			// after the snap sits 0.018 above the band's lower edge and 0.032 below its upper
			// edge.
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 6 is the left neighbour at +5.
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 8 is the right neighbour at −5.
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.4f && myScrolBar.GetComponent <Scrollbar>().value < 0.45f) {
			// Values in [0.4, 0.45) focus picture 8. This branch runs every frame even with no
			// finger down, so scales keep easing toward their targets after a touch ends until
			// they come to rest.
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 7 leans +5 to the left of picture 8.
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 9 leans −5 to the right of picture 8.
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.45f && myScrolBar.GetComponent <Scrollbar>().value < 0.5f) {
			// Values in [0.45, 0.5) focus picture 9. A value of 0.499 still lands here, while 0.5
			// moves on to picture 10.
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			// From here on, pictures 7, 8 and later 10 are listed out of index order. Each branch
			// still writes every index from 0 to 19 except the focus exactly once, so the set of
			// Images receiving the small target is unchanged by the reordering.
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 8 is the left neighbour at +5 for focus 9.
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 10 is the right neighbour at −5 for focus 9.
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.5f && myScrolBar.GetComponent <Scrollbar>().value < 0.55f) {
			// Picture 10 gains focus for values in [0.5, 0.55), the middle of the bar. Its rest
			// point 10/19 ≈ 0.526 is just past this band's midpoint 0.525, because rest points are
			// spread over 19 gaps while the bands split the range into 20.
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			// Picture 7 is listed after 9 here. Position in this list does not matter, because
			// each Lerp reads and writes only its own transform.
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 9 leans +5 beside the focused picture 10.
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 11 leans −5 beside the focused picture 10.
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.55f && myScrolBar.GetComponent <Scrollbar>().value < 0.6f) {
			// Values in [0.55, 0.6) focus picture 11, for example 0.58, since 0.58 / 0.05 = 11.6.
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 10 is the left neighbour at +5.
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 12 is the right neighbour at −5.
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.6f && myScrolBar.GetComponent <Scrollbar>().value < 0.65f) {
			// Picture 12 gains focus for values in [0.6, 0.65). The scale targets are fixed
			// constants, not based on distance from the rest point, so each Image heads either to
			// the focus size or to the small size, with no in-between target.
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 11 leans +5 for focus 12.
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 13 leans −5 for focus 12.
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.65f && myScrolBar.GetComponent <Scrollbar>().value < 0.7f) {
			// Values in [0.65, 0.7) focus picture 13, for example 0.69, since 0.69 / 0.05 = 13.8.
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 12 is the left neighbour at +5.
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 14 is the right neighbour at −5.
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.7f && myScrolBar.GetComponent <Scrollbar>().value < 0.75f) {
			// Picture 14 gains focus for values in [0.7, 0.75). While a touch is held, the value
			// and the focused Image's scale both close 10% of their gaps each frame. At 60 frames
			// per second both are within about 0.2% of their targets after one second, since
			// 0.9^60 ≈ 0.0018.
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 13 leans +5 beside the focused picture 14.
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 15 leans −5 beside the focused picture 14.
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.75f && myScrolBar.GetComponent <Scrollbar>().value < 0.8f) {
			// Values in [0.75, 0.8) focus picture 15. Its rest point 15/19 ≈ 0.789 is only 0.011
			// below the band's top, so higher pictures rest ever closer to their upper boundary.
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 14 is the left neighbour at +5.
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 16 is the right neighbour at −5.
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.8f && myScrolBar.GetComponent <Scrollbar>().value < 0.85f) {
			// Picture 16 gains focus for values in [0.8, 0.85), for example 0.84, since 0.84 /
			// 0.05 = 16.8 floors to 16.
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 15 leans +5 for focus 16.
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 17 leans −5 for focus 16.
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.85f && myScrolBar.GetComponent <Scrollbar>().value < 0.9f) {
			// Values in [0.85, 0.9) focus picture 17. Neighbours 16 and 18 get the tilts below;
			// picture 19 stays upright here and tilts only when 18 is focused.
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 16 is the left neighbour at +5.
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 18 is the right neighbour at −5.
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, -5);
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.9f && myScrolBar.GetComponent <Scrollbar>().value < 0.95f) {
			// Picture 18 gains focus for values in [0.9, 0.95). Its rest point 18/19 ≈ 0.947 lies
			// only 0.0026 below 0.95, so the settled value for picture 18 sits right at the edge
			// of picture 19's band.
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 17 leans +5 as picture 18's left neighbour.
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 5);
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 19 takes the −5 tilt only in this branch; in every other branch it is
			// upright.
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, -5);
		}
		else if (myScrolBar.GetComponent <Scrollbar>().value >= 0.95f && myScrolBar.GetComponent <Scrollbar>().value <= 1f) {
			// The last band is closed at 1, so the Scrollbar's maximum value focuses picture 19
			// rather than falling through every branch. There is no picture beyond 19, so only one
			// tilt is set below.
			myImage [19].transform.localScale = Vector3.Lerp (myImage [19].transform.localScale, new Vector3 (.9f, 1f, 1f), 0.1f);
			myImage [1].transform.localScale = Vector3.Lerp (myImage [1].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [2].transform.localScale = Vector3.Lerp (myImage [2].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [3].transform.localScale = Vector3.Lerp (myImage [3].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [4].transform.localScale = Vector3.Lerp (myImage [4].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [0].transform.localScale = Vector3.Lerp (myImage [0].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [5].transform.localScale = Vector3.Lerp (myImage [5].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [6].transform.localScale = Vector3.Lerp (myImage [6].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [8].transform.localScale = Vector3.Lerp (myImage [8].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [9].transform.localScale = Vector3.Lerp (myImage [9].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [7].transform.localScale = Vector3.Lerp (myImage [7].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [11].transform.localScale = Vector3.Lerp (myImage [11].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [12].transform.localScale = Vector3.Lerp (myImage [12].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [13].transform.localScale = Vector3.Lerp (myImage [13].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [14].transform.localScale = Vector3.Lerp (myImage [14].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [15].transform.localScale = Vector3.Lerp (myImage [15].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [16].transform.localScale = Vector3.Lerp (myImage [16].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [17].transform.localScale = Vector3.Lerp (myImage [17].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [18].transform.localScale = Vector3.Lerp (myImage [18].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			myImage [10].transform.localScale = Vector3.Lerp (myImage [10].transform.localScale, new Vector3 (.7f, .8f, 1f), 0.1f);
			
			myImage [0].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [1].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [2].transform.rotation = Quaternion.Euler (0, 0, 0);	
			myImage [3].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [4].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [5].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [6].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [7].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [8].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [9].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [10].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [11].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [12].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [13].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [14].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [15].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [16].transform.rotation = Quaternion.Euler (0, 0, 0);
			myImage [17].transform.rotation = Quaternion.Euler (0, 0, 0);
			// Picture 18 is the only tilted Image when 19 is focused, at +5. This mirrors picture
			// 1's −5 when picture 0 is focused.
			myImage [18].transform.rotation = Quaternion.Euler (0, 0, 5);
			// Picture 19 is upright as the focus. A value above 1, or NaN, would skip every
			// branch, leaving all scales and rotations as the previous frame set them.
			myImage [19].transform.rotation = Quaternion.Euler (0, 0, 0);
		}
	}
}
