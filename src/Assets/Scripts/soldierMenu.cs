using UnityEngine;

public class soldierMenu : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		// Holds the soldierFiring pose at 2 seconds without playing the clip.
		animation["soldierFiring"].time=2;
		animation["soldierFiring"].enabled=true;
		animation.Sample();
		animation["soldierFiring"].enabled=false;
	}
}
