// Stand-in for the Unity engine: assets (Texture2D with the size from a PNG header, Sprite, Material,
// TextAsset), Resources (files under EngineHost.ResourcesRoot, host-registered prefabs, blank art)
// and WWW (HTTP GET through HttpClient, file:// reads).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class Texture : Object
    {
        internal int w, h;
        public int width { get { return w; } }
        public int height { get { return h; } }
    }

    public sealed class Texture2D : Texture
    {
        byte[] png;

        public Texture2D(int width, int height) { w = width; h = height; }

        // Reads the size from a PNG header; other data gives an 8x8 texture and false.
        public bool LoadImage(byte[] data)
        {
            // Only PNG is recognised, by its signature, and only the IHDR width and height are
            // read, while Unity's LoadImage also decodes JPG data and the pixels.
            if (data != null && data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                w = BE(data, 16);
                h = BE(data, 20);
                png = data;
                return true;
            }
            w = h = 8;
            png = null;
            return false;
        }

        // The loaded PNG as it was, or a transparent PNG of this size.
        public byte[] EncodeToPNG()
        {
            if (png != null) return png;
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Fastest, true)) zs.Write(new byte[(w * 4 + 1) * h]);
            var ihdr = new byte[13];
            PutBE(ihdr, 0, w);
            PutBE(ihdr, 4, h);
            ihdr[8] = 8;
            ihdr[9] = 6;
            var o = new MemoryStream();
            o.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10 });
            Chunk(o, "IHDR", ihdr);
            Chunk(o, "IDAT", z.ToArray());
            Chunk(o, "IEND", new byte[0]);
            return o.ToArray();
        }

        static void Chunk(Stream o, string type, byte[] d)
        {
            var b = new byte[d.Length + 12];
            PutBE(b, 0, d.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, b, 4);
            d.CopyTo(b, 8);
            uint c = 0xFFFFFFFF;
            for (int i = 4; i < d.Length + 8; i++)
            {
                c ^= b[i];
                for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320u & (0u - (c & 1)));
            }
            PutBE(b, d.Length + 8, (int)~c);
            o.Write(b, 0, b.Length);
        }

        static int BE(byte[] b, int i) { return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]; }
        static void PutBE(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, objName = texture != null ? texture.objName : "" };
        }
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset { get; set; }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        // A registered prefab, else a file (any extension) as a TextAsset, else blank art for
        // asset types (Sprite, Texture2D, AudioClip ...); null when none fits.
        public static Object Load(string path, Type systemTypeInstance)
        {
            Type t = systemTypeInstance;
            if (t.IsAssignableFrom(typeof(GameObject)) && Engine.prefabBuilders.ContainsKey(path)) return Engine.Prefab(path);
            string key = path + "|" + t.FullName;
            if (cache.TryGetValue(key, out Object o)) return o;
            if (t.IsAssignableFrom(typeof(TextAsset)))
            {
                string dir = Path.Combine(EngineHost.ResourcesRoot, Path.GetDirectoryName(path) ?? "");
                if (Directory.Exists(dir))
                    foreach (string f in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
                        if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path) && !f.EndsWith(".meta"))
                            return cache[key] = new TextAsset(File.ReadAllText(f)) { objName = Path.GetFileName(path) };
            }
            if (t == typeof(Object) || t == typeof(GameObject) || t == typeof(TextAsset) || typeof(Component).IsAssignableFrom(t)) return null;
            // A missing path of an asset type still yields a fresh blank asset here, where Unity's
            // Resources.Load returns null.
            return cache[key] = Engine.Asset(t, Path.GetFileName(path));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var r = new List<T>();
            string prefix = path.TrimEnd('/') + "/";
            // Only registered prefab paths are searched, so files and blank art never appear,
            // unlike Unity's LoadAll, which returns every asset under the folder.
            foreach (string k in Engine.prefabOrder) if (k.StartsWith(prefix) && Load(k, typeof(T)) is T x) r.Add(x);
            return r.ToArray();
        }
    }

    public sealed class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data;
        string err, txt;

        public WWW(string url)
        {
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                string path = Uri.UnescapeDataString(url.Substring(5));
                while (path.StartsWith("//")) path = path.Substring(1);
                try { data = File.ReadAllBytes(path); } catch (Exception e) { err = e.Message; }
                done = true;
                return;
            }
            Task.Run(async () =>
            {
                try
                {
                    using (HttpResponseMessage r = await client.GetAsync(url))
                    {
                        data = await r.Content.ReadAsByteArrayAsync();
                        if (!r.IsSuccessStatusCode) err = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
                catch (Exception e) { err = e.Message; }
                finally { done = true; }
            });
        }

        public bool isDone { get { return done; } }
        public string error { get { return done ? err : null; } }
        public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }
        public string text
        {
            get
            {
                if (!done) return "";
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return txt ?? (txt = Encoding.UTF8.GetString(b, skip, b.Length - skip));
            }
        }
        public Texture2D texture { get { var t = new Texture2D(8, 8); t.LoadImage(bytes); return t; } }
        public void Dispose() { data = null; txt = null; }
    }
}
