/*
 * Clicking this object's collider shows the assigned panel and hides the india object.
 */
using UnityEngine;

public class Rajasthan : MonoBehaviour {
    public GameObject panel;
    public GameObject india;

    void Start () {
		
	}
	
	
	void Update () {
		
	}
    public void OnMouseDown()
    {
        panel.SetActive(true);
        india.SetActive(false);

    }
}
