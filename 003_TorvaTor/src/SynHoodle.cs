/*
 * On the defender's side, moves this ball to the positions the server sends for the ball whose id
 * matches hc.ballId. Init subscribes to the sync event, OnDestroy removes the handler, and each
 * message is applied on the main thread through Loom.
 */
using UnityEngine;
using TorvaTor;
using static TorvaTor.Network.MsgHandler;
using TorvaTor.Helper;
public class SynHoodle : MonoBehaviour
{
	public HoodleController hc;
	Vector3 curTargetPos;
	Transform hoodleTran;

	public SynHoodle ()
	{
	}

	// Use this for initialization
	void Start ()
	{
		Init ();
	}

	void OnDestroy ()
	{
		// Only the Defender side subscribes in Init, so unsubscribe under the same check.
		if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender) {
			MsgOnSyncBallPos.SyncBallPosEvent -= OnSyncBallPos;
		}
	}

	void Init ()
	{
		if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender) {
			MsgOnSyncBallPos.SyncBallPosEvent += OnSyncBallPos;

		}
		hoodleTran = transform;
	}

	void OnSyncBallPos (S2C_SyncBallPos msg)
	{
		Loom.QueueOnMainThread (() => {
			foreach (Ball ball in msg.Ball) {
				if (ball.Id == hc.ballId) {
					Position pos = ball.Pos;
					// The position is mirrored through the origin: a sent position of (2, -3)
					// becomes (-2, 3, 0).
					curTargetPos = new Vector3 (-pos.X, -pos.Y, 0);
					SetPos ();
				}
			}
		});
	}

	void SetPos ()
	{
		if (hoodleTran != null) {
			hoodleTran.position = curTargetPos;
		} else {
			// A missing transform is cached again here, but this update's position is dropped.
			hoodleTran = transform;
			UDebug.Log ("hoodleTran is null");
		}
	}
}
