/*
 * Loads remote images into UI Image components through two cache layers: an in-memory dictionary
 * from url to Sprite, and PNG files under the persistent data path named by the url's string hash
 * code. SetAsyncImage shows the placeholder first. It then uses the memory entry, or else starts a
 * coroutine that reads the local file or downloads the image and writes it to disk. An Item whose
 * canLoadImg is false is skipped before loading and again after the coroutine's wait, so a late
 * result is not applied to it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;
using System;
using TorvaTor;

public class AsyncImageDownload : UnitySingleton<AsyncImageDownload>
{

    /// <summary>
    /// SetAsyncImage drops every entry once the count goes above MAX_CACHE_COUNT, so the dictionary
    /// holds at most about 51 sprites between calls.
    /// </summary>
    public Dictionary<string, Sprite> cacheDict = new Dictionary<string, Sprite>();

    private static int MAX_CACHE_COUNT = 50;
    private string path;

    void Awake()
    {
        path = Application.persistentDataPath + "/ImageCache/";
    }

    public void SetAsyncImage(Item rankItem, string url, Image image, Sprite placeHodlerSprite)
    {
        if(rankItem != null && !rankItem.canLoadImg)
        {
            return;
        }

        if (!Directory.Exists(Application.persistentDataPath + "/ImageCache/"))
            Directory.CreateDirectory(Application.persistentDataPath + "/ImageCache/");

        // The placeholder is set first so the image does not keep a previous sprite while a
        // coroutine runs; a memory hit replaces it at once.
        image.sprite = placeHodlerSprite;

        if (cacheDict.Count > MAX_CACHE_COUNT)
            clearCache();

        if (cacheDict.ContainsKey(url))
        {
            Sprite cacheSprite = cacheDict[url];
            image.sprite = cacheSprite;
        }
        else
        {
            // The disk key is url.GetHashCode() under path, the same name DownloadImage writes and
            // LoadLocalImage reads.
            if (!File.Exists(path + url.GetHashCode()))
            {
                StartCoroutine(DownloadImage(rankItem, url, image));
            }
            else
            {
                StartCoroutine(LoadLocalImage(rankItem, url, image));
            }
        }
    }

    private void clearCache()
    {
        cacheDict.Clear();
        cacheDict = new Dictionary<string, Sprite>();
    }

    IEnumerator DownloadImage(Item rankItem, string url, Image image)
    {
        WWW www = new WWW(url);

        yield return www;

        Texture2D texture = www.texture;

        // Failed downloads and responses whose text contains "Gif" are neither saved nor shown,
        // so the placeholder stays and a later call downloads again.
        if (www.error == null && !www.text.Contains("Gif"))
        {
            byte[] bytes = texture.EncodeToPNG();
            File.WriteAllBytes(path + url.GetHashCode(), bytes);

            // The PNG is already written at this point, so even when the item stops accepting
            // images, the next request for this url reads from disk.
            if (rankItem != null && !rankItem.canLoadImg)
            {
                yield break;
            }

            // Textures 10 pixels wide or high or smaller are neither shown nor kept in memory.
            if (texture != null && texture.width > 10 && texture.height > 10)
            {
                image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                if (!cacheDict.ContainsKey(url))
                    cacheDict.Add(url, image.sprite);
            }

        }
    }

    IEnumerator LoadLocalImage(Item rankItem, string url, Image image)
    {
        string filePath = "file:///" + path + url.GetHashCode();
        WWW www = new WWW(filePath);

        yield return www;

        if (rankItem != null && !rankItem.canLoadImg)
        {
            yield break;
        }

        if (!www.text.Contains("Gif"))
        {
            Texture2D texture = www.texture;

            if (texture != null && texture.width > 10 && texture.height > 10)
            {
                image.sprite = null;
                image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

                if (!cacheDict.ContainsKey(url))
                    cacheDict.Add(url, image.sprite);
            }
        }
    }
}
