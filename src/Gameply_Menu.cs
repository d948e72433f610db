/*
 * Picks which of twelve level layouts is live when a gameplay scene starts. It reads the level
 * number that a selection menu stored in a static field before loading the scene, and the scene
 * index chooses which menu's field to read. The chain of branches then turns that number into one
 * active object. It also clears the two small bottom native ads left over from the menu.
 */
using UnityEngine;

/// <summary>
/// Shows only the level object matching the selection of the loaded difficulty and hides the other
/// eleven, so exactly one level layout is live in the scene.
/// </summary>
public class Gameply_Menu : MonoBehaviour {
	/// <summary>
	/// Lev_1 to Lev_12 must all be assigned in the Inspector. A matching branch calls SetActive on
	/// each one in order, so an empty slot throws partway and leaves the later objects untouched.
	/// </summary>
	public GameObject Lev_1;
	public GameObject Lev_2;
	public GameObject Lev_3;
	public GameObject Lev_4;
	public GameObject Lev_5;
	public GameObject Lev_6;
	public GameObject Lev_7;
	public GameObject Lev_8;
	public GameObject Lev_9;
	public GameObject Lev_10;
	public GameObject Lev_11;
	public GameObject Lev_12;
	
	/// <summary>
	/// Runs once on scene load, so the choice is fixed for the scene's lifetime; changing the
	/// static selection afterwards has no effect here.
	/// </summary>
	void Start()
	{
        AdsManager.Instance.DestroyNativeSmallBottomLeft();
        AdsManager.Instance.DestroyNativeSmallBottomRight();
        // Scenes 2, 3 and 4 are the easy, normal and hard levels; each reads its own selection.
        int levelSelected = Application.loadedLevel == 3 ? NORMAL_LS.LevelSelected : Application.loadedLevel == 4 ? HARD_LS.LevelSelected : EASY_LS.LevelSelected;
        // Every branch writes all twelve objects, so the result doesn't depend on which ones were
        // active in the saved scene.
        if (levelSelected == 1)
		{
			Lev_1.SetActive(true);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);

		}
		else if (levelSelected == 2)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(true);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 3)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(true);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 4)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(true);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 5)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			// Only the object whose number equals the selection is set true; the branches differ
			// in nothing else.
			Lev_5.SetActive(true);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 6)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(true);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 7)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(true);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 8)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(true);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 9)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(true);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 10)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(true);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 11)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(true);
			Lev_12.SetActive(false);
		}
		else if (levelSelected == 12)
		{
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			// No else branch follows. A selection outside 1 to 12, such as the default 0 when no
			// level button ran, leaves every object as the scene saved it.
			Lev_12.SetActive(true);
		}

	}
}
