/*
 * Shows a ranking list inside a scroll view by recycling row objects. rows come from a pool
 * (reuseItems), the rows on screen are kept in visibleItems, and the data is kept in infos.
 * ReloadData sizes the content for all rows, places the rows from beginIndex down to the view's
 * bottom edge, and fills them through ReloadContent and reloadItem. Each frame, Update hides rows
 * that have scrolled far past either edge and adds neighbours through addItem. At the end of the
 * list it first arms canLoadMore, then loadMore asks for the next 10 entries through
 * MsgSend.SendRankData. Loom appends the reply on the main thread and reloads. Row i sits at y =
 * -(20 + h/2 + (h+20)·i).
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using TorvaTor;

public class ScrollContent : MonoBehaviour
{
    public GameObject itemPrefab;
    public GameObject valuePrefab;//前三名的值预制体

    public List<Sprite> countSprites;//数字图片

    public List<Sprite> rankSprites;//前三名动画图片

    public Sprite rankTextBackSprite;//前三名文字背景图片

    public List<Sprite> headMaskSprites;
    /// <summary>
    /// Counts the entries loaded so far, set at the end of ReloadData. It gives the next page's
    /// start, and 0 marks a first load.
    /// </summary>
    public int loadStartIndex;
    List<GameObject> reuseItems = new List<GameObject>();//重用的 回收池
    List<GameObject> visibleItems = new List<GameObject>();//可见
    List<GameObject> needDeleteItems = new List<GameObject>();//被删除的
    public List<PlayerRankInfo> infos = new List<PlayerRankInfo>();//需要加载的数据
    /// <summary>
    /// True while a page request is in flight; it blocks a second request.
    /// </summary>
    bool isLoading;//是否正在加载
    /// <summary>
    /// Armed by Update when the last row is pulled past the bottom, and cleared when a request is
    /// sent.
    /// </summary>
    bool canLoadMore;
    public E_RANK_TYPE ranyType;
    /// <summary>
    /// Written by ReloadData, and ends as infos.Count - 1.
    /// </summary>
    public int currentMaxIndex;
    public int currentMinIndex;
    List<GameObject> levelValues = new List<GameObject>();


    // Use this for initialization
    void Start()
    {
        // Creates the row pool before any data arrives.
        Init();


    }

    // A reply after this list is gone has nothing to fill.
    void OnDestroy()
    {
        // Unsubscribes the reply handler so a late reply does not reach this object.
        TorvaTor.Network.MsgHandler.MsgOnWorld_RankData.RankEvent -= getRankMessageEvent;
    }

    void Init()
    {
        // With the pool empty, each ItemForRow call instantiates a new row, so ten hidden rows end
        // up pooled.
        for (int i = 0; i < 10; i++)
        {
            var item = ItemForRow(i);
            item.SetActive(false);
            reuseItems.Add(item);
        }

        
    }


    public void ReloadData(List<PlayerRankInfo> infos)
    {
       
        // The given list replaces the current data, and ReloadData then lays it out.
        this.infos = infos;
        if (visibleItems.Count > 0)
        {
            // Rows on screen go back to the pool hidden; visibleItems itself is replaced further
            // down.
            InitResuseItems();
        }

        //item模板的坐标
        Vector3 vec = itemPrefab.transform.localPosition;
        //模板的高度
        float itemHeight = itemPrefab.GetComponent<RectTransform>().rect.height;
        //模板的宽度
        float itemWidth = itemPrefab.GetComponent<RectTransform>().rect.height;

        //动态修改contentView的大小
        GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, (itemHeight + 20) * infos.Count + 20);

        List<GameObject> tempItems = new List<GameObject>();
        // The view height is taken from the content's grandparent rect.
        float scrollViewHeight = ((gameObject.transform.parent as RectTransform).parent as RectTransform).gameObject.GetComponent<RectTransform>().rect.height;
        // On a first load, the content is scrolled back to the top.
        if (loadStartIndex == 0)
        {
            Vector3 vec1 = GetComponent<RectTransform>().localPosition;
            vec1.y = 0;
            GetComponent<RectTransform>().localPosition = vec1;
        }
        //当前content的y坐标
        float curGameObjecetY = GetComponent<RectTransform>().anchoredPosition.y - scrollViewHeight / 2;
        //上面一个filterEdge
        float topY = -curGameObjecetY;
        //底部一个filterEdge
        float bottomY = (-curGameObjecetY - scrollViewHeight);

        int beginIndex = 0;

        if (visibleItems.Count > 0)
        {
            // The first row whose centre minus h/2 lies below topY gives the start index. An index
            // beyond the new data falls back to 0.
            foreach (var item in visibleItems)
            {
                if ((item.transform.localPosition.y - itemHeight / 2) < topY)
                {
                    beginIndex = item.GetComponent<Item>().index;
                    if (beginIndex >= infos.Count)
                    {
                        beginIndex = 0;
                    }
                    break;

                }
            }
        }

        if(loadStartIndex ==0 )
        {
            // A first load always begins at row 0.
            beginIndex = 0;
        }

        currentMinIndex = beginIndex;
        for (int i = beginIndex; i < infos.Count; i++)
        {
            // A row is placed only if its top edge, -(20 + (h+20)·i), is not below bottomY. With h
            // = 100 and bottomY = -400, rows 0 to 3 are placed (the top of row 3 is -380) and row
            // 4 is not (its top is -500).
            if ((-(20 + itemHeight / 2 + (itemHeight + 20) * i) + itemHeight / 2) >= bottomY)
            {
                var item = ItemForRow(i);
                Transform tran = item.transform;
                // Passing false keeps the local layout rather than the world position.
                item.GetComponent<RectTransform>().SetParent(GetComponent<RectTransform>(), false);
                tran.localPosition = new Vector2(0, -(20 + itemHeight / 2 + (itemHeight + 20) * i));
                tempItems.Add(item);
            }
            currentMaxIndex = i;

        }
        visibleItems = tempItems;
        // The next page starts after everything loaded so far.
        loadStartIndex = infos.Count;
        ReloadContent(beginIndex);


    }


    void loadMore()
    {
        // No request is made if the content is shorter than the view, a request is in flight, or
        // the list is not armed.
        float scrollViewHeight = ((gameObject.transform.parent as RectTransform).parent as RectTransform).gameObject.GetComponent<RectTransform>().rect.height;
        if (GetComponent<RectTransform>().sizeDelta.y < scrollViewHeight)
        {
            return;
        }
        if (isLoading == true)
        {
            return;
        }
        if (canLoadMore == false)
        {
            return;
        }



        // Clearing the flag first allows only one request per arming.
        canLoadMore = false;
        isLoading = true;

        // The handler is subscribed before the send, and it removes itself when the reply comes.
        TorvaTor.Network.MsgHandler.MsgOnWorld_RankData.RankEvent += getRankMessageEvent;
        C2S_RankData sendMes = new C2S_RankData();
        sendMes.RankType = ranyType;
        //PageInfo
        PageInfo data = new PageInfo();
        // With 20 entries loaded, this requests entries 20 to 29.
        data.Start = loadStartIndex;
        data.Count = 10;

        sendMes.PageInfo = data;

        MsgSend.SendRankData(sendMes);


    }

    public void getRankMessageEvent(S2C_RankData rankData)
    {

        // The reply is handled through Loom on the main thread, where the row objects are changed.
        Loom.QueueOnMainThread(() =>
        {
            TorvaTor.Network.MsgHandler.MsgOnWorld_RankData.RankEvent -= getRankMessageEvent;
            //进行信息加载
            //添加当前list
            List<PlayerRankInfo> temp = new List<PlayerRankInfo>();
            // Old entries are copied first and the new page is appended. A reply whose PlayerInfo
            // is null leaves the data as it was.
            for (int i = 0; i < infos.Count; i++)
            {
                PlayerRankInfo r = infos[i];
                temp.Add(r);
            }
            if (rankData.PlayerInfo != null)
            {
                for (int i = 0; i < rankData.PlayerInfo.Count; i++)
                {

                    temp.Add(rankData.PlayerInfo[i]);

                }
            }

            infos = temp;
            // loadStartIndex is non-zero at this point, so the scroll position is kept and layout
            // restarts from the first visible row.
            ReloadData(infos);
            isLoading = false;
        }
        );

    }
    void InitResuseItems()
    {
        if (visibleItems.Count > 0)
        {
            foreach (var item in visibleItems)
            {
                item.SetActive(false);
                reuseItems.Add(item);
            }
        }
    }

    /// <summary>
    /// reloadcontent
    /// </summary>
    public void ReloadContent(int beginIndex)
    {
        Vector3 vec = itemPrefab.transform.localPosition;
        float itemHeight = itemPrefab.GetComponent<RectTransform>().rect.height;
        float itemWidth = itemPrefab.GetComponent<RectTransform>().rect.height;

        for (int i = 0; i < visibleItems.Count; i++)
        {
            // Rows are filled only while this object is active.
            if (gameObject.activeSelf)
            {
                GameObject item = visibleItems[i];
                // The visible rows are assumed to be in index order starting at beginIndex, as
                // ReloadData placed them.
                PlayerRankInfo rankInfo = infos[i + beginIndex];
                reloadItem(item, rankInfo);
            }
        }
    }
    void reloadItem(GameObject go, PlayerRankInfo playInfo)
    {
        Item item = go.GetComponent<Item>();
        item.canLoadImg = true;
        item.imageUrl = getImageUrl(playInfo.BaseInfo.Avatar);
        item.text.text = playInfo.BaseInfo.NickName;
        item.userId = playInfo.BaseInfo.Id.ToString();
        //添加动画 文本
        if (playInfo.Rank <= 3)
        {

            //动画修改文本图片
            item.headmaskImage.GetComponent<Image>().sprite = headMaskSprites[playInfo.Rank - 1];
            //文本框背景
            item.rankLowBackImage.SetActive(false);

            //显示第一、二、三名动画
            item.rankHighImage.gameObject.SetActive(true);
            item.rankHighImage.sprite = rankSprites[playInfo.Rank - 1];
            item.rankText.text = string.Empty;

        }
        else
        {
            //后面排行榜显示文字框
            item.headmaskImage.GetComponent<Image>().sprite = headMaskSprites[headMaskSprites.Count - 2];
            //文本框背景
            item.rankLowBackImage.SetActive(true);
            item.rankLowImage.sprite = rankTextBackSprite;
            item.rankText.text = playInfo.Rank.ToString();
            //隐藏有动画的
            item.rankHighImage.gameObject.SetActive(false);
        }

        //设置userValue
        item.valueText.text = playInfo.Value.ToString();
        //设置等级
        item.levelImage.sprite = SpriteMgr.Instance.GetRankSprite(playInfo.BaseInfo.Grade);
        // Passes the digit sprites, value prefab and value on to the row.
        item.countSprites = countSprites;
        item.valuePrefab = valuePrefab;
        item.rankValue = playInfo.Value;
        // The charm list shows the heart. Grade and friend lists show the icon. Other rank types
        // leave both as they were.
        switch (ranyType)
        {
            case E_RANK_TYPE.RankTypeCharm:
                item.heartIcon.gameObject.SetActive(true);
                item.icon.gameObject.SetActive(false);
                break;
            case E_RANK_TYPE.RankTypeGrade:
            case E_RANK_TYPE.RankTypeFriend:
                item.heartIcon.gameObject.SetActive(false);
                item.icon.gameObject.SetActive(true);
                break;
        }


    }
    GameObject ItemForRow(int row)
    {
        // The front of the pool is reused first; a new row is instantiated only when the pool is
        // empty.
        if (reuseItems.Count > 0)
        {
            GameObject item = reuseItems[0];
            item.GetComponent<Item>().index = row;
            item.gameObject.SetActive(true);
            reuseItems.RemoveAt(0);
            return item;
        }
        else
        {
            var go1 = GameObject.Instantiate(itemPrefab);
            go1.GetComponent<Item>().index = row;
            go1.GetComponent<RectTransform>().SetParent(GetComponent<RectTransform>(), false);
            return go1;
        }
    }


    string getImageUrl(string imageUrl)
    {
        // An address containing "http" anywhere is used as it is. Anything else is prefixed with
        // resUrl.
        if (imageUrl.Contains("http"))
        {
            return imageUrl;
        }
        else
        {
            return GameDefine.baseInfo.resUrl + imageUrl;
        }
    }

    void addItem(float y, bool insert)
    {
        //item模板的坐标
        Vector3 vec = itemPrefab.transform.localPosition;
        //模板的高度
        float itemHeight = itemPrefab.GetComponent<RectTransform>().rect.height;

        // Inverts the layout formula. With h = 100 and y = -310, (310 - 20 - 50) / 120 gives row
        // 2.
        int index = (int)((-y - 20 - itemHeight / 2) / (itemHeight + 20));
        var item = ItemForRow(index);

        Transform tran = item.transform;
        tran.localPosition = new Vector2(0, y);
        if (insert == true)
        {
            visibleItems.Insert(0, item);
        }
        else
        {
            visibleItems.Add(item);
        }
        // A row past the end of the data is placed but keeps its old contents.
        if (index < infos.Count)
        {
            PlayerRankInfo rankInfo = infos[index];
            this.reloadItem(item, rankInfo);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Recycling runs only when the content is taller than the view and rows exist.
        float scrollViewHeight = ((gameObject.transform.parent as RectTransform).parent as RectTransform).gameObject.GetComponent<RectTransform>().rect.height;
        //scrollView滚动时才会进行加载
        if (GetComponent<RectTransform>().sizeDelta.y > scrollViewHeight && visibleItems.Count > 0)
        {
            //当前content的y坐标
            float curGameObjecetY = GetComponent<RectTransform>().anchoredPosition.y - scrollViewHeight / 2;
            //上面一个filterEdge
            float topY = -curGameObjecetY;
            //底部一个filterEdge
            float bottomY = (-curGameObjecetY - scrollViewHeight);


            //模板的高度，为球体的直径
            float itemHeight = itemPrefab.GetComponent<RectTransform>().rect.height;

            GameObject topItem = visibleItems[0];
            GameObject bottomItem = visibleItems[visibleItems.Count - 1];

            // The top row is recycled once it is more than four row heights plus a gap above topY.
            // Its image loading is switched off.
            if (topItem.transform.localPosition.y > (topY + itemHeight / 2 + 20 + itemHeight * 4))
            {
                topItem.gameObject.SetActive(false);
                topItem.GetComponent<Item>().canLoadImg = false;
                reuseItems.Add(topItem);
                visibleItems.RemoveAt(0);

            }
            else if (topItem.transform.localPosition.y < (topY - 20 - itemHeight / 2 - 3 + itemHeight * 4))
            {
                // For row 0, y + h + 20 equals h/2, which is greater than 0, so nothing is ever
                // added above the first row.
                if (topItem.transform.localPosition.y + itemHeight + 20 < 0)
                {
                    addItem(topItem.transform.localPosition.y + itemHeight + 20, true);
                }

            }


            // The bottom row is recycled once it is four row heights beyond bottomY.
            if (bottomItem.transform.localPosition.y < (bottomY - itemHeight / 2 - 20 - itemHeight * 4))
            {
                bottomItem.gameObject.SetActive(false);
                reuseItems.Add(bottomItem);
                bottomItem.GetComponent<Item>().canLoadImg = false;
                visibleItems.Remove(bottomItem);



            }
            else if (bottomItem.transform.localPosition.y > (bottomY + itemHeight / 2 + 20 + 3 - itemHeight * 4))
            {

                // A next row is added only while it still fits inside the content height.
                if ((bottomItem.transform.localPosition.y - itemHeight - 20) > -GetComponent<RectTransform>().sizeDelta.y)
                {
                    addItem(bottomItem.transform.localPosition.y - itemHeight - 20, false);
                }
                else if (bottomItem.transform.localPosition.y - itemHeight / 2 - 20 < bottomY + 10)
                {
                    canLoadMore = true;
                }
                else if (bottomItem.transform.localPosition.y - itemHeight / 2 - 20 - 50 > bottomY)
                {

                    loadMore();
                }

            }



        }

    }
}
