/*
 * Declares EventBindHelper as a Singleton subclass that adds no members of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace TorvaTor.Helper
{
    public class EventBindHelper : Singleton<EventBindHelper>
    {

    }
}
