/*
 * Moves scene props to fixed world positions chosen by the screen width in pixels. Start reads
 * Screen.width once. For exactly 800, 854 or 1024 it places four looms and two barrels through
 * SetPosition, which rewrites the transform one axis at a time. The GameObject fields are set in
 * the Inspector, and an unassigned one makes its SetPosition call throw when a matching branch
 * runs.
 */
using System;
[Serializable]
public class propsCollMgr2 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject loom1;
    public UnityEngine.GameObject loom2;
    public UnityEngine.GameObject loom3;
    public UnityEngine.GameObject loom4;
    public UnityEngine.GameObject barrel1;
    public UnityEngine.GameObject barrel2;
    /// <summary>
    /// Start overwrites this with the current width, so a value set in the Inspector is lost.
    /// </summary>
    public int screenSizeWidth;
    public propsCollMgr2() { }
    void Start()
    {
        this.screenSizeWidth = UnityEngine.Screen.width;
        // Widths are matched exactly: 1280, for example, matches no branch and every prop keeps
        // its scene position. Across the three branches, only loom1 and barrel2 get different
        // coordinates.
        if ((this.screenSizeWidth == 800))
        {
            SetPosition(this.loom1, 11.89851f, 2.545575f, 11.95974f);
            SetPosition(this.loom2, -0.5017123f, 2.545575f, 18.82192f);
            SetPosition(this.loom3, -15.89551f, 2.545575f, 15.58817f);
            SetPosition(this.loom4, -14.6808f, 2.545575f, 21.12292f);
            SetPosition(this.barrel1, 0.6684294f, 0.2494794f, 13.09136f);
            SetPosition(this.barrel2, -9.213749f, 0.2494794f, 8.927248f);
        }
        else
        {
            if ((this.screenSizeWidth == 854))
            {
                SetPosition(this.loom1, 12.4202f, 2.545575f, 11.30469f);
                SetPosition(this.loom2, -0.5017123f, 2.545575f, 18.82192f);
                SetPosition(this.loom3, -15.89551f, 2.545575f, 15.58817f);
                SetPosition(this.loom4, -14.6808f, 2.545575f, 21.12292f);
                SetPosition(this.barrel1, 0.6684294f, 0.2494794f, 13.09136f);
                SetPosition(this.barrel2, -9.625802f, 0.2494794f, 8.769091f);
            }
            else
            {
                if ((this.screenSizeWidth == 1024))
                {
                    SetPosition(this.loom1, 12.15239f, 2.545575f, 11.64097f);
                    SetPosition(this.loom2, -0.5017123f, 2.545575f, 18.82192f);
                    SetPosition(this.loom3, -15.89551f, 2.545575f, 15.58817f);
                    SetPosition(this.loom4, -14.6808f, 2.545575f, 21.12292f);
                    SetPosition(this.barrel1, 0.6684294f, 0.2494794f, 13.09136f);
                    SetPosition(this.barrel2, -9.448858f, 0.2494794f, 8.927248f);
                }
            }
        }
    }
    /// <summary>
    /// Vector3 is a struct, so each axis is changed on a copy and assigned back. The end result is
    /// the transform at (x, y, z).
    /// </summary>
    static void SetPosition(UnityEngine.GameObject target, float x, float y, float z)
    {
        var position = target.transform.position;
        position.x = x;
        target.transform.position = position;
        position = target.transform.position;
        position.y = y;
        target.transform.position = position;
        position = target.transform.position;
        position.z = z;
        target.transform.position = position;
    }
    void Main() { }
}
