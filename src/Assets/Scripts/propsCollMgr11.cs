/*
 * Places loom1 and loom2 at hard-coded world positions when Start runs. The positions are chosen
 * by an exact screen width of 800, 854 or 1024 pixels, and any other width leaves both objects in
 * place.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr11 : MonoBehaviour
{
    public GameObject loom1;
    public GameObject loom2;
    public int screenSizeWidth;

    public virtual void Start()
    {
        screenSizeWidth = Screen.width;
        // Every branch keeps loom1 at a height of -1.303554 and loom2 at 0.4483532, so only x and
        // z change with width.
        if (screenSizeWidth == 800)
        {
            loom1.transform.position = new Vector3(-15.90941f, -1.303554f, 18.03825f);
            loom2.transform.position = new Vector3(10.87941f, 0.4483532f, 16.45385f);
        }
        else if (screenSizeWidth == 854)
        {
            loom1.transform.position = new Vector3(-16.38826f, -1.303554f, 17.60085f);
            loom2.transform.position = new Vector3(11.86657f, 0.4483532f, 16.3834f);
        }
        else if (screenSizeWidth == 1024)
        {
            loom1.transform.position = new Vector3(-16.26945f, -1.303554f, 17.70937f);
            loom2.transform.position = new Vector3(11.46583f, 0.4483532f, 16.412f);
        }
    }

    public virtual void Main()
    {
    }
}
