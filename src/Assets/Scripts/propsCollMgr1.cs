/*
 * Moves a fixed set of scene objects to hard-coded world positions, chosen by the exact screen
 * width at startup. Start runs once and reads Screen.width. It then picks one of three coordinate
 * tables, for widths of 800, 854 or 1024 pixels. Any other width leaves every object where the
 * scene placed it. The public object fields must be filled in the Inspector before Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr1 : MonoBehaviour
{
    public GameObject loom1;
    public GameObject loom2;
    public GameObject loom3;
    public GameObject loom4;
    public GameObject loom5;
    public GameObject loom6;
    public GameObject loom7;
    public GameObject barrel1;
    public GameObject barrel2;
    /// <summary>
    /// Start sets this to the width it reads, so any value entered in the Inspector is overwritten.
    /// </summary>
    public int screenSizeWidth;

    public virtual void Start()
    {
        screenSizeWidth = Screen.width;
        // Only exact matches count: a 1280-pixel screen matches no branch, and 853 is not rounded
        // to 854. Each branch uses all nine object fields, so an unassigned one throws when that
        // branch runs.
        if (screenSizeWidth == 800)
        {
            loom1.transform.position = new Vector3(-10.59832f, 1.153159f, 12.31356f);
            loom2.transform.position = new Vector3(-9.813672f, 1.16237f, 16.95908f);
            loom3.transform.position = new Vector3(18.39772f, 1.555461f, 16.83717f);
            // loom4 and loom6 get the same position in all three branches, so only the other seven
            // objects shift with width.
            loom4.transform.position = new Vector3(14.32907f, -0.0793047f, 18.04153f);
            loom5.transform.position = new Vector3(-11.5538f, 1.15951f, 8.197783f);
            loom6.transform.position = new Vector3(-9.014207f, 1.158906f, 21.37717f);
            loom7.transform.position = new Vector3(10.32523f, 1.547351f, 19.33416f);
            barrel1.transform.position = new Vector3(9.29775f, 0.2633382f, 8.431244f);
            barrel2.transform.position = new Vector3(3.991335f, 0.2633382f, 15.40992f);
        }
        else if (screenSizeWidth == 854)
        {
            loom1.transform.position = new Vector3(-11.23003f, 1.151387f, 12.46785f);
            loom2.transform.position = new Vector3(-10.97572f, 1.160857f, 17.0909f);
            loom3.transform.position = new Vector3(19.70362f, 1.555833f, 16.39922f);
            loom4.transform.position = new Vector3(14.32907f, -0.0793047f, 18.04153f);
            loom5.transform.position = new Vector3(-12.44966f, 1.156997f, 8.41659f);
            loom6.transform.position = new Vector3(-9.014207f, 1.158906f, 21.37717f);
            loom7.transform.position = new Vector3(10.88113f, 1.561118f, 19.63979f);
            barrel1.transform.position = new Vector3(10.34563f, 0.2633382f, 8.431244f);
            barrel2.transform.position = new Vector3(4.365754f, 0.2633382f, 15.48775f);
        }
        else if (screenSizeWidth == 1024)
        {
            loom1.transform.position = new Vector3(-11.43129f, 1.150823f, 12.51701f);
            loom2.transform.position = new Vector3(-10.74667f, 1.159753f, 17.18696f);
            loom3.transform.position = new Vector3(19.17076f, 1.555681f, 16.57793f);
            loom4.transform.position = new Vector3(14.32907f, -0.0793047f, 18.04153f);
            loom5.transform.position = new Vector3(-12.08171f, 1.158029f, 8.326723f);
            loom6.transform.position = new Vector3(-9.014207f, 1.158906f, 21.37717f);
            loom7.transform.position = new Vector3(10.57953f, 1.547423f, 19.24888f);
            barrel1.transform.position = new Vector3(9.938325f, 0.2633382f, 8.431244f);
            barrel2.transform.position = new Vector3(4.203371f, 0.2633382f, 15.45399f);
        }
    }

    public virtual void Main()
    {
    }
}
