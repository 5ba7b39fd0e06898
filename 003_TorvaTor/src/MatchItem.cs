/*
 * Holds the widgets of one player row, and SetContent fills the avatar, rank icon, name, win rate
 * and rank in one call.
 */
using UnityEngine;
using UnityEngine.UI;
public class MatchItem : MonoBehaviour {


	public Image avatar;

	public Image rankIcon;
	
	public Text playerName;

	public Text winRate;

	public Text rank;

	
	void Start () {
	
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Values are shown as given, so the caller formats the win rate and rank text.
	/// </summary>
	public void SetContent(Sprite avatarSprite,Sprite rankIconSprite,string name,string winrateValue,string rankValue){
		avatar.sprite = avatarSprite;
		rankIcon.sprite = rankIconSprite;
		playerName.text = name;
		winRate.text = winrateValue;
		rank.text = rankValue;
	}
}
