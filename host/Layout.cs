// The start: does the Unity engine's part for the game: registers the scenes and prefabs that the
// editor would hold. Only the layout that the code walks is built (names it finds, parents it
// climbs, arrays it indexes); art and other unset references are blank placeholders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using cn.sharesdk.unity3d;
using TorvaTor.UI;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

static class Layout
{
    // Prefabs: resource path, components of the root, children that the code walks. In a path,
    // "a/{b,c}" makes a/b and a/c, "!a" starts a inactive, "a@H" makes it H high, ":T,U" adds
    // components. Unset fields of the game's components are then bound by name (Bind).
    static readonly string[][] Prefabs =
    {
        new[] { "UIPrefab/PanelLogin", "PanelLogin", "iconback loginback/{customLoginButton,qqLoginButton,wxLoginButton} !otherLoginback/otherLogin " +
            "!phonePanel/{phoneNumInputField,getCodeButton,dismissPhoneButton,phoneProtocalButton} " +
            "!codePanel/{codeInputField,verifyCodeButton,reSendCodeButton/Text:Text,dismissCodeButton,codeProtocalButton} " +
            "!registPanel/{selectPhotoButton,toggleBoy,toggleGirl,nameInputField,changeNameButton,registButton,dismissRegistButton,!selectImageBack/selectImage}" },
        new[] { "UIPrefab/PanelMain", "PanelMain", "wave:Image {popularButton,rankButton,friendButton}:Image noticeBar/notice:Notice " +
            "popularRank@800/Viewport/popularScrollContentView:ScrollContent rankRank@800/Viewport/rankScrollContentView:ScrollContent " +
            "friendRank@800/Viewport/friendScrollContentView:ScrollContent" },
        new[] { "UIPrefab/PanelTip", "PanelTip", "objOperation/{btnYes/txtBtnYes,btnNo/txtBtnNo}" },
        new[] { "UIPrefab/PanelLockTip", "PanelLockTip", "" },
        new[] { "UIPrefab/PanelLoad", "PanelLoad", "" },
        new[] { "UIPrefab/PanelStart", "PanelStart", "" },
        new[] { "UIPrefab/PanelSetting", "PanelSetting", "contentback/{musicButton/musicTitleText,soundButton/soundTitleText,feedButton,aboutButton,quitButton} " +
            "!feedObject/{feedTextField,submitFeedButton,feedCacelButton} !aboutObject/{about/userProtocolText,aboutCancelButton} cancelButton" },
        new[] { "UIPrefab/PanelSettlement", "PanelSettlement", "result/objSuccess/{starts_0,starts_1,starts_2,txtTitle,txtAddedCoin,txtAddedExp,txtDistrictRank,districtArrow,txtFriendRank,friendArrow} " +
            "result/!objFail result/{btnShare,btnContinue,btnRevenge} revenge/objWaiting/{txtTips,coundown} revenge/objRevengeNotice/{txtReceiveRevengeTips,btnAccept,btnRefuse} " +
            "revenge/btnCls txtTips btnCls" },
        new[] { "UIPrefab/PanelBattleMain", "PanelBattleMain", "bottomObj/propsBag_{0,1,2,3}:Button bottomObj/propsBag_{0,1,2,3}/Image:Image centerObj/{beginGameCountdown,endGameCountdown}" },
        new[] { "UIPrefab/PanelMatch", "PanelMatch", "waitingUI/{countdown,btnExitMatch} !matchedUI/{self,competitor}" },
        new[] { "UIItem/itemPrefab@100", "Item", "headmaskImage:Image rankLowBackImage/{rankLowImage,rankText}" },
        new[] { "UIItem/valuePrefab", "Image", "" },
        new[] { "UIItem/noticeTextPrefab", "Text", "" },
        new[] { "Prefab/ballPrefab", "HoodleController,SynHoodle,Rigidbody2D,CircleCollider2D,SpriteRenderer", "!speedUpEffect" },
        new[] { "Prefab/expodeEffect", "DestroyEffect", "" },
        new[] { "Prefab/avatarExpodeEffect", "DestroyEffect", "" },
        new[] { "Prefab/propEffect", "SpriteRenderer", "" },
    };

