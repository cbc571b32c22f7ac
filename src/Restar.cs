/*
 * Component with empty Start and Update callbacks; it has no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class Restar : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
}
