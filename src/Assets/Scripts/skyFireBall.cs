using UnityEngine;

public class skyFireBall : MonoBehaviour {

	public float skyFireBallSpeed;
	public Transform fireBallExplode;

	// Use this for initialization
	public virtual void Start () {
		// Overrides the Inspector speed.
		skyFireBallSpeed=15;
	}
	
	// Update is called once per frame
	public virtual void Update () {

		transform.Translate(Vector3.forward*skyFireBallSpeed*Time.deltaTime);

		// Below this height it explodes and destroys itself.
		if(transform.position.y <= -0.09204102f ){

			Instantiate(fireBallExplode, transform.position, transform.rotation);
			Destroy(gameObject);

		}
	
	}

}