    // Panels shown over the others (the rest replace each other).
    static readonly string[] Overlays = { "PanelTip", "PanelLockTip", "PanelLoad", "PanelSetting" };

    // Other names under which the code's objects carry a field's reference.
    static readonly Dictionary<string, string[]> Aliases = new Dictionary<string, string[]>
    {
        ["spriteObj"] = new[] { "sprite", "Image" }, ["sr"] = new[] { "sprite" }, ["bgObj"] = new[] { "bg" },
        ["selfController"] = new[] { "Self" }, ["competitorController"] = new[] { "Enemy" },
    };

    // Arrays and lists that the code indexes: their sizes.
    static readonly Dictionary<string, int> Sizes = new Dictionary<string, int>
    {
        ["SpriteFrames"] = 10, ["normalSprites"] = 5, ["propSprites"] = 3, ["rankIcons"] = 7, ["circleAvatars"] = 2,
        ["countDownNumsInBattle"] = 10, ["countSprites"] = 10, ["rankSprites"] = 3, ["headMaskSprites"] = 4, ["starts"] = 3,
    };

    static readonly Assembly game = typeof(GameController).Assembly;
    static readonly Dictionary<string, Type> types = new[] { game, typeof(GameObject).Assembly, typeof(ShareSDK).Assembly }
        .SelectMany(a => a.GetTypes()).Where(t => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
        .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());
    static readonly Dictionary<string, string> prefabPaths = new Dictionary<string, string>();

    public static void Register()
    {
        foreach (string[] def in Prefabs)
        {
            string path = def[0].Split('@')[0], name = path.Substring(path.LastIndexOf('/') + 1);
            prefabPaths[name] = path;
            EngineHost.RegisterPrefab(path, () =>
            {
                bool ui = path.StartsWith("UI");
                GameObject root = Node(null, name + def[0].Substring(path.Length) + ":" + def[1], ui);
                Spec(root, def[2], ui);
                Finish(root);
                if (Overlays.Contains(name)) root.GetComponent<PanelBase>().layerType = PanelLayerType.Top;
                if (name == "PanelLogin") Near(root, "toggleBoy", true).GetComponent<Toggle>().isOn = true;
                if (name == "PanelMatch") Near(root, "countdown", true).GetComponent<CountDown>().startNum = 30;
                // A scroll view's viewport fills its view, pivot at the top left (ScrollContent's rows hang from its top).
                if (name == "PanelMain") foreach (GameObject v in All(root).Where(g => g.name == "Viewport"))
                    { var r = (RectTransform)v.transform; r.anchorMin = Vector2.zero; r.anchorMax = Vector2.one; r.pivot = new Vector2(0, 1); }
                return root;
            });
        }
        EngineHost.RegisterScene("Prepare", () => Finish(Node(null, "Prepare:Prepare", false)));
        EngineHost.RegisterScene("Scene/Hoodle", Hoodle);
        EngineHost.RegisterScene("UCSample", UCSample);
    }

