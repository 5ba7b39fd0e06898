/*
 * Moves the ball of a two-player paddle battle and reports every hit to the server. On its first
 * Update the attacker's client launches it and starts a once-a-second speed increase, while the
 * defender's client turns its physics off. Each physics step keeps it inside the screen limits,
 * and in AI mode the main ball predicts hits to steer the opponent paddle. LateUpdate saves the
 * velocity used by the rebound helpers and holds the speed at the shared
 * RuntimeGameDefine.hoodleVelocity. On an avatar hit, OnCollisionEnter2D ends the game with slow
 * motion and a delayed kill message. Subscriptions made in Init are undone in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using TorvaTor;
using TorvaTor.UI;
using UnityEngine;
using static TorvaTor.Network.MsgHandler;
using System.Linq;
public class HoodleController : MonoBehaviour
{
    public delegate void DelHitMe();

    public delegate void DelHitCompetitor();

    public delegate void DelHitPaddleOrWall();

    public delegate void DelKillProp();

    /// <summary>
    /// Raised by Predict with the ball's position when a hit on the opponent side is near.
    /// </summary>
    public delegate void DelPaddleAIMove(Vector2 target);

    #region Field && Property

    //ball basic info
    public int ballId;
    public Ball ball;
    //ball
    //ball component
    public Rigidbody2D rb;
    private Vector2 lastCollisionPoint = Vector2.zero;

    //前一帧Rigidbody的速度信息，不能用碰撞检测的这一帧的刚体速度，因为，帧率较低时候，两帧间位置变化较大不是线性的
    private Vector2 lastFrameRbVelocity;
    /// <summary>
    /// Begin normalizes this, so only its direction matters.
    /// </summary>
    public Vector2 initDirecttion;
    /// <summary>
    /// Only the main ball runs the AI prediction and the round sync in FixedUpdate.
    /// </summary>
    public bool isMainBall;
    //Ball velocity
    private float velocity;
    /// <summary>
    /// Makes the role setup in Update happen once, on the first frame. A role that is neither
    /// attacker nor defender only sets the flag.
    /// </summary>
    private bool initForce;

    //测试反弹问题
    private Vector3 worldPos;

    //record
    private bool selfHitted;

    //visual effect
    public Transform speedUpEffect;

    #endregion


    #region event

    public event DelHitMe EventHitMe;
    public event DelHitCompetitor EventHitCompetitor;
    public event DelHitPaddleOrWall EventHitPaddleOrWall;
    public event DelKillProp EventKillProp;
    public event DelPaddleAIMove EventPaddleAIMove;
    #endregion

    #region Unity API

    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
        if (!initForce)
        {
            if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
            {
                Begin();
            }
            else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
            {
                RemoveCollider();
            }

            initForce = true;
        }
    }

    void FixedUpdate()
    {
        // Position is clamped directly each physics step and velocity is left as is, so the ball
        // can sit against a limit until a collision or LateUpdate turns it.
        worldPos = transform.position;
        worldPos = ClampInScreen(worldPos);
        transform.position = worldPos;
        //ai模式下发送friends move
        if (isMainBall && GameDefine.baseInfo.isAI)
        {
            // Prediction and round sync run only while the ball's world y is above zero.
            if (worldPos.y > 0)
            {        
                //预测                
               if (RuntimeGameDefine.curRound == RuntimeGameDefine.nextMissRound)
                {
                    // On the miss round this step only picks the next miss round and skips
                    // Predict, so the AI paddle is not steered.
                    RuntimeGameDefine.nextMissRound = Singleton<AI>.Instance.CalcNextMissRound(GameDefine.baseInfo.baseMissRound, RuntimeGameDefine.curRound, GameDefine.baseInfo.competitorBattleInfo.LatelyWinRate);     
                }else
                {
                    Predict(transform.position, rb.velocity);
                }
                if (selfHitted)
                {
                    // selfHitted is set by hits on the local side and used up here, giving at most
                    // one round sync per hit.
                    MsgSend.SendSynRound();
                    selfHitted = false;
                }
            }
        }
    }

    void LateUpdate()
    {
        if (RuntimeGameDefine.gameOver) return;

        // Collision callbacks run inside the physics step, before the next LateUpdate, so the
        // rebound helpers read the velocity from before the contact response.
        lastFrameRbVelocity = rb.velocity;
        if (lastFrameRbVelocity == Vector2.zero)
        {
            // A stalled ball is sent toward the world origin, e.g. from (2,0) it moves along
            // (-1,0). At the origin itself the direction is zero and it stays stalled.
            var towardOrigin = (Vector2)(-transform.position.normalized);
            rb.velocity = RuntimeGameDefine.hoodleVelocity * towardOrigin;
        }
        //时刻监控速度
        //检查速度，小鸟会出现倍速问题
        var dif = Mathf.Abs(rb.velocity.magnitude - RuntimeGameDefine.hoodleVelocity);
        // Speed may drift by up to 1 unit per second. With a target of 8, a magnitude of 9.5 is
        // scaled back to 8, while 8.8 is left alone.
        if (dif > 1)
        {
            rb.velocity = RuntimeGameDefine.hoodleVelocity * rb.velocity.normalized;
        }
    }

    void OnDestroy()
    {
        // These events live on static and singleton objects, so without removing the handlers they
        // would keep calling into a destroyed ball.
        MsgOnSynCompeteResult.SynCompeteResultEvent -= OnDestroyHoodle;
        Singleton<PropManager>.Instance.OnSpeedup -= OnSpeedEffectPlay;
    }
    void OnCollisionStay2D(Collision2D collision)
    {
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        bool isKill = false;
        if (collision.gameObject.layer == LayerMask.NameToLayer("Paddle"))
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
            float posPercentOnPaddle = CollisionPosPercentOnPaddle(collision.transform.localPosition.x, collision.contacts[0].point.x);
            // Paddle rebounds add the paddle's touch speed, so moving the paddle bends the ball.
            rb.velocity = RuntimeGameDefine.hoodleVelocity * GetNormalizedReboundDirectionWithFriction(collision);
            var battlefieldCtrl = collision.transform.parent.GetComponent<BattlefieldController>();
            // The hit type crosses over: the attacker's battlefield reports HitTypeDefenderePaddle
            // and the defender's reports HitTypeAttackerPaddle.
            if (battlefieldCtrl.playerType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
            {

                MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefenderePaddle);
            }
            else if (battlefieldCtrl.playerType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
            {
                MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerPaddle);
            }

            if (battlefieldCtrl.playerType == GameDefine.baseInfo.selfType)
            {
                selfHitted = true;
            }
        }
        else if (collision.gameObject.layer == LayerMask.NameToLayer("Edge"))
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
            rb.velocity = RuntimeGameDefine.hoodleVelocity * GetNormalizedReboundDirection(collision);

            MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeEdge);

        }
        else if (collision.gameObject.layer == LayerMask.NameToLayer("Gem"))
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
            var gemCtrl = collision.transform.GetComponent<GemController>();
            // For these states the method returns at once, with no bounce, message or
            // lastCollisionPoint update; the physics response stands and LateUpdate evens out the
            // speed.
            if (gemCtrl.status == GemController.Status.Drop ||
                gemCtrl.status == GemController.Status.Destroy ||
                gemCtrl.status == GemController.Status.Regroup)
            {
                return;
            }
            Grid gridToHit = gemCtrl.grid;
            //弹反方向跟碰撞面的法向量有关，跟扳子类型无关，把参考向量换成方块法向量
            //区分扳子类型，因为attack和doom的反弹方向相差180度，而参考向量是同一个

            var battlefieldCtrl = collision.transform.parent.GetComponent<BattlefieldController>();
            rb.velocity = RuntimeGameDefine.hoodleVelocity * GetNormalizedReboundDirection2(collision, battlefieldCtrl.normal);

            
            bool isHitMe;
            // Whether the gem is on the local player's field picks the hit type and the isHitMe
            // flag passed to CalcComboBlock.
            if (battlefieldCtrl.playerType == GameDefine.baseInfo.selfType)
            {
                isHitMe = true;
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereGem);
                }
                else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerGem);
                }
                selfHitted = true;

            }
            else
            {
                isHitMe = false;
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerGem);
                }
                else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereGem);
                }
            }

            // CalcComboBlock also leaves the blocks to refill in the static
            // MapHelper.filledInBlockList, read right after. The kill message carries that list
            // only when it is not empty.
            var blockList = MapHelper.CalcComboBlock(gemCtrl, battlefieldCtrl.blocks, isHitMe);
            battlefieldCtrl.HitObjects(blockList.ToArray());
            if (MapHelper.filledInBlockList.Count > 0)
            {
                battlefieldCtrl.FillInBlocks(MapHelper.filledInBlockList.ToArray());
                MsgSend.SendKillTarget(battlefieldCtrl.playerType, isKill, blockList, MapHelper.filledInBlockList);
            }
            else
            {                
                MsgSend.SendKillTarget(battlefieldCtrl.playerType, isKill, blockList);
            }
            
        }
        else if (collision.gameObject.layer == LayerMask.NameToLayer("RegroupGem"))
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
            var regroupGemCtrl = collision.transform.GetComponent<GemController>();
            // A regrouping copy bounces the ball only while it is moving; it sends hit info but
            // hits no blocks.
            if (regroupGemCtrl.status != GemController.Status.Regroup)
            {
                return ;
            }

            var battlefieldCtrl = collision.transform.parent.GetComponent<BattlefieldController>();
            rb.velocity = RuntimeGameDefine.hoodleVelocity * GetNormalizedReboundDirection2(collision, battlefieldCtrl.normal);

            if (battlefieldCtrl.playerType == GameDefine.baseInfo.selfType)
            {
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereGem);
                }
                else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerGem);
                }
            }
            else
            {
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerGem);
                }
                else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereGem);
                }
            }
        }
        else if (collision.gameObject.layer == LayerMask.NameToLayer("Avatar"))
        {
            var avatarName = collision.gameObject.name;
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitAvatar);
            isKill = true;
            var playerCtrl = collision.transform.parent.GetComponent<BattlefieldController>();
            TorvaTor.UDebug.Log("dead:" + playerCtrl.playerType);
            if (playerCtrl.playerType == GameDefine.baseInfo.selfType)
            {
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerAvatar);
                }
                else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereAvatar);
                }              
            }
            else
            {
                if (GameDefine.baseInfo.selfType == TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeDefendereAvatar);
                }else
                {
                    MsgSend.SendSynHitInfo(E_HIT_TYPE.HitTypeAttackerAvatar);
                }
            }

            // gameOver makes LateUpdate stop enforcing speed, so the speed is reset here to the
            // base value, undoing AddSpeed and SpeedUp. With the collider off the ball passes
            // through everything while time runs at 0.2.
            RuntimeGameDefine.gameOver = true;
            //进行时间控制
            Time.timeScale = 0.2f;
            GetComponent<CircleCollider2D>().enabled = false;
            //防止某些原因引起的刚体速度变化，恢复刚体速度
            RuntimeGameDefine.hoodleVelocity = GameDefine.hoodleVelocity;
            rb.velocity = RuntimeGameDefine.hoodleVelocity * rb.velocity.normalized;
            StartCoroutine(DelayCallKill(2, playerCtrl.playerType));
            
        }

        // Records the first contact point for every collision that reaches the end of this method.
        lastCollisionPoint = collision.contacts[0].point;
    }

    #endregion

    #region Public Method

    public void Begin()
    {
        // InvokeRepeating finds AddSpeed by name; it first runs after 1 s and then every second
        // while the object lives.
        rb.velocity = RuntimeGameDefine.hoodleVelocity * initDirecttion.normalized;
        InvokeRepeating("AddSpeed", 1, 1);
    }

    public void SpeedUp(float multiple)
    {
        // Scales the shared speed used by every ball, e.g. SpeedUp(2) on 10 gives 20; LateUpdate
        // applies it to the body on the next frame.
        RuntimeGameDefine.hoodleVelocity *= multiple;
    }

    public void Destroy()
    {
        if (gameObject != null)
        {
            Destroy(gameObject);
        }
    }

    #endregion

    #region PrivateMethod

    private void Init()
    {
        MsgOnSynCompeteResult.SynCompeteResultEvent += OnDestroyHoodle;
        Singleton<PropManager>.Instance.OnSpeedup += OnSpeedEffectPlay;
    }

    float CollisionPosPercentOnPaddle(float paddlePosX, float collisionPointX)
    {
        // Maps the contact x to a range of -1 to 1 across the paddle, e.g. a length of 2 and a
        // contact 0.5 right of the centre give 0.5.
        return 2 * (collisionPointX - paddlePosX) / GameDefine.lengthPaddle;
    }
    IEnumerator DelayCallKill(float time,E_BATTLE_PLAYER_TYPE playerType)
    {
        TorvaTor.UDebug.Log("before time:" + Time.time);
        // Real-time waiting makes the delay 2 seconds while timeScale is 0.2; then the kill is
        // sent and normal time comes back.
        yield return new WaitForSecondsRealtime(time);
        TorvaTor.UDebug.Log("later time:" + Time.time);
        MsgSend.SendKillTarget(playerType, true);
        Time.timeScale = 1;
    }
    /// <summary>
    /// 向服务器发送使死
    /// </summary>
    private void SendKillPlayer(E_BATTLE_PLAYER_TYPE playerType)
    {
        MsgSend.SendKillTarget(playerType, true);
    }

    private void AddSpeed()
    {
        // Grows linearly, e.g. a base of 8 and an addRate of 0.05 add 0.4 per second.
        RuntimeGameDefine.hoodleVelocity += GameDefine.hoodleVelocity * GameDefine.baseInfo.addRate;
    }

    /// <summary>
    /// 获取扳子反弹向量(小球碰撞到扳子和边界，会考虑扳子速度（未实现）和小球速度)
    /// </summary>
    /// <param name="collision"></param>
    /// <returns></returns>
    private Vector2 GetNormalizedReboundDirection(Collision2D collision)
    {
        // Reflects the pre-contact velocity about the contact normal, then keeps it within the
        // allowed band around the normal.
        Vector2 contactNormal = collision.contacts[0].normal;
        Vector2 velocity = lastFrameRbVelocity;
        Vector2 reboundDirection = Vector2.Reflect(velocity, contactNormal);
        Vector2 clampedDir = reboundDirection;

        //将反弹角度限制到60度以内        
        clampedDir = Vector2Clamp(contactNormal, clampedDir);
        return clampedDir.normalized;
    }

    private Vector2 GetNormalizedReboundDirection2(Collision2D collision, Vector2 refVector /*参考各种反弹向量*/)
    {
        Vector2 contactNormal = collision.contacts[0].normal;
        Vector2 velocity = lastFrameRbVelocity;
        Vector2 reboundDirection = Vector2.Reflect(velocity, contactNormal);
        Vector2 clampedDir = Vector2.zero;
        //清除面和面之间夹角计算误差
        if (Mathf.Abs(contactNormal.x) > Mathf.Abs(contactNormal.y))
        {
            contactNormal = new Vector2(contactNormal.x, 0).normalized;
        }
        else
        {
            contactNormal = new Vector2(0, contactNormal.y).normalized;
        }

        clampedDir = reboundDirection;
        // On a side face a ball moving against the normal goes back the way it came instead of
        // reflecting, e.g. (1,-1) against normal (-1,0) gives (-1,1) rather than (-1,-1).
        if (Mathf.Abs(contactNormal.y) < 0.001f)
        {
            float originAngle = Mathf.Abs(Vector2Angle(velocity, contactNormal));
            if (originAngle > 90)
                clampedDir = -velocity;
        }
        //将反弹角度限制到60度以内        
        clampedDir = Vector2Clamp(contactNormal, clampedDir);
        return clampedDir.normalized;
    }

    private Vector2 GetNormalizedReboundDirectionWithFriction(Collision2D collision)
    {
        Vector2 contactNormal = collision.contacts[0].normal;
        Vector2 velocity = lastFrameRbVelocity;
        Vector2 reboundDirection = Vector2.Reflect(velocity, contactNormal);
        //扳子向左为正
        //两个单位每秒
        Vector2 paddleVelocity = new Vector2(UnitySingleton<UnityTouch>.Instance.touchSpeedX * 0.02f, 0); //- 向右移动，+向左移动
        Vector2 finalDir = reboundDirection + paddleVelocity;

        //将反弹角度限制到60度以内        
        finalDir = Vector2Clamp(contactNormal, finalDir);
        return finalDir.normalized;
    }

    /// <summary>
    /// 获取扳子反弹向量（碰撞到扳子，会考虑扳子反弹位置和小球速度）
    /// </summary>
    /// <param name="collision"></param>
    /// <param name="posPercentOnPaddle"></param>
    /// <returns></returns>
    private Vector2 GetNormalizedReboundDirection(Collision2D collision, float posPercentOnPaddle)
    {
        Vector2 contactNormal = collision.contacts[0].normal;
        Vector2 velocity = lastFrameRbVelocity;
        Vector2 reboundDirection = Vector2.Reflect(velocity, contactNormal);
        Vector2 finalDir = reboundDirection;
        return finalDir.normalized;
    }

    /// <summary>
    /// 向量限制都60度角以内
    /// </summary>
    /// <param name="from"></param>
    /// <param name="to"></param>
    /// <returns></returns>
    private Vector2 Vector2Clamp(Vector2 from, Vector2 to)
    {
        // Returns a rotated copy of the normal when the signed angle from the normal is under 30
        // or over 60 degrees on either side, so results fall between 30 and 60 degrees. A
        // reflection 10 degrees counter-clockwise of the normal (angle -10) becomes the normal
        // turned 30 degrees counter-clockwise. Exactly 30, 60 and the range between pass
        // unchanged, and callers normalize because the result has the normal's length.
        Vector2 clampedVector = to;

        var angle = Vector2Angle(from, to);
        if (angle < -60)
        {
            var x = from.x * UnityDefine.cosOf60 - from.y * UnityDefine.sinOf60;
            var y = from.x * UnityDefine.sinOf60 + from.y * UnityDefine.cosOf60;
            clampedVector = new Vector2(x, y);
        }
        else if (angle < 0 && angle > -30)
        {
            var x = from.x * UnityDefine.cosOf30 - from.y * UnityDefine.sinOf30;
            var y = from.x * UnityDefine.sinOf30 + from.y * UnityDefine.cosOf30;
            clampedVector = new Vector2(x, y);
        }
        else if (angle >= 0 && angle < 30)
        {
            var x = from.x * UnityDefine.cosOf30 + from.y * UnityDefine.sinOf30;
            var y = -from.x * UnityDefine.sinOf30 + from.y * UnityDefine.cosOf30;
            clampedVector = new Vector2(x, y);
        }
        else if (angle > 60)
        {
            var x = from.x * UnityDefine.cosOf60 + from.y * UnityDefine.sinOf60;
            var y = -from.x * UnityDefine.sinOf60 + from.y * UnityDefine.cosOf60;
            clampedVector = new Vector2(x, y);
        }
        return clampedVector;
    }

    /// <summary>
    /// 计算向量角度，并加上方向
    /// 比如，向左为正，向右为负
    /// out:---180 0 180 
    /// </summary>
    private float Vector2Angle(Vector2 from, Vector2 to)
    {
        float angle;
        // The 2D vectors widen with z = 0, so only cross.z is non-zero, e.g. from (1,0) to (0,1)
        // it is 1 and the result is -90.
        Vector3 cross = Vector3.Cross(from, to);
        angle = Vector2.Angle(from, to);
        return cross.z > 0 ? -angle : angle;
    }

    private Vector3 ClampInScreen(Vector3 pos)
    {
        pos.x = Mathf.Clamp(pos.x, UnityDefine.minLimitX, UnityDefine.maxLimitX); //-4.8f~4.8f
        pos.y = Mathf.Clamp(pos.y, UnityDefine.minLimitY, UnityDefine.maxLimitY); //-9f~9f
        return pos;
    }

    private void SendHoodlePos()
    {
    }

    /// <summary>
    /// 通知物理后销毁球
    /// </summary>
    /// <param name="message"></param>
    void OnDestroyHoodle(S2C_SynCompeteResult message)
    {
        // The destroy is queued onto the main thread, where Unity objects have to be destroyed.
        Loom.QueueOnMainThread(() =>
        {
            Destroy();
        });
    }

    private void Predict(Vector2 pos, Vector2 direction)
    {
        var gemLayer = LayerMask.NameToLayer("Gem");
        var paddleLayer = LayerMask.NameToLayer("Paddle");

        // Casts from the ball along its velocity against the Gem and Paddle layers only; the hit
        // object's parent must exist and be named "Enemy".
        var hit = Physics2D.Raycast(pos, direction, Mathf.Infinity, (1 << gemLayer) | (1 << paddleLayer));
        if (hit.collider != null && hit.transform.parent.name == "Enemy")
        {
            var dis = Vector2.Distance(hit.point,pos );
            // Within 3.5 units, both the event and the direct paddle move get the ball's position,
            // not the hit point.
            if (dis < 3.5f)
            {
                if (EventPaddleAIMove != null)
                {
                    EventPaddleAIMove(pos);
                }
                OnPaddleAIMove(pos);
            }
        }
    }


    private void OnPaddleAIMove(Vector2 targetPos)
    {
        UnitySingleton<MapController>.Instance.MoveCompetitorPaddle(targetPos.x);
    }
    /// <summary>
    /// speedUpEffect must be assigned, because both branches toggle it.
    /// </summary>
    private void OnSpeedEffectPlay(bool isPlay)
    {
        if (isPlay)
        {
            ChangeSprite(UnitySingleton<SpriteMgr>.Instance.speedBall);
            speedUpEffect.gameObject.SetActive(true);
        }
        else
        {
            ChangeSprite(UnitySingleton<SpriteMgr>.Instance.normalBall);
            speedUpEffect.gameObject.SetActive(false);
        }
    }

    private void ChangeSprite(Sprite s)
    {
        if (GetComponent<SpriteRenderer>())
        {
            GetComponent<SpriteRenderer>().sprite = s;
        }
    }

    private void RemoveCollider()
    {
        // The rb field may be unassigned, so the body is looked up as a fallback; with simulation
        // and the collider off, this client's ball neither moves by physics nor collides.
        if (rb!=null)
        {
            rb.simulated = false;
        }else
        {
            GetComponent<Rigidbody2D>().simulated = false;
        }      
        GetComponent<CircleCollider2D>().enabled = false;
    }
    #endregion
}
