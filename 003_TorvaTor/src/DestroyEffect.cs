using UnityEngine;

public class DestroyEffect : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
    {
        // The effect object removes itself two seconds after it starts.
        Destroy(gameObject, 2.0f);
	}

	// Update is called once per frame
	void Update () 
    {	
	}
}