    // The game's scene: the managers placed in it, the canvas for the panels, the battlefield.
    static void Hoodle()
    {
        var roots = ("MainCamera:Camera GameController:GameController,ShareSDK NetworkManager:NetworkManager UIManager:UIManager MusicMgr:MusicMgr " +
            "SpriteMgr:SpriteMgr UnityTouch:UnityTouch UCCallbackMessage:UCCallbackMessage Test:Test").Split(' ').Select(s => Node(null, s, false)).ToList();
        roots[0].transform.localPosition = new Vector3(0, 0, -10);
        roots.Add(Node(null, "Canvas@1920", true));
        GameObject map = Node(null, "Map:MapController", false);
        Place(Node(map, "EdgeLeft:BoxCollider2D", false), GameDefine.ObjectLayer.Edge, -5.2f, 0, 0.8f, 20);
        Place(Node(map, "EdgeRight:BoxCollider2D", false), GameDefine.ObjectLayer.Edge, 5.2f, 0, 0.8f, 20);
        // Each side keeps its gems, paddle and avatar above its own origin; "Self" is turned to the
        // bottom of the screen, which also mirrors its x as the touch handler expects.
        foreach (string side in new[] { "Self", "Enemy" })
        {
            GameObject field = Node(map, side + ":BattlefieldController", false);
            if (side == "Self") field.transform.rotation = Quaternion.Euler(0, 0, 180);
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 8; c++)
                {
                    // The avatar stands in rows 1-2 of columns 3-4: those columns hold a gem in row 0 only.
                    if (r > 0 && (c == 3 || c == 4)) continue;
                    GameObject gem = Node(field, $"gem_{r}_{c}:GemController,BoxCollider2D", false);
                    Place(gem, GameDefine.ObjectLayer.Gem, (c - 3.5f) * 1.1f, 5 + r, 1, 1);
                    Node(gem, "sprite:SpriteRenderer", false);
                    Node(gem, "bg:SpriteRenderer", false);
                    field.GetComponent<BattlefieldController>().blocks[r, c] = gem.GetComponent<GemController>();
                }
            Place(Node(field, "Paddle:BoxCollider2D,SpriteRenderer", false), GameDefine.ObjectLayer.Paddle, 0, 3.5f, GameDefine.lengthPaddle, 0.3f);
            Place(Node(field, "Avatar:SpriteRenderer,BoxCollider2D", false), GameDefine.ObjectLayer.Avatar, 0, 6.5f, 2.19f, 2.19f);
        }
        roots.Add(map);
        Finish(roots.ToArray());
    }

    // The UC SDK's sample screen: its buttons and switches call GameMain's Click methods.
    static void UCSample()
    {
        GameObject canvas = Node(null, "Canvas@1920", true);
        Spec(canvas, "MsgText:Text {debugCheckox,orientationCheckBox}:Toggle {ClickInitSdk,ClickLogin,ClickLogout,ClickPHay,ClickExitSdk,ClickSumitRole,ClickShowPage}:Button", true);
        GameObject main = Node(null, "GameMain:GameMain", false);
        foreach (Button b in All(canvas).Select(g => g.GetComponent<Button>()).Where(b => b != null).ToList())
        {
            string method = b.name;
            b.onClick.AddListener(() => main.SendMessage(method));
        }
        Near(canvas, "debugCheckox", false).GetComponent<Toggle>().onValueChanged.AddListener(on => main.SendMessage("ClickDebug"));
        Near(canvas, "orientationCheckBox", false).GetComponent<Toggle>().onValueChanged.AddListener(on => main.SendMessage("ClickOrientation"));
        Finish(canvas, main, Node(null, "UCCallbackMessage:UCCallbackMessage", false));
    }

    static void Place(GameObject go, GameDefine.ObjectLayer layer, float x, float y, float w, float h)
    {
        go.layer = (int)layer;
        go.transform.localPosition = new Vector3(x, y, 0);
        go.GetComponent<BoxCollider2D>().size = new Vector2(w, h);
    }

    static void Spec(GameObject root, string spec, bool ui)
    {
        foreach (string token in spec.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            foreach (string path in Expand(token))
                Node(root, path, ui);
    }

    static IEnumerable<string> Expand(string token)
    {
        int a = token.IndexOf('{');
        if (a < 0) return new[] { token };
        int b = token.IndexOf('}', a);
        return token.Substring(a + 1, b - a - 1).Split(',').SelectMany(item => Expand(token.Substring(0, a) + item + token.Substring(b + 1)));
    }

    // Walks path under parent (a new root when parent is null), making what is missing; returns its end.
    static GameObject Node(GameObject parent, string path, bool ui)
    {
        string[] parts = path.Split(':');
        foreach (string seg in parts[0].Split('/'))
        {
            string[] nameHeight = seg.TrimStart('!').Split('@');
            GameObject child = null;
            for (int i = 0; parent != null && i < parent.transform.childCount && child == null; i++)
                if (parent.transform.GetChild(i).name == nameHeight[0]) child = parent.transform.GetChild(i).gameObject;
            if (child == null)
            {
                child = ui ? new GameObject(nameHeight[0], typeof(RectTransform)) : new GameObject(nameHeight[0]);
                if (parent != null) child.transform.SetParent(parent.transform, false);
                if (nameHeight.Length > 1) ((RectTransform)child.transform).sizeDelta = new Vector2(1080, float.Parse(nameHeight[1]));
                if (seg.StartsWith("!")) child.SetActive(false);
            }
            parent = child;
        }
        if (parts.Length > 1)
            foreach (string t in parts[1].Split(','))
                if (parent.GetComponent(types[t]) == null) parent.AddComponent(types[t]);
        return parent;
    }

    // Binds unset serialized fields of the game's components as the editor's references would:
    // to the nearest object of the field's name or alias (element i of an array: NAME_i), else to
    // a prefab of that name, else to another component of that type on the same object. Arrays the
    // code indexes get their size. What stays unset gets a placeholder from the engine.
    static void Finish(params GameObject[] roots)
    {
        for (bool bound = true; bound;)
        {
            bound = false;
            foreach (Component c in roots.SelectMany(All).SelectMany(g => g.GetComponents<Component>()).ToList())
                for (Type t = c.GetType(); t.Assembly == game; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        if (f.IsPublic || f.IsDefined(typeof(SerializeField)))
                            bound |= Bind(c, f, roots);
        }
        foreach (GameObject root in roots) EngineHost.FillPlaceholders(root);
    }

    static bool Bind(Component c, FieldInfo f, GameObject[] roots)
    {
        Type ft = f.FieldType;
        Type et = ft.IsArray && ft.GetArrayRank() == 1 ? ft.GetElementType()
            : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
        if (et == null)
        {
            if (!IsObject(ft) || f.GetValue(c) as Object != null) return false;
            Object v = Lookup(c, f.Name, ft, roots, true);
            if (v != null) f.SetValue(c, v);
            return v != null;
        }
        if (!typeof(Object).IsAssignableFrom(et)) return false;
        var list = (IList)f.GetValue(c);
        if ((list == null || list.Count == 0) && Sizes.TryGetValue(f.Name, out int n))
        {
            list = ft.IsArray ? Array.CreateInstance(et, n) : (IList)Activator.CreateInstance(ft);
            while (list.Count < n) list.Add(null);
            f.SetValue(c, list);
        }
        bool bound = false;
        for (int i = 0; list != null && IsObject(et) && i < list.Count; i++)
            if (list[i] as Object == null)
            {
                Object v = Lookup(c, f.Name + "_" + i, et, roots, false);
                if (v != null) { list[i] = v; bound = true; }
            }
        return bound;
    }

    static bool IsObject(Type t) => t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t);

    static Object Lookup(Component c, string name, Type type, GameObject[] roots, bool own)
    {
        string[] names = new[] { name }.Concat(Aliases.TryGetValue(name, out string[] a) ? a : new string[0]).ToArray();
        GameObject go = Near(c.gameObject, names, false) ?? roots.Select(r => Near(r, names, true)).FirstOrDefault(g => g != null);
        if (go == null && prefabPaths.TryGetValue(name, out string path)) go = Resources.Load<GameObject>(path);
        if (go == null)
        {
            Component same = own && type != typeof(GameObject) && type != typeof(Transform) ? c.GetComponent(type) : null;
            return same != c ? same : null;
        }
        if (type == typeof(GameObject)) return go;
        if (type == typeof(Transform)) return go.transform;
        return go.GetComponent(type) ?? (type.IsAbstract ? null : go.AddComponent(type));
    }

    static GameObject Near(GameObject start, string name, bool self) => Near(start, new[] { name }, self);

    // Breadth first, so the nearest of several objects of one name wins.
    static GameObject Near(GameObject start, string[] names, bool self)
    {
        var queue = new Queue<Transform>(new[] { start.transform });
        while (queue.Count > 0)
        {
            Transform t = queue.Dequeue();
            if ((self || t != start.transform) && names.Contains(t.name)) return t.gameObject;
            for (int i = 0; i < t.childCount; i++) queue.Enqueue(t.GetChild(i));
        }
        return null;
    }

    static IEnumerable<GameObject> All(GameObject g) =>
        new[] { g }.Concat(Enumerable.Range(0, g.transform.childCount).SelectMany(i => All(g.transform.GetChild(i).gameObject)));
}
