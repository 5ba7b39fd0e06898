/*
 * Lets a prop act on a target GameObject, yielding a UEffect, and end.
 */
using UnityEngine;

public interface IPropStragety
{
    UEffect Use(GameObject target);
    void End();
}
