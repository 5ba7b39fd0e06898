/*
 * Drives one player's side of the board: a 3 by 8 grid of GemController cells, a paddle and an
 * avatar, all found among this object's children. Paddle moves are clamped to the
 * RuntimeGameDefine limits, which a widen effect changes. Update animates widening and timed moves
 * with SmoothDamp, driven by two flags. Grid data from outside sets or refills the cells, and each
 * cell gets a Prop when its block config names one. HitObjects hits cells and moves surviving gems
 * in a column onto destroyed slots of lower row index through BeginRegroup.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using TorvaTor;

public class BattlefieldController : MonoBehaviour 
{
    /// <summary>
    /// Define the 3 x 8 blocks
    /// </summary>
	public GemController[,] blocks = new GemController[3, 8];
    public E_BATTLE_PLAYER_TYPE playerType;

    public Vector2 normal;
    /// <summary>
    /// Smoothing time in seconds for the widen scale animation.
    /// </summary>
    private float smoothTime = 0.5f;

    private GameObject paddle;   
    private SpriteRenderer avatar;

    private bool beginWiden;
    private float xVelocity;

    private bool beginSmoothPaddle;
    private float xpaddlePosSmoothVelocity;
    private float paddlePosSmoothTime = 0.05f;
    /// <summary>
    /// Clamped target x for SetPaddlePosInPeriod; Update moves the paddle toward it until it is
    /// within 0.01.
    /// </summary>
    private float xTagetPaddleSmoothPos;

    /// <summary>
    /// regroupGemList collects the gems that may fall during one HitObjects call;
    /// readyToReplaceGemList holds the destroyed slots already claimed, so no two gems take the
    /// same one.
    /// </summary>
    private List<GemController> regroupGemList = new List<GemController>();
    private List<GemController> readyToReplaceGemList = new List<GemController>();

    void Awake()
    {
        // Runs in Awake so the grid, paddle and avatar references exist before Update first reads
        // them.
        Init();
    }

	// Update is called once per frame
	void Update () 
    {
        if (beginWiden)
        {
            Vector3 pS = paddle.transform.localScale;
            // The scale moves toward the ratio of runtime length to default length, e.g. 1.5 while
            // WidenEffect is active. The position is re-clamped every frame while beginWiden stays
            // true, because the widened limits are narrower than the default ones.
            float xS = Mathf.SmoothDamp(paddle.transform.localScale.x, RuntimeGameDefine.lengthPaddle / GameDefine.lengthPaddle, ref xVelocity, smoothTime);
            paddle.transform.localScale = new Vector3(xS, pS.y, pS.z);


            Vector3 pLp = paddle.transform.localPosition;
            pLp.x = Mathf.Clamp(pLp.x, RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);
            paddle.transform.localPosition = pLp;
        }

        if (beginSmoothPaddle)
        {
            Vector3 pLp = paddle.transform.localPosition;

            // SmoothDamp keeps its speed in xpaddlePosSmoothVelocity between frames; with a 0.05 s
            // smooth time the paddle arrives within a few frames.
            float x = Mathf.SmoothDamp(paddle.transform.localPosition.x, xTagetPaddleSmoothPos, ref xpaddlePosSmoothVelocity, paddlePosSmoothTime);
            pLp.x = x;
            paddle.transform.localPosition = pLp;

            // Calc heror delta
            float delta = Mathf.Abs(xTagetPaddleSmoothPos - paddle.transform.localPosition.x);
            
            // Stop smoothing position of paddle
            if (delta < 0.01f)
            {
                beginSmoothPaddle = false;
            }
        }
	}

    private void Init()
    {
        // Initialize the 3 x 8 blocks
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            string name = child.name;

            if (name.StartsWith("gem"))
            {
                // A child named gem_2_5 fills blocks[2, 5]; the second and third
                // underscore-separated parts must parse as integers within the array bounds.
                int row = int.Parse(name.Split('_')[1]);
                int col = int.Parse(name.Split('_')[2]);

                blocks[row, col] = child.GetComponent<GemController>();
            }
            else if (name.Equals("Paddle"))
            {
                paddle = child.gameObject;
            }
            else if (name.Equals("Avatar"))
            {
                avatar = child.GetComponent<SpriteRenderer>();
            }
        }
    }

    /// <summary>
    ///  Used to set the paddle's pos (x)
    /// </summary>
    /// <param name="posX"></param>
    public void SetPaddlePos(float posX)
    {
        Vector3 pLp = paddle.transform.localPosition;
        pLp.x = Mathf.Clamp(posX, RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);

        paddle.transform.localPosition = pLp;
    }

    /// <summary>
    /// Called in PC platform to move the paddle left and right
    /// </summary>
    /// <param name="deltaX"></param>
    public void MovePaddle(float deltaX)
    {
        Vector3 pLp = paddle.transform.localPosition;
        pLp.x += deltaX;

        pLp.x = Mathf.Clamp(pLp.x, RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);

        paddle.transform.localPosition = pLp;
    }

    /// <summary>
    /// Called when no events happen to stop idle (it doesn't stop becaused of the returning value of Mathf.PingPong not equal with 0).
    /// </summary>
    public void PaddleHesitate()
    {
        float randomX = UnityEngine.Random.Range(RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);

        // PingPong runs between 0 and xMaxPaddle, and 2x - xMaxPaddle maps that onto -xMaxPaddle
        // to xMaxPaddle. For example, xMaxPaddle 3 and a pingPong value of 1 put the paddle at -1.
        // This range is symmetric around zero whatever xMinPaddle is.
        float pingPongX = Mathf.PingPong(Time.time * 5, RuntimeGameDefine.xMaxPaddle);

        Vector3 pLp = paddle.transform.localPosition;
        pLp.x = (2 * pingPongX) - RuntimeGameDefine.xMaxPaddle;

        paddle.transform.localPosition = pLp;
    }

    /// <summary>
    /// Sometimes the position of paddle need to be set within some time.
    /// </summary>
    /// <param name="posX"></param>
    public void SetPaddlePosInPeriod(float posX)
    {
        beginSmoothPaddle = true;
        // Only the target is recorded here; Update does the moving, so the paddle keeps sliding
        // after this call returns.
        xTagetPaddleSmoothPos = Mathf.Clamp(posX, RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);
    }

    /// <summary>
    /// Widens the paddle.
    /// </summary>
    /// <param name="isBegin">If set to <c>true</c> is begin.</param>
    public void WidenPaddle(bool isBegin)
    {
        // Passing false stops the animation and, through ResumePaddle, snaps the scale back to one
        // at once.
        beginWiden = isBegin ? true : false;

        if (!beginWiden)
        {
            ResumePaddle();
        }
    }

    public float GetCurPaddlePosX()
    {
        return paddle.transform.localPosition.x;
    }

    public void SynPaddlePos(float posX)
    {
        posX = Mathf.Clamp(posX, RuntimeGameDefine.xMinPaddle, RuntimeGameDefine.xMaxPaddle);

        Vector3 pLp = paddle.transform.localPosition;
        pLp.x = posX;
        paddle.transform.localPosition = pLp;
    }

    public void SetAvatar(Sprite avatarSprite)
    {
        // 把头像长宽最小值设置为219像素，计算缩放比

        float scale = 219f / avatarSprite.texture.width;

        // Only the width is used. A texture 438 pixels wide gives scale 0.5 and a collider of 4.38
        // local units, which the scale brings back to 2.19, so the clickable area is the same for
        // any texture size.
        avatar.transform.localScale = new Vector3(scale, scale, 1);
        avatar.GetComponent<BoxCollider2D>().size = new Vector2(2.19f / scale, 2.19f / scale);

        avatar.sprite = avatarSprite;
    }

    public void SetPlayerInfo(E_BATTLE_PLAYER_TYPE type, Sprite avatarSprite)
    {
        // 把头像长宽最小值设置为219像素，计算缩放比
        
        float scale = 219f / avatarSprite.texture.width;

        // Same scaling as SetAvatar; this method also records which player type this side belongs
        // to.
        avatar.transform.localScale = new Vector3(scale, scale, 1);
        avatar.GetComponent<BoxCollider2D>().size = new Vector2(2.19f / scale, 2.19f / scale);

        avatar.sprite = avatarSprite;

        playerType = type;
    }

    /// <summary>
    /// Called when local hoodle hits gems which is grid array
    /// </summary>
    /// <param name="hitedObjects"></param>
    public void HitObjects(Grid[] hitedObjects)
    {
        // Hits are processed in array order, and a gem marked to fall by an earlier hit is taken
        // off the list if it is hit itself.
        regroupGemList.Clear();

        for (int i = 0; i < hitedObjects.Length; i++)
        {            
            int hittedBlocksRow = hitedObjects[i].Pos.Row;
            int hittedBlocksCol = hitedObjects[i].Pos.Col;

            GemController curController = blocks[hittedBlocksRow, hittedBlocksCol];            
            curController.Hit();

            if (regroupGemList.Contains(curController))
                regroupGemList.Remove(curController);
            
            CalcRegroupGem(hittedBlocksRow, hittedBlocksCol);              
        }

        if (regroupGemList.Count < 1)
            return;

        // After sorting by row, each falling gem takes the lowest-index unclaimed slot in its
        // column whose status reads Destroy, looking only at rows below its own. Example: row 0
        // destroyed and rows 1 and 2 Normal; the row 1 gem claims row 0, and the row 2 gem finds
        // row 0 taken and moves only if row 1 reads Destroy.
        regroupGemList = regroupGemList.OrderBy(u=>u.grid.Pos.Row).ToList();
        readyToReplaceGemList.Clear();

        for (int i = 0; i < regroupGemList.Count; i++)
        {
            GemController curRegroupGem = regroupGemList[i];

            int curRegroupRow = curRegroupGem.grid.Pos.Row;
            int curRegroupCol = curRegroupGem.grid.Pos.Col;

            for (int row = 0; row < 3; row++)
            {
                GemController rController = blocks[row, curRegroupCol];
                if (row < curRegroupRow)
                {
                    if (!readyToReplaceGemList.Contains(rController) && rController.status == GemController.Status.Destroy)
                    {
                        readyToReplaceGemList.Add(rController);

                        curRegroupGem.BeginRegroup(rController, curRegroupGem.transform.localPosition, null);

                        // Stopping after the first claim means each falling gem takes at most one
                        // slot.
                        break;
                    }                    
                }
            }
        }
    }

    /// <summary>
    /// Called to update the gem controller's info by syning with remote device when local hoodle hits gems
    /// </summary>
    /// <param name="id"></param>
    public void HitObject(int id)
    {
        int colIndex = id % 100 - 1;

        if (colIndex > -1)
        {
            
        }
        
    }

    /// <summary>
    /// Called when avatar is hitted
    /// </summary>
    public void DestroyAvatar()
    {
        avatar.gameObject.SetActive(false);

        PlayAvatarExplodeEffect();
    }

    /// <summary>
    /// Resumes the avatar.
    /// </summary>
    public void ResumeAvatar()
    {
        avatar.gameObject.SetActive(true);
    }

    /// <summary>
    /// Resumes the paddle.
    /// </summary>
    public void ResumePaddle()
    {
        beginWiden = false;

        paddle.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Sets the blocks when player enters map scene at first
    /// </summary>
    /// <param name="blockArray"></param>
    public void SetBlocks(Grid[] blockArray)
    {
        // Each Grid's Pos must address a cell of the 3 by 8 array; cells not listed keep their
        // earlier sprite, grid and prop.
        for (int i = 0; i < blockArray.Length; i++)
        {

            Grid block = blockArray[i];
            GemController controller = blocks[block.Pos.Row, block.Pos.Col];

            if (controller == null)
            {

            }

            // 设置游戏方块的精灵
            controller.SetSprite(block.BlockId);

            // 设置数据
            controller.grid = block;

            // 得到方块的相关道具
            int relatePropId = GameDefine.dictBlockConfig[block.BlockId.ToString()].relatePropId;
            // A relatePropId of 0 means no prop, and the cell's prop is cleared so a prop from an
            // earlier layout does not stay attached.
            if (relatePropId != 0)
            {
                E_PROP_TYPE type = GameDefine.dictPropConfig[relatePropId.ToString()].type;
                Prop p = new Prop();
                p.Id = relatePropId;
                p.Type = type;

                controller.prop = p;
                controller.SetPropEffect();
            }
            else
            {
                controller.prop = null;
            }
        }
    }

    /// <summary>
    /// Sets the blocks when player destroy all blocks in battlefield
    /// </summary>
    /// <param name="blockArray"></param>
    public void FillInBlocks(Grid[] blockArray)
    {
        for (int i = 0; i < blockArray.Length; i++)
        {
            Grid block = blockArray[i];

            GemController controller = blocks[block.Pos.Row, block.Pos.Col];
            if (block == null)
            {
                UDebug.Log("grid is null");
            }

            if (block.Pos == null)
            {
                UDebug.Log("grid pos is null");
            }

            // Each refill gem starts above row 0 of its column, 2*(i+3) units up according to its
            // array index: index 0 starts 6 units up and index 1 starts 8 up, so later entries
            // start higher.
            Vector3 targetPos = blocks[0, block.Pos.Col].transform.localPosition + new Vector3(0, 2 * (i + 3), 0);

            controller.grid = block;
            
            // 得到方块的相关道具
            int relatePropId = GameDefine.dictBlockConfig[block.BlockId.ToString()].relatePropId;
            if (relatePropId != 0)
            {
                E_PROP_TYPE type = GameDefine.dictPropConfig[relatePropId.ToString()].type;
                Prop p = new Prop();
                p.Id = relatePropId;
                p.Type = type;

                controller.prop = p;
                controller.SetPropEffect();
            }
            else
            {
                controller.prop = null;
            }
            
            controller.BeginRegroup(controller, targetPos, block);
        }
    }

    #region PRIVATE JOBS

    private void CalcRegroupGem(int hittedBlockRow, int hittedBlockCol)
    {
        // Scans the hit column from row 0 and stops at the first missing controller. Only Normal
        // gems with a higher row index than the hit are added, and each only once. A hit at row 0
        // adds rows 1 and 2 if both are Normal; a hit at row 2 adds none.
        for (int i = 0; i < 3; i++)
        {
            GemController controller = blocks[i, hittedBlockCol];

            if (controller == null)
            {
                break;
            }

            if (i > hittedBlockRow && controller.status == GemController.Status.Normal && !regroupGemList.Contains(controller))
            {
                regroupGemList.Add(controller);
            }
        }
    }
        
    private void PlayAvatarExplodeEffect()
    {
        Transform createTransform = MapController.Instance.avatarExpodeEffect;

        Transform createEffectTrans = Instantiate(createTransform);

        createEffectTrans.parent = transform;
        createEffectTrans.localPosition = avatar.transform.localPosition;

        createEffectTrans.localScale = 5 * Vector3.one;
    }
    #endregion
}
