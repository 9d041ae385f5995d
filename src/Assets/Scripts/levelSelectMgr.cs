/*
 * Labels each level button with its number or "Locked" from the saved unlock count. A new touch
 * that hits an unlocked button's tag becomes the selected level, with a click sound when sound is
 * on, and the weapon market loads.
 */
using UnityEngine;

[System.Serializable]
public class levelSelectMgr : MonoBehaviour {

	//one button a level, tagged "level1" … "level21"
	public GameObject[] levelButtons;
	public AudioClip menuButtonSound;

	public int levelUnlocked;
	public int soundStatus;

	void Start ()
	{
		soundStatus = PlayerPrefs.GetInt("sound");
		levelUnlocked = PlayerPrefs.GetInt("UnlockLevelReach");

		for (int x = 0; x < levelButtons.Length; x++)
		{
			if (x < levelUnlocked)
				levelButtons[x].GetComponent<TextMesh>().text = (x + 1).ToString();
			else
				levelButtons[x].GetComponent<TextMesh>().text = "Locked";
		}
	}

	void Update ()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit hit = new RaycastHit();

				if (Physics.Raycast(ray, out hit, 100))
				{
					// With levelUnlocked 3, only tags level1 to level3 are checked, so touches on
					// locked buttons do nothing.
					for (int x = 0; x < levelButtons.Length && x < levelUnlocked; x++)
					{
						if (hit.collider.gameObject.tag == "level" + (x + 1))
						{
							if (soundStatus != 0)
							{
								audio.clip = menuButtonSound;
								audio.Play();
							}

							PlayerPrefs.SetInt("selectedLevel", x + 1);
							Application.LoadLevel("Market - Weapon");
						}
					}
				}
			}
		}
	}
}
