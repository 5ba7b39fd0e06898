/*
 * Init starts a TalkingData session with the app id string and "Test".
 */
using UnityEngine;
using UnityEngine.UI;
public class TalkingDataManager : Singleton<TalkingDataManager> {

	void Start () {
	
	}
	
	void Update () {
	
	}
	public void Init(){
		TalkingDataPlugin.SessionStarted ("YOUR_TALKINGDATA_APP_ID", "Test");
	}
}
