/*
 * Battle result view that PanelSettlement fills in. A win shows stars, a title, added coin and
 * exp, and two ranks with up or down arrows; a loss shows the fail view. Its buttons either start
 * a new match or begin a revenge request. Against an AI opponent, the request is answered by a
 * local timer instead of the server.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor.UI;
using TorvaTor.Helper;

/// <summary>
/// 战斗结算界面
/// </summary>
public class ResultUI : MonoBehaviour {
    public GameObject objSuccess;
    public GameObject objFail;
    public GameObject[] starts;
    public Image districtArrow;
    public Image friendArrow;
    public Text txtTitle;
    public Text txtAddedCoin;
    public Text txtAddedExp;
    public Text txtDistrictRank;
    public Text txtFriendRank;
    public Button btnShare;
    public Button btnContinue;
    public Button btnRevenge;

	// Use this for initialization
	void Start () {
        Regist();
	}

    void Update()
    {

    }

    public void SetWinInfo(int starCount, int addedCoin, int addedExp, int districtRank,int deltaDistrictRank, int friendRank,int deltaFriendRank)
    {
        objSuccess.SetActive(true);
		objFail.SetActive(false);
        // Stars and title come from the same count, so two stars give two shown star objects and
        // the two-star title.
        SetStar(starCount);
        SetTitle(starCount);
        txtAddedCoin.text = string.Format( "+{0}",addedCoin);
        txtAddedExp.text = string.Format("+{0}", addedExp);
        txtDistrictRank.text = districtRank.ToString();
        txtFriendRank.text =friendRank.ToString();
        // A change of zero shows the up arrow; only a negative delta gets the down arrow.
        if (deltaDistrictRank >= 0)
        {
			districtArrow.sprite =  UnitySingleton<SpriteMgr>.Instance.upArrow;
        }
        else
        {
			districtArrow.sprite =  UnitySingleton<SpriteMgr>.Instance.downArrow;
        }
        if (deltaFriendRank >= 0)
        {
			friendArrow.sprite =  UnitySingleton<SpriteMgr>.Instance.upArrow;
        }
        else
        {
			friendArrow.sprite = UnitySingleton<SpriteMgr>.Instance.downArrow;
        }
    }

    public void SetFailInfo()
    {
        objSuccess.SetActive(false);
        objFail.SetActive(true);
    }

    public void SetTitle(int starCount)
    {
        string title =string.Empty;
        // Counts other than 1, 2 or 3, including 0, leave the title empty.
        if (starCount == 1)
        {
            title = "惊险获胜";
        }
        else if (starCount == 2)
        {
            title = "恭喜获胜";
        }
        else if (starCount == 3)
        {
            title = "完美之战";
        }
        txtTitle.text = title;
    }

    private void SetStar(int count)
    {
        
        // Shows the first count stars and hides the rest. With three stars and a count of 2,
        // indices 0 and 1 are shown and index 2 is hidden. A count above the array length shows
        // all of them.
        for (int i = 0; i < starts.Length; i++)
        {
            if(i<count)
            {
                starts[i].SetActive(true);
            }
            else
            {
                starts[i].SetActive(false);
            }
        }
    }
    private void Regist()
    {
        btnShare.onClick.AddListener(OnShare);
        btnContinue.onClick.AddListener(OnContinue);
        btnRevenge.onClick.AddListener(OnRevenge);
    }

    private void OnShare()
    {
    }

    private void OnContinue()
    {
        // Sends a new match request, opens the match panel, then resumes the UI manager.
        MsgSend.SendMatchCompetitor();
		UIBaseCtrl.Instance.Open (UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PanelMatch]);
		UnitySingleton<UIManager>.Instance.Resume();
    }

    private void OnRevenge()
    {
        // Against AI no request is sent, and OnAIRevenge stands in for the other player's reply.
        if (GameDefine.baseInfo.isAI)
        {
            OnAIRevenge();
        }
        else
        {
            MsgSend.SendRequestRevenge(GameDefine.baseInfo.competitorBattleInfo.BaseInfo.Id);
        }

        // In both cases the revenge view starts the 20-second ask countdown.
        PanelSettlement.Instance.OnRevengeWait(RevengeUI.WaitingType.AskRevenge);
    }

    private void OnAIRevenge()
    {
        // This fakes a reply after a random 3 to 10 seconds by going back to the main panel,
        // while the 20-second ask countdown is also running.
        float seconds = Random.Range(3f, 10f);
        UnitySingleton<UnityHelper>.Instance.Delay(seconds, () => 
        {
            UIBaseCtrl.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
            UnitySingleton<UIManager>.Instance.Resume();
        });
    }
}
