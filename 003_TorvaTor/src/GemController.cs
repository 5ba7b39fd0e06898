/*
 * Runs one gem tile of a battlefield grid as a small state machine driven by SetGemStatus and
 * animated in Update. Normal rests at the position captured in Start. Drop falls as a kinematic
 * body and removes itself after ten seconds. Collect flies to a bag slot and hands over its prop.
 * Regroup slides onto a destination gem, which then takes its identity through SwapGem, and
 * Destroy only hides the tile. Hit and BeginRegroup spawn copies of this object that carry the
 * motion, while the original stays in the grid hidden until ResumeGem, Normal or SwapGem brings it
 * back. Init runs in Start, so Normal and ResumeGem rely on Start having already captured
 * originPos.
 */
using UnityEngine;
using TorvaTor;
using TorvaTor.UI;
using UnityEngine.Sprites;
using static TorvaTor.Network.MsgHandler;
public class GemController : MonoBehaviour
{

    /// <summary>
    /// Update acts only on Drop, Collect and Regroup; Normal and Destroy leave the gem where it is.
    /// </summary>
    public enum Status
    {
        Normal,
        Drop,
        Collect,
        Regroup,
        Destroy        
    }
    public Prop prop;
    public Grid grid;
    public int row, col, blockId;
    /// <summary>
    /// The property adds no logic, so writing _status or status changes only the value; visuals,
    /// collider and rigidbody follow a state only through SetGemStatus.
    /// </summary>
    public Status _status;
    public Status status
    {
        get { return _status; }
        set { _status = value; }
    }
    public SpriteRenderer sr;
    public GameObject spriteObj;
    public GameObject bgObj;
    public BoxCollider2D coll;
    /// <summary>
    /// Captured once in Init; Normal and ResumeGem snap the gem back here.
    /// </summary>
    private Vector3 originPos;


    //regroup
    private GemController destGemCtrlWhenRegroup;
    //collect
    private BagItem targetBagItem;
    //moveDropGem
    private float smoothTime = .2f;
    //RegroupGem
    private float regroupSmoothTime = 0.3f;

    //Gem Velocity
    private Vector3 velocity = Vector3.zero;
    /// <summary>
    /// SmoothDamp keeps its speed between frames in these ref fields, one per motion, so the
    /// Collect and Regroup motions each ease in from their own state.
    /// </summary>
    private Vector3 regroupVelocity = Vector3.zero;

    //propEffect
    private Transform effectObj;

    //新生成的小鸟对象引用原来的小鸟
    public GemController yuanlaiGem;
    #region Unity API
    void Start()
    {
        Init();
    }
    void Update()
    {
        if (status == Status.Drop)
        {
            var gemTransform = transform;
            var localPosition = gemTransform.localPosition;
            // Falls 10 local units per second whatever the frame rate, e.g. 0.2 units per frame at
            // 50 fps, along the parent's Y axis.
            var y = localPosition.y - 10 * Time.deltaTime;
            gemTransform.localPosition = new Vector3(localPosition.x, y, localPosition.z);
        }
        else if (status == Status.Collect)
        {
            // The bag slot's transform.position goes through ScreenToWorldPoint, so it is treated
            // as a screen position, and the target is recomputed every frame.
            var gameObjectPosition = Camera.main.ScreenToWorldPoint(targetBagItem.transform.position);
            transform.position = Vector3.SmoothDamp(transform.position, gameObjectPosition, ref velocity, smoothTime);
            var distance = Vector3.Distance(transform.position, gameObjectPosition);
            // Two world units counts as arrived; the prop is handed to the slot before
            // DestroyImmediate removes the object within this frame.
            if (distance < 2)
            {
                targetBagItem.SetProp(prop);              
                DestroyImmediate(gameObject);
            }
        }
        else if (status == Status.Regroup)
        {
            var gameObjectPosition = destGemCtrlWhenRegroup.transform.localPosition;
            transform.localPosition = Vector3.SmoothDamp(transform.localPosition, gameObjectPosition, ref regroupVelocity, regroupSmoothTime);
            var distance = Vector3.Distance(transform.localPosition, gameObjectPosition);
            // On arrival the destination gem takes this copy's sprite, grid ids and prop, and the
            // moving copy then deletes itself.
            if (distance < 0.01f)
            {
                destGemCtrlWhenRegroup.SwapGem(this);
                DestroyImmediate(gameObject);
            }
        }
    }

