/*
 * Runs a callback after a real-time delay, using a coroutine on the UnityHelper singleton
 * component.
 */
using System.Collections;
using System.Collections.Generic;
using TorvaTor.ABConfig;
using TorvaTor.Assert;
using TorvaTor.Debug;
using TorvaTor.Timer;
using UnityEngine;

namespace TorvaTor.Helper
{
    /// <summary>
    /// 整合协程和延时函数的入口
    /// </summary>
    public class UnityHelper : UnitySingleton<UnityHelper>
    {

        public delegate void CallBack();
        public CallBack callBack;
        public void Delay(float time, CallBack callBack)
        {
            // Unity stops this coroutine, and the callback is dropped, if the GameObject is
            // deactivated or destroyed before the delay ends.
            StartCoroutine(DelayTime(time, callBack));
        }
        IEnumerator DelayTime(float time, CallBack callBack)
        {
            // Ignores Time.timeScale, so the wait still ends while the game is paused.
            yield return new WaitForSecondsRealtime(time);
            if (callBack != null)
            {
                callBack();
            }
        }
    }
}
