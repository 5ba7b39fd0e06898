using UnityEngine;
using TorvaTor;
using UnityEngine.UI;

/// <summary>
/// A bag slot holds one Prop, and clicking it uses the prop locally and reports it to the other
/// side.
/// </summary>
public class BagItem : MonoBehaviour {

    public GameObject spriteObj;    
    public Vector3 position;

    private Prop containedProp;

    private Button btnBagItem;
	
	// Use this for initialization
	void Start () 
    {
        Init();	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public void SetProp(Prop p)
    {
        spriteObj.SetActive(true);
        Image image = transform.FindChild("Image").GetComponent<Image>();
        // Prop ids start at 1, so id N uses propSprites[N - 1].
        image.sprite = UnitySingleton<UIManager>.Instance.propSprites[p.Id - 1];

        containedProp = p;
    }

    public void Resume()
    {
        spriteObj.SetActive(false);
    }

    #region PRIVATE JOBS
    private void Init()
    {
        spriteObj.SetActive(false);
        position = transform.position;        

        btnBagItem = GetComponent<Button>();
        btnBagItem.onClick.AddListener(OnClickBagItem);
    }

    private void OnClickBagItem()
    {
        // An empty slot does nothing. If CheckPropExclusion returns false, the click does nothing
        // and the prop stays in the slot.
        if (containedProp == null || !PropManager.Instance.CheckPropExclusion(containedProp))
        {
            return;
        }

        PropManager.Instance.UseProp(containedProp, true);
        MsgSend.SendUseProp(containedProp);
        containedProp = null;

        spriteObj.SetActive(false);
    }
    #endregion

    
}