    //碰撞检测
    void OnCollisionEnter2D(Collision2D collision)
    {
        //如果这个不是别人的小鸟不收集
        if (!IsObtained(collision)) return;
        // A tile already flying to the bag has been collected once.
        if (status == Status.Collect) return;
        // The bag holds at most four gained props; with four already held the collision is ignored
        // and the gem keeps falling.
        if (RuntimeGameDefine.gainedPropList.Count>=4)return;
        if (!RuntimeGameDefine.isInBattle) return;
        // The battle panel is fetched by index, opened and its bottom section shown before a
        // target slot is requested; that slot is where the Collect branch of Update flies to.
        var panelBattle = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_BATTLE_MAIN] as PanelBattleMain;
        Singleton<UIBaseCtrl>.Instance.Open(panelBattle);
        panelBattle.OpenBottom();
        targetBagItem = panelBattle.GetTargetBagCtrl();
        // With a slot, the prop is recorded locally and reported by id before the state turns to
        // Collect. Without one, the gem is destroyed and the prop is never added to
        // gainedPropList.
        if (targetBagItem != null)
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.GainProp);

            RuntimeGameDefine.gainedPropList.Add(prop);
            MsgSend.SendGainProp(prop.Id);

            panelBattle.MoveNext();
            SetGemStatus(Status.Collect);

        }
        else
        {
            DestroyObject();
        }
    }

    #endregion
    #region Public Method

    public void SetSprite(int blockId)
    {
        ChangeSprite(UnitySingleton<MapController>.Instance.dictSprite[blockId]);
    }

    /// <summary>
    /// Unlike SetSprite this queues only the sprite and not a reset to Normal. Regroup relies on
    /// that, since it sets the copy to Regroup right after, and a queued reset would stop its
    /// motion.
    /// </summary>
    public void SetSpriteWhenFillIn(int blockId)
    {
        var blockSprite = UnitySingleton<MapController>.Instance.dictSprite[blockId];
        Loom.QueueOnMainThread(() =>
        {        
            sr.sprite = blockSprite;   
        });       
    }

    /// <summary>
    /// The effect is a sibling at the same local position, not a child, so it stays put when the
    /// gem moves and is removed through DestroyPropEffect.
    /// </summary>
    public void SetPropEffect()
    {
        var propEffect = UnitySingleton<MapController>.Instance.propEffect;
        effectObj = Instantiate(propEffect);
        effectObj.parent = transform.parent;
        effectObj.localPosition = transform.localPosition;
        effectObj.localScale = Vector3.one;
    }

    public void DestroyPropEffect()
    {
        // The null check and clearing let this run more than once, e.g. from ResumeGem and again
        // from the Destroy state.
        if (effectObj != null)
        {
            Destroy(effectObj.gameObject);
            effectObj = null;
        }
    }

    public void DisableColl()
    {
        coll.enabled = false;
    }

    /// <summary>
    /// With a prop, a falling clone carries it away before this gem is hidden; the GameObject
    /// itself stays in the grid.
    /// </summary>
    public void Hit()
    {
        //clone a gem for hold prop continue to fall down
        if (prop!=null)
            Clone();
        PlayExplodeEffect();
        SetGemStatus(Status.Destroy);
    }

    /// <summary>
    /// Matches the Normal branch of SetGemStatus, and also drops the prop and its effect.
    /// </summary>
    public void ResumeGem()
    {
        spriteObj.SetActive(true);
        bgObj.SetActive(true);
        coll.enabled = true;
        status = Status.Normal;
        transform.localPosition = originPos;
        prop = null;

        if (GetComponent<Rigidbody2D>() != null)
        {
            Destroy(GetComponent<Rigidbody2D>());
        }
        DestroyPropEffect();
    }

    public void SetGemStatus(Status s)
    {
        switch (s)
        {
            case Status.Normal:
                spriteObj.SetActive(true);
                bgObj.SetActive(true);
                coll.enabled = true;
                status = Status.Normal;
                transform.localPosition = originPos;
                if (GetComponent<Rigidbody2D>() != null)
                {
                    Destroy(GetComponent<Rigidbody2D>());
                }
                break;
            // The kinematic body is added once; the fall itself comes from Update, and full
            // kinematic contacts let collisions reach OnCollisionEnter2D. Invoke finds
            // DestroyObject by name, and every switch to Drop schedules another call.
            case Status.Drop:                
                spriteObj.SetActive(true);
                bgObj.SetActive(false);
                coll.enabled = true;
                status = Status.Drop;

                if (GetComponent<Rigidbody2D>() == null)
                {
                    var rb = gameObject.AddComponent<Rigidbody2D>();
                    rb.bodyType = RigidbodyType2D.Kinematic;
                    rb.simulated = true;
                    rb.useFullKinematicContacts = true;
                }

                Invoke("DestroyObject", 10);             
                break;
            // Only the value changes, so the collider and body stay as Drop left them while Update
            // moves the gem.
            case Status.Collect:
                status = Status.Collect;
                break;
            case Status.Regroup:
                spriteObj.SetActive(true);
                bgObj.SetActive(true);
                coll.enabled = true;
                status = Status.Regroup;
                if (GetComponent<Rigidbody2D>() != null)
                {
                    Destroy(GetComponent<Rigidbody2D>());
                }

                break;
            // The object is hidden and its collider is off, but it is not destroyed.
            case Status.Destroy:
                bgObj.SetActive(false);
                coll.enabled = false;
                spriteObj.SetActive(false);
                DestroyPropEffect();
                status = Status.Destroy;
                break;
            default:
                break;

        }
    }

    public void BeginDrop()
    {
        SetGemStatus(Status.Drop);
    }

    /// <summary>
    /// The destination must be stored before Regroup, because Regroup copies it into the spawned
    /// copy; this gem is then hidden.
    /// </summary>
    public void BeginRegroup(GemController destGem, Vector3 relatePos, Grid grid = null)
    {
        destGemCtrlWhenRegroup = destGem;
        Regroup(relatePos, grid);
        SetGemStatus(Status.Destroy);

    }

    /// <summary>
    /// The gem keeps its place and row and column, but takes the source's sprite, Id, BlockId and
    /// prop. ChangeSprite queues a second reset to Normal with the sprite on the main thread.
    /// </summary>
    public void SwapGem(GemController sourceGem)
    {
        SetGemStatus(Status.Normal);
        ChangeSprite(sourceGem.sr.sprite);
        grid.Id = sourceGem.grid.Id;
        grid.BlockId = sourceGem.grid.BlockId;
        prop = sourceGem.prop;

        row = grid.Pos.Row;
        col = grid.Pos.Col;
        blockId = grid.BlockId;

        if (prop != null)
        {
            SetPropEffect();
        }
    }
    #endregion
    #region Private Method
    /// <summary>
    /// Needs children named "sprite" and "bg"; a missing one throws here.
    /// </summary>
    private void Init()
    {
        spriteObj = this.transform.FindChild("sprite").gameObject;
        bgObj = transform.FindChild("bg").gameObject;
        sr = this.transform.FindChild("sprite").GetComponent<SpriteRenderer>();
        coll = GetComponent<BoxCollider2D>();
        originPos = transform.localPosition;
    }

    /// <summary>
    /// Both steps run later on the main thread, so the status is reset to Normal after this
    /// returns, not at once.
    /// </summary>
    private void ChangeSprite(Sprite sprite)
    {
        Loom.QueueOnMainThread(() =>
        {
            SetGemStatus(Status.Normal);
            sr.sprite = sprite;
        });   
    }

    /// <summary>
    /// Lifts a copy one step above the prefab's sorting order, so it draws over the tiles it
    /// passes.
    /// </summary>
    private void BringToFront()
    {
        sr.sortingOrder++;
    }

    private void Clone()
    {
        var cloneGem = Instantiate(transform, transform.position, transform.rotation);
        cloneGem.parent = transform.parent;
        // The DropGem layer separates the falling copy from the grid's Gem layer that the ball
        // checks.
        cloneGem.gameObject.layer = LayerMask.NameToLayer("DropGem");
        var gemCtrl = cloneGem.GetComponent<GemController>();
        gemCtrl.prop = this.prop;
        gemCtrl.BeginDrop();
        gemCtrl.BringToFront();

        //赋值drop的小鸟对应的原来的

        gemCtrl.yuanlaiGem = this;
    }

    #region visualEffect
    void PlayExplodeEffect()
    {
        // Like the prop effect, the explosion is spawned as a sibling at the gem's local position.
        var expodeObj = UnitySingleton<MapController>.Instance.expodeEffect;
        var expodeEffect = Instantiate(expodeObj);
        expodeEffect.parent = transform.parent;
        expodeEffect.localPosition = transform.localPosition;
        expodeEffect.localScale = Vector3.one;
    }
    #endregion
    /// <summary>
    /// pos is first used as a world position, but the localPosition assignment after reparenting
    /// makes it a local one. Without a grid, the copy shares this gem's Grid object.
    /// </summary>
    private void Regroup(Vector3 pos, Grid grid = null)
    {
        var regroupGem = Instantiate(transform, pos, Quaternion.identity);
        regroupGem.parent = transform.parent;
        regroupGem.localPosition = pos;
        regroupGem.gameObject.layer = LayerMask.NameToLayer("RegroupGem");
        var regroupGemCtrl = regroupGem.GetComponent<GemController>();
        regroupGemCtrl.prop = this.prop;
        if (grid != null)
        {
            regroupGemCtrl.grid = grid;
            regroupGemCtrl.SetSpriteWhenFillIn(grid.BlockId);
            // Puts the block id in front of the name, e.g. BlockId 5 and "Gem(Clone)" give
            // "5Gem(Clone)".
            regroupGemCtrl.gameObject.name = string.Format("{1}{0}", regroupGemCtrl.gameObject.name, grid.BlockId);
        }
        else
        {
            regroupGemCtrl.grid = this.grid;
        }
        regroupGemCtrl.destGemCtrlWhenRegroup = destGemCtrlWhenRegroup;
        regroupGemCtrl.SetGemStatus(Status.Regroup);
        regroupGemCtrl.BringToFront();
    }

    /// <summary>
    /// True only when a Paddle-layer object whose parent battlefield is the local player's touches
    /// a gem whose battlefield belongs to the other player. Both parents need a
    /// BattlefieldController.
    /// </summary>
    private bool IsObtained(Collision2D collision)
    {
        bool isObtained = false;
        if (collision.gameObject.layer == LayerMask.NameToLayer("Paddle"))
        {
            var battlefieldCtrl = collision.transform.parent.GetComponent<BattlefieldController>();
            var myBattleCtrl = transform.parent.GetComponent<BattlefieldController>();
            if (battlefieldCtrl.playerType == GameDefine.baseInfo.selfType && myBattleCtrl.playerType != GameDefine.baseInfo.selfType)
            {
                isObtained = true;
            }
        }
        return isObtained;
    }
    #endregion

    /// <summary>
    /// Called by name through Invoke from the Drop state.
    /// </summary>
    private void DestroyObject()
    {
        Destroy(gameObject);
    }


}
