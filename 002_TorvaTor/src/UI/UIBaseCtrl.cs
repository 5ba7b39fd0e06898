/*
 * Keeps the registry of UI panels and keeps one panel visible per layer. Panels add themselves on
 * Awake and remove themselves on destroy. panelList holds all of them, while panelChangedList and
 * panelTopList hold those of the Changed and Top layers. When a panel shows itself, CheckExclusive
 * hides every other panel in that panel's layer list, and ClsAll hides every registered panel. The
 * two loaders instantiate prefabs under the scene's "Canvas" object, and the Awake of each active
 * panel then fills the lists.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace TorvaTor.UI
{
    public class UIBaseCtrl : Singleton<UIBaseCtrl>
    {
        Dictionary<string, GameObject> dictPanelObject = new Dictionary<string, GameObject>();
        List<PanelBase> panelList = new List<PanelBase>();
        List<PanelBase> panelChangedList = new List<PanelBase>();
        List<PanelBase> panelTopList = new List<PanelBase>();
        Transform panelParent;
        public void AddPanelList(PanelBase panel, PanelLayerType layer)
        {
            // The Contains checks keep a panel from being listed twice if registration runs again.
            if (!panelList.Contains(panel)) panelList.Add(panel);
            // A layer other than Changed or Top leaves the panel only in panelList, so ClsAll
            // reaches it but exclusivity never hides it.
            switch (layer)
            {
                case PanelLayerType.Changed:
                    if (!panelChangedList.Contains(panel)) panelChangedList.Add(panel);
                    break;
                case PanelLayerType.Top:
                    if (!panelTopList.Contains(panel)) panelTopList.Add(panel);
                    break;
            }
        }
        public void RemovePanelList(PanelBase panel)
        {
            panelList.Remove(panel);
            panelChangedList.Remove(panel);
            panelTopList.Remove(panel);
        }
        public void CheckExclusive(PanelBase panel, PanelLayerType layer)
        {
            switch (layer)
            {
                case PanelLayerType.Changed:
                    CheckShowPanels(panelChangedList, panel);
                    break;
                case PanelLayerType.Top:
                    // Top panels also move to the last sibling slot, so they draw above the other
                    // children of the same parent.
                    panel.BringToFront();
                    CheckShowPanels(panelTopList, panel);
                    break;
            }
        }
        public void Open(PanelBase panel)
        {
            panel.Show(true);
        }
        public void Close(PanelBase panel)
        {
            panel.Show(false);
        }
        public void ClsAll()
        {
            // Show(false) does not reach CheckExclusive, so this loop does not set off exclusivity
            // again.
            foreach (PanelBase item in panelList)
            {
                item.Show(false);
            }
        }
        void CheckShowPanels(List<PanelBase> panelList, PanelBase openedPanel)
        {
            foreach (PanelBase item in panelList)
            {
                // Compares by reference, so only the opening panel stays shown; with three Changed
                // panels A, B and C, opening B calls Show(false) on A and C.
                if (item != openedPanel)
                    item.Show(false);

            }
        }
        public void LoadAllUIObjects(string prefabPath)
        {
            // GameObject.Find returns null when no active object is named Canvas, and reading
            // .transform on that null then throws.
            panelParent = GameObject.Find("Canvas").transform;
            // Lists the files on disk under Assets/Resources, while the loading itself goes
            // through Resources.Load with the same relative path.
            string dataPath = (Application.dataPath + "/Resources/" + prefabPath);
            DirectoryInfo folder = new DirectoryInfo(dataPath);

            foreach (FileInfo file in folder.GetFiles("*.prefab"))
            {
                int index = file.Name.LastIndexOf('.');
                // Drops the extension, so "Main.prefab" gives "Main".
                string fileName = file.Name.Substring(0, index);
                string path = prefabPath + "/" + fileName;
                GameObject resPf = Resources.Load<GameObject>(path);
                GameObject go = GameObject.Instantiate<GameObject>(resPf);
                go.transform.SetParent(panelParent);
                RectTransform rectTransform = go.transform as RectTransform;
                // A zero sizeDelta makes the rect match its anchor area, so a prefab with
                // stretched anchors fills the Canvas.
                rectTransform.sizeDelta = Vector2.zero;
                rectTransform.anchoredPosition3D = Vector3.zero;
                go.transform.localScale = Vector3.one;
                // Add throws on a name that is already present, so loading the same folder twice,
                // or a name that LoadAllPanels already added, throws; the dictionary keeps the
                // prefab asset, not the instance placed in the scene.
                dictPanelObject.Add(fileName, resPf);
            }
        }
        public void LoadAllPanels(string prefabPath)
        {
            panelParent = GameObject.Find("Canvas").transform;
            // LoadAll takes a path relative to a Resources folder and needs no file listing on
            // disk.
            GameObject[] gos = Resources.LoadAll<GameObject>(prefabPath);
            foreach (GameObject item in gos)
            {
                GameObject go = GameObject.Instantiate<GameObject>(item);
                go.transform.SetParent(panelParent);
                RectTransform rectTransform = go.transform as RectTransform;
                rectTransform.sizeDelta = Vector2.zero;
                rectTransform.anchoredPosition3D = Vector3.zero;
                go.transform.localScale = Vector3.one;
                // Entries are keyed by the prefab's name, and the same rule for duplicate names
                // applies.
                dictPanelObject.Add(item.name, item);
            }
        }
    }
}
