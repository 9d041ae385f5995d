/*
 * Places four scene objects for a few screen sizes. When the component starts, it reads the
 * current screen width once. If the width is exactly 800, 854 or 1024 pixels, it moves loom1 to
 * loom4 to fixed world coordinates chosen for that width. Any other width leaves all four objects
 * where the scene put them.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr17 : MonoBehaviour
{
    /// <summary>
    /// All four objects must be assigned before Start runs at a matching width, because each branch
    /// reads and writes their transforms.
    /// </summary>
    public GameObject loom1;
    public GameObject loom2;
    public GameObject loom3;
    public GameObject loom4;
    /// <summary>
    /// Public, so it appears in the inspector, but Start overwrites it with Screen.width, so any
    /// value entered there is discarded.
    /// </summary>
    public int screenSizeWidth;

    /// <summary>
    /// Runs once. A later change of resolution or window size does not move the objects again.
    /// Being virtual, an override in a subclass replaces this positioning unless it calls the base
    /// method.
    /// </summary>
    public virtual void Start()
    {
        screenSizeWidth = Screen.width;
        // The width must match exactly. For example, a width of 801 or 1280 matches no branch, so
        // nothing moves.
        if (screenSizeWidth == 800)
        {
            // Vector3 is a struct, so each axis is set by copying the position, editing the copy
            // and assigning it back. Changing a field of transform.position directly would not
            // move the object. Each copy is taken after the previous write, so the three writes
            // for an object end at the same place as one assignment of all three values.
            float x = -12.08451f;
            Vector3 v = loom1.transform.position;
            v.x = x;
            loom1.transform.position = v;
            float y = -2.427597f;
            Vector3 v2 = loom1.transform.position;
            v2.y = y;
            loom1.transform.position = v2;
            float z = 13.12132f;
            Vector3 v3 = loom1.transform.position;
            v3.z = z;
            loom1.transform.position = v3;
            float x2 = -9.272974f;
            Vector3 v4 = loom2.transform.position;
            v4.x = x2;
            loom2.transform.position = v4;
            float y2 = -0.0920401f;
            Vector3 v5 = loom2.transform.position;
            v5.y = y2;
            loom2.transform.position = v5;
            float z2 = 2.752878f;
            Vector3 v6 = loom2.transform.position;
            v6.z = z2;
            loom2.transform.position = v6;
            // loom3 gets the same coordinates in all three branches, so only the other objects
            // depend on which width matched.
            float x3 = -1.538686f;
            Vector3 v7 = loom3.transform.position;
            v7.x = x3;
            loom3.transform.position = v7;
            float y3 = -0.09124195f;
            Vector3 v8 = loom3.transform.position;
            v8.y = y3;
            loom3.transform.position = v8;
            float z3 = 14.3567f;
            Vector3 v9 = loom3.transform.position;
            v9.z = z3;
            loom3.transform.position = v9;
            float x4 = 5.824369f;
            Vector3 v10 = loom4.transform.position;
            v10.x = x4;
            loom4.transform.position = v10;
            float y4 = -1.407806f;
            Vector3 v11 = loom4.transform.position;
            v11.y = y4;
            loom4.transform.position = v11;
            float z4 = 7.35652f;
            Vector3 v12 = loom4.transform.position;
            v12.z = z4;
            loom4.transform.position = v12;
        }
        else if (screenSizeWidth == 854)
        {
            // Compared with the 800 branch, only loom1 x, loom2 x and z, and loom4 x and y differ.
            // The remaining values repeat the 800 branch.
            float x5 = -13.14845f;
            Vector3 v13 = loom1.transform.position;
            v13.x = x5;
            loom1.transform.position = v13;
            float y5 = -2.427597f;
            Vector3 v14 = loom1.transform.position;
            v14.y = y5;
            loom1.transform.position = v14;
            float z5 = 13.12132f;
            Vector3 v15 = loom1.transform.position;
            v15.z = z5;
            loom1.transform.position = v15;
            float x6 = -9.623297f;
            Vector3 v16 = loom2.transform.position;
            v16.x = x6;
            loom2.transform.position = v16;
            float y6 = -0.0920401f;
            Vector3 v17 = loom2.transform.position;
            v17.y = y6;
            loom2.transform.position = v17;
            float z6 = 2.520323f;
            Vector3 v18 = loom2.transform.position;
            v18.z = z6;
            loom2.transform.position = v18;
            float x7 = -1.538686f;
            Vector3 v19 = loom3.transform.position;
            v19.x = x7;
            loom3.transform.position = v19;
            float y7 = -0.09124195f;
            Vector3 v20 = loom3.transform.position;
            v20.y = y7;
            loom3.transform.position = v20;
            float z7 = 14.3567f;
            Vector3 v21 = loom3.transform.position;
            v21.z = z7;
            loom3.transform.position = v21;
            float x8 = 6.339038f;
            Vector3 v22 = loom4.transform.position;
            v22.x = x8;
            loom4.transform.position = v22;
            float y8 = -1.76606f;
            Vector3 v23 = loom4.transform.position;
            v23.y = y8;
            loom4.transform.position = v23;
            float z8 = 7.35652f;
            Vector3 v24 = loom4.transform.position;
            v24.z = z8;
            loom4.transform.position = v24;
        }
        else if (screenSizeWidth == 1024)
        {
            // Follows the same pattern as the 854 branch: loom1 x, loom2 x and z, and loom4 x and
            // y take width-specific values, while the other coordinates match the 800 and 854
            // branches.
            float x9 = -12.81128f;
            Vector3 v25 = loom1.transform.position;
            v25.x = x9;
            loom1.transform.position = v25;
            float y9 = -2.427597f;
            Vector3 v26 = loom1.transform.position;
            v26.y = y9;
            loom1.transform.position = v26;
            float z9 = 13.12132f;
            Vector3 v27 = loom1.transform.position;
            v27.z = z9;
            loom1.transform.position = v27;
            float x10 = -9.328895f;
            Vector3 v28 = loom2.transform.position;
            v28.x = x10;
            loom2.transform.position = v28;
            float y10 = -0.0920401f;
            Vector3 v29 = loom2.transform.position;
            v29.y = y10;
            loom2.transform.position = v29;
            float z10 = 2.715756f;
            Vector3 v30 = loom2.transform.position;
            v30.z = z10;
            loom2.transform.position = v30;
            float x11 = -1.538686f;
            Vector3 v31 = loom3.transform.position;
            v31.x = x11;
            loom3.transform.position = v31;
            float y11 = -0.09124195f;
            Vector3 v32 = loom3.transform.position;
            v32.y = y11;
            loom3.transform.position = v32;
            float z11 = 14.3567f;
            Vector3 v33 = loom3.transform.position;
            v33.z = z11;
            loom3.transform.position = v33;
            float x12 = 6.104416f;
            Vector3 v34 = loom4.transform.position;
            v34.x = x12;
            loom4.transform.position = v34;
            float y12 = -1.602743f;
            Vector3 v35 = loom4.transform.position;
            v35.y = y12;
            loom4.transform.position = v35;
            float z12 = 7.35652f;
            Vector3 v36 = loom4.transform.position;
            v36.z = z12;
            loom4.transform.position = v36;
        }
    }

    /// <summary>
    /// The body is empty, so calling it does nothing. All positioning happens in Start.
    /// </summary>
    public virtual void Main()
    {
    }
}
