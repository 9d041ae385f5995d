/*
 * Empty component whose Start, Update and Main methods have no body.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr10 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
