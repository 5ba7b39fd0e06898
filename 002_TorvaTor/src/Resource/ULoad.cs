/*
 * Runs WWW downloads as coroutines on the singleton ULoad, which, as a MonoBehaviour, is what
 * provides StartCoroutine. Each load ends by calling the given callback once. The callback gets
 * false as its second argument when the result should not be used.
 */
using System.Collections;
using UnityEngine;

namespace TorvaTor.Resource
{
    public class ULoad : UnitySingleton<ULoad>
    {
        public delegate void CallBack(WWW loadTarget, bool assetCouldBeUsed = true);

        public CallBack callBack;

        public void LoadAssetFromUrl(string url, CallBack callBack)
        {
            StartCoroutine(Load(url, callBack));
        }
        public void LoadSpriteFromUrl(string url, CallBack callBack)
        {
            StartCoroutine(LoadSprite(url, callBack));
        }
        /// <summary>
        /// Lets a caller that is running its own coroutine yield until both the download and the
        /// callback have finished.
        /// </summary>
        public IEnumerator LoadAssetFromUrlCoroutine(string url, CallBack callBack)
        {
            yield return StartCoroutine(Load(url, callBack));
        }

        private IEnumerator Load(string url, CallBack callBack)
        {
            WWW www = new WWW(url);
            yield return www;
            // On error the callback runs with the result marked unusable.
            if (www.error != null)
            {
                callBack(www, false);
                yield break;
            }
            callBack(www);
        }
        private IEnumerator LoadSprite(string url, CallBack callBack)
        {
            WWW www = new WWW(url);
            yield return www;
            if (www.error != null)
            {
                callBack(www, false);
                yield break;
            }
            // Success needs a non-null texture and also needs to pass the gif check below; if
            // either fails, the callback gets false.
            Texture2D t2d = www.texture;
            if (t2d != null)
            {
                // Looks for "gif" in the downloaded body text, not the URL.
                string textLower = www.text.ToLower();
                if (textLower.Contains("gif") == true)
                {
                    callBack(www, false);
                }
                else callBack(www);
            }
            else
            {
                callBack(www, false);
            }
        }

    }

}
