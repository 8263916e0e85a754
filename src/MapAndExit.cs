using UnityEngine;

public class TamilNadu : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Called only if this object has a Collider. The panel is shown before the map is hidden
    /// because hiding the map may also deactivate this object if it sits under the map.
    /// </summary>
    public void OnMouseDown()
    {

        // Both fields must be assigned in the Inspector, or this throws.
        panel.SetActive(true);
        india.SetActive(false);
    }
}
public class Tapexit : MonoBehaviour {
    public UnityEngine.UI.Text Exit;
	void Start () {

	}
    private  uint exitCount = 0;
	
	// Update is called once per frame
	public void Update ()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            exitCount++;
            if (!IsInvoking("disableDoubleClick")) { Invoke("disableDoubleClick", 2); }
            // GameObject.Find only returns active objects, so the Canvas must be active here or
            // the next line throws. transform.Find also reaches an inactive child, which is how
            // the hidden "back" prompt is found.
            GameObject objectCanvas = GameObject.Find("Canvas");
            objectCanvas.transform.Find("back").gameObject.SetActive(true);
        }
        // Checked in the same frame as the increment, so the second Escape release quits at once.
        // The counter never exceeds 2 before quitting.
        if (exitCount == 2)
        {
            CancelInvoke("disableDoubleClick");
            Application.Quit();
        }
	}
    /// <summary>
    /// Clears the count so the next Escape counts as a first press again, and hides the prompt.
    /// </summary>
    void disableDoubleClick() {
        exitCount = 0;
        GameObject objectCanvas = GameObject.Find("Canvas");
        objectCanvas.transform.Find("back").gameObject.SetActive(false);
    }


}
    #region ForIndianStates
public class Telangana : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {

        panel.SetActive(true);
        india.SetActive(false);
    }
}
public class Tripura : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {

        panel.SetActive(true);
        india.SetActive(false);
    }
}
public class UttarPradesh : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {

        panel.SetActive(true);
        india.SetActive(false);
    }
}
public class Uttarakhand : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {
        panel.SetActive(true);
        india.SetActive(false);
    }
}
public class WestBengal : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject panel;
    public GameObject india;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMouseDown()
    {

        panel.SetActive(true);
        india.SetActive(false);
    }
}
    #endregion ForIndianStates
