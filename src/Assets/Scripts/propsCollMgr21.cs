/*
 * Defines only empty methods, so attaching this component changes nothing.
 */
using System;
[Serializable]
public class propsCollMgr21 : UnityEngine.MonoBehaviour
{
    public propsCollMgr21() { }
    void Start() { }
    void Update() { }
    void Main() { }
}
