/*
 * Places loom1 and loom2 at hard-coded world positions when Start runs. It picks one of three sets
 * by an exact screen width of 800, 854 or 1024 pixels, and any other width keeps the scene
 * positions.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr12 : MonoBehaviour
{
    public GameObject loom1;
    public GameObject loom2;
    public int screenSizeWidth;

    public virtual void Start()
    {
        screenSizeWidth = Screen.width;
        // Heights stay at 0.8360267 and 2.938946 in every branch. Both fields must be assigned, or
        // the matching branch throws.
        if (screenSizeWidth == 800)
        {
            loom1.transform.position = new Vector3(-10.48489f, 0.8360267f, 23.0974f);
            loom2.transform.position = new Vector3(10.15723f, 2.938946f, 21.02898f);
        }
        else if (screenSizeWidth == 854)
        {
            loom1.transform.position = new Vector3(-11.2563f, 0.8360267f, 22.7253f);
            loom2.transform.position = new Vector3(11.82625f, 2.938946f, 21.28407f);
        }
        else if (screenSizeWidth == 1024)
        {
            loom1.transform.position = new Vector3(-10.87091f, 0.8360267f, 22.9112f);
            loom2.transform.position = new Vector3(12.16523f, 2.938946f, 21.33587f);
        }
    }

    public virtual void Main()
    {
    }
}
