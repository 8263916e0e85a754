using UnityEngine;

/// <summary>
/// Clicking this object's collider shows the detail panel and hides the map.
/// </summary>
public class Sikkim : MonoBehaviour {

	
	public GameObject panel;
	public GameObject india;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Unity calls this only when the object has a collider and the click is not blocked by
	/// something in front of it.
	/// </summary>
	public void OnMouseDown()
	{
		panel.SetActive(true);
		india.SetActive(false);
	}
}
