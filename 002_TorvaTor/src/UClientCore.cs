/*
 * Calls every delegate attached to EventUpdate once per frame from the singleton's Update, giving
 * per-frame calls to any code attached there.
 */
using UnityEngine;

namespace TorvaTor
{
    public class UClientCore : UnitySingleton<UClientCore>
    {
        private event delUpdate eventUpdate = null;
        public delUpdate EventUpdate { get { return eventUpdate; } set { eventUpdate = value; } }

        public delegate void delUpdate();

        void Awake()
        {
        }


        void Start()
        {

        }
        void Update()
        {
            // Skips the call when no handler is attached, because invoking a null delegate would
            // throw.
            if (EventUpdate != null)
            {
                EventUpdate();
            }
        }
    }
}
