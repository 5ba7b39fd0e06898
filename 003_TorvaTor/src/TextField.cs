/*
 * Shows the placeholder object while the input is deselected and hides it when selected, reacting
 * to EventSystem select and deselect events on this object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TextField : MonoBehaviour,ISelectHandler,IDeselectHandler {

	public GameObject placeHodler;
	void Start () {
	
	}

	public void showPlaceHodler(){
		placeHodler.SetActive (true);
	}

	public void cancelPlaceHodler(){
		placeHodler.SetActive (false);
	}

	public void OnSelect (BaseEventData eventData)
	{
		cancelPlaceHodler ();
		Debug.Log ("InputField.OnSelect");
	}

	public void OnDeselect (BaseEventData eventData)
	{
		showPlaceHodler ();
		Debug.Log ("InputField.OnSelect");
	}

	// Update is called once per frame
	void Update () {
	
	}
}
