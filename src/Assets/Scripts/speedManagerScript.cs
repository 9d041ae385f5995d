/*
 * Holds one movement speed per enemy type. Start zeroes all six, then every Update sets each one
 * to 1.2, so any value set in the Inspector or by another script is overwritten every frame.
 */
using UnityEngine;

[System.Serializable]
public class speedManagerScript : MonoBehaviour
{
	public float spiderSpeed;
	public float spiderRageTurboSpeed;
	public float warriorSpeed;
	public float warriorIronSpeed;
	public float demonMiniSpeed;
	public float demonSpeed;
	
    void  Start ()
	{
		spiderSpeed=0;
		spiderRageTurboSpeed=0;
		warriorSpeed=0;
		warriorIronSpeed=0;
		demonMiniSpeed=0;
		demonSpeed=0;
	}
	
	void  Update (){
		
	spiderSpeed = 1.2f;
	spiderRageTurboSpeed = 1.2f;
	warriorSpeed = 1.2f;
	warriorIronSpeed = 1.2f;
	demonMiniSpeed = 1.2f;
	demonSpeed = 1.2f;
	}
	
    public virtual void Main (){}
}
