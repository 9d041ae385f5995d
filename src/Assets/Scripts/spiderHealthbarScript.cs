/*
 * Draws a horizontal progress bar with the immediate-mode GUI. The empty texture fills the whole
 * box at pos and size, and the full texture is clipped to the fraction barDisplay of that width.
 */
using UnityEngine;

[System.Serializable]
public class spiderHealthbarScript : MonoBehaviour
{
	public float barDisplay; //current progress

	public Vector2 pos = new Vector2(600.47f, 31.4f);
	public Vector2 size = new Vector2(60,20);
 
	public Texture2D progressBarEmpty;
	public Texture2D progressBarFull;
	
    void  Start (){}
	
	void  Update (){}
	
	void OnGUI() {
		//draw the background:
		GUI.BeginGroup(new Rect(pos.x, pos.y, size.x, size.y));
		GUI.Box(new Rect(0,0, size.x,size.y), progressBarEmpty);
 
		//draw the filled-in part:
		GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
		// The inner group clips this box; for example, barDisplay 0.5 with the default width of 60
		// shows 30 pixels of the full texture.
		GUI.Box(new Rect(0,0, size.x,size.y), progressBarFull);
		GUI.EndGroup();
 
		GUI.EndGroup();
	}
	
    public virtual void Main (){}
}
