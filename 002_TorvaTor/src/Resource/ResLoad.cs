/*
 * Loads JSON config into either dictionaries of T or a single T. LoadResourcesJson reads a
 * TextAsset from Resources synchronously and returns the dictionary. LoadWWWJson downloads through
 * ULoad and hands the dictionary to a callback after the coroutine finishes. LoadSimpleJson reads
 * a file path and maps it with Unity's JsonUtility. In both dictionary paths, each top-level key
 * of a JSON object maps to one T.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;
namespace TorvaTor.Resource
{
    public class ResLoad<T> where T : new()
    {
        public delegate void ConfigCallBack(Dictionary<string, T> dictObj);
        public static ConfigCallBack callBack;

        public static Dictionary<String, T> LoadResourcesJson(string filePath)
        {
            Dictionary<String, T> dictObj = new Dictionary<String, T>();
            // Resources.Load returns null when no asset exists at the path, and reading .text on
            // that null then throws.
            TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));
            string jsonText = textAsset.text;
            if (jsonText.Length > 0)
            {
                JsonData json = JsonMapper.ToObject(jsonText);

                // For {"a":{...},"b":{...}}, each value is serialized back to text and mapped to
                // T, which gives two entries keyed "a" and "b".
                foreach (string item in json.Keys)
                {
                    string itemStr = json[item].ToJson();
                    T obj = JsonMapper.ToObject<T>(itemStr);
                    dictObj.Add(item, obj);
                }
                return dictObj;
            }
            else return null;
        }
        public static void LoadWWWJson(string filePath, ConfigCallBack callBack)
        {
            Dictionary<string, T> dictObj = new Dictionary<string, T>();
            ULoad.Instance.LoadAssetFromUrl(filePath, delegate (WWW loadTarget, bool assetCouldBeUsed)
            {
                string jsonText = loadTarget.text;
                // The callback runs only when the download succeeded and returned text; otherwise
                // the caller gets no call at all.
                if (assetCouldBeUsed && jsonText.Length > 0)
                {
                    JsonData json = JsonMapper.ToObject(jsonText);

                    foreach (string item in json.Keys)
                    {
                        string itemStr = json[item].ToJson();
                        T obj = JsonMapper.ToObject<T>(itemStr);
                        dictObj.Add(item, obj);
                    }
                    callBack(dictObj);
                }

            });
        }
        public static T LoadSimpleJson(string filePath)
        {
            // A missing file or empty content yields default(T), which is null when T is a class.
            if (File.Exists(filePath) == false)
            {
                return default(T);
            }
            StreamReader streamReader = new StreamReader(filePath);

            if (streamReader == null)
            {
                return default(T);
            }

            string jsonStr = streamReader.ReadToEnd();
            streamReader.Close();
            if (jsonStr.Length > 0)
            {
                return JsonUtility.FromJson<T>(jsonStr);
            }
            else return default(T);
        }
    }
}
