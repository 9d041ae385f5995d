using UnityEngine;

[System.Serializable]
public class spiderMenu : MonoBehaviour
{
	public float timeAnim;
	public GameObject[] jj;
	
    void  Start (){
    }
	
	void  Update (){
		if ((bool)jj[0])
		sampleAnim(jj[0],"walk");
		
		if ((bool)jj[1])
		sampleAnim(jj[1],"attack_Melee");
		
		if ((bool)jj[2])
		sampleAnim(jj[2],"attack_leap");
		
		if ((bool)jj[3])
		sampleAnim(jj[3],"attack_leap");
		
		if ((bool)jj[4])
		sampleAnim(jj[4],"damage");
		
		if ((bool)jj[5])
		sampleAnim(jj[5],"walk");
		
		if ((bool)jj[6])
		sampleAnim(jj[6],"attack_Melee");
    }
	
	public virtual void sampleAnim (GameObject spiderAnim,string str){
		spiderAnim.animation[str].time = 0.05f;
		spiderAnim.animation[str].enabled = true;
		spiderAnim.animation.Sample();
		spiderAnim.animation[str].enabled = false;
	}
	
    public virtual void Main (){}
}
