/*
 * Places four looms and one barrel at fixed world positions picked by the screen width in pixels.
 * Start reads Screen.width and handles only 800, 854 and 1024, and other widths leave every object
 * as placed in the scene. SetPosition sets each axis through a copy of the transform position.
 * Each Inspector field must be assigned before a matching branch runs.
 */
using System;
[Serializable]
public class propsCollMgr20 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject loom1;
    public UnityEngine.GameObject loom2;
    public UnityEngine.GameObject loom3;
    public UnityEngine.GameObject loom4;
    public UnityEngine.GameObject barrel1;
    /// <summary>
    /// Start replaces this with the live width, so any Inspector value does not survive.
    /// </summary>
    public int screenSizeWidth;
    public propsCollMgr20() { }
    void Start()
    {
        this.screenSizeWidth = UnityEngine.Screen.width;
        // The comparison is exact. The 800 and 1024 branches give loom1 the same position, and
        // every branch keeps the same y for all four looms, while barrel1's height changes with
        // the width.
        if ((this.screenSizeWidth == 800))
        {
            SetPosition(this.loom1, 6.266747f, -0.09124195f, 22.21177f);
            SetPosition(this.loom2, -15.88809f, -0.09204084f, 17.53626f);
            SetPosition(this.loom3, -2.875214f, -0.09203906f, 13.57348f);
            SetPosition(this.loom4, -9.396765f, 0.05100536f, 8.707511f);
            SetPosition(this.barrel1, -0.4347805f, 0.115952f, 5.779216f);
        }
        else
        {
            if ((this.screenSizeWidth == 854))
            {
                SetPosition(this.loom1, 6.833266f, -0.09124195f, 21.87108f);
                SetPosition(this.loom2, -16.94347f, -0.09204084f, 17.53626f);
                SetPosition(this.loom3, -2.920628f, -0.09203906f, 13.57348f);
                SetPosition(this.loom4, -9.983247f, 0.05100536f, 8.473089f);
                SetPosition(this.barrel1, -0.03763378f, -0.1507373f, 5.935747f);
            }
            else
            {
                if ((this.screenSizeWidth == 1024))
                {
                    SetPosition(this.loom1, 6.266747f, -0.09124195f, 22.21177f);
                    SetPosition(this.loom2, -16.41411f, -0.09204084f, 17.53626f);
                    SetPosition(this.loom3, -2.823181f, -0.09203906f, 13.57348f);
                    SetPosition(this.loom4, -9.655048f, 0.05100536f, 8.604273f);
                    SetPosition(this.barrel1, -0.2040466f, 0.1368756f, 5.645029f);
                }
            }
        }
    }
    /// <summary>
    /// Each write reads the stored position back first, so the three assignments combine into (x,
    /// y, z).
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
