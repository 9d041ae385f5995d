using UnityEngine;

//the KING: a mini demon that also shoots balls at the barrier, one at a time
[System.Serializable]
public class demonMiniScript1 : demonMiniScript
{
    public int shootBall = 0;
    public GameObject ball;

    public new void Update()
    {
        base.Update();

        // Fires a single ball per instance: shootBall latches at 1, and only while demonMiniKilled
        // is 0.
        if (demonMiniKilled == 0 && shootBall == 0)
        {
            Instantiate(ball, transform.position, transform.rotation);
            shootBall = 1;
        }
    }
}
