/*
 * Fixed identifier strings for the login page and the phone login button event used in analytics
 * tracking.
 */
using UnityEngine;
using UnityEngine.UI;

public class TalkingDataIdentifier : UnitySingleton<TalkingDataIdentifier> {
	public static string LOGIN_PAGE_IDENTIFIER{
		get{
			return "登录";
		}
	}

	public static string PHONE_BUTTON_EVENT{
		get{
			return "手机登录";
		}
	}
	void Start () {
	
	}
	
	void Update () {
	
	}
}
