using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 启动界面脚本
/// </summary>
public class Prepare : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Loads the main scene on the first frame, so this scene acts only as a startup step.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Scene/Hoodle");
    }

    // Update is called once per frame
    void Update()
    {
    }


}
