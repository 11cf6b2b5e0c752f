/*
 * Spins its object each frame about RotateAxis, which is up by default, at RotateSpeed degrees per
 * second.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;
[Serializable]
public class Rotate : MonoBehaviour
{
    public int RotateSpeed;
    public Vector3 RotateAxis;
    public Rotate()
    {
        RotateAxis = Vector3.up;
    }
    public virtual void Update()
    {
        transform.Rotate(RotateAxis, RotateSpeed * Time.deltaTime);
    }
    public virtual void Main()
    {
    }
}
