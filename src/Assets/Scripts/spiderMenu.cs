/*
 * Each frame, holds up to seven menu models in still poses by posing every assigned entry of jj at
 * 0.05 seconds of a named animation clip.
 */
using UnityEngine;

[System.Serializable]
public class spiderMenu : MonoBehaviour
{
	public float timeAnim;
	public GameObject[] jj;
	
    void  Start (){
    }
	
	/// <summary>
	/// jj needs at least seven elements, because indexing past its length throws; null entries are
	/// skipped.
	/// </summary>
	void  Update (){
		if (jj[0])
		sampleAnim(jj[0],"walk");
		
		if (jj[1])
		sampleAnim(jj[1],"attack_Melee");
		
		if (jj[2])
		sampleAnim(jj[2],"attack_leap");
		
		if (jj[3])
		sampleAnim(jj[3],"attack_leap");
		
		if (jj[4])
		sampleAnim(jj[4],"damage");
		
		if (jj[5])
		sampleAnim(jj[5],"walk");
		
		if (jj[6])
		sampleAnim(jj[6],"attack_Melee");
    }
	
	/// <summary>
	/// The clip is enabled only around the Sample call, so that one frame's pose is applied without
	/// the clip playing on. The clip name must exist on the object's Animation component.
	/// </summary>
	public virtual void sampleAnim (GameObject spiderAnim,string clipName){
		spiderAnim.animation[clipName].time = 0.05f;
		spiderAnim.animation[clipName].enabled = true;
		spiderAnim.animation.Sample();
		spiderAnim.animation[clipName].enabled = false;
	}
	
    public virtual void Main (){}
}
